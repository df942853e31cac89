/*
 * Shows one month's patient detail table in a grid and exports the same table to an .xls file
 * whose content is HTML markup. SetPEDetailList must run first: it stores the table, year and
 * month that the title, grid and export all read. The Excel button asks for a target path, stores
 * it in SaveFilePath and calls ChangeExcel. ChangeExcel writes the markup to a temp file, moves it
 * onto that path, and can then open it in Excel. PEClass_ComRet only holds a set of fixed label
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// Holds Korean label strings for a title, a numerator, a denominator and three exception
    /// cases. The fields are public and writable, so these literals are only each new instance's
    /// starting values.
    /// </summary>
    public class PEClass_ComRet
    {
        public string Title            = "평가 대상기간 동안 퇴원한 환자 중 자택.시설로 퇴원한 환자분율 ";
        public string PENumeratorText  = "자택.시설로 퇴원한 환자 ";
        public string PEDenominatorText= "평가대상기간 동안 퇴원한 환자 ";
        public string PEExceptionText1 = "의료최고도인 경우";
        public string PEExceptionText2 = "의료고도인 경우";
        public string PEExceptionText3 = "의료중도인 경우";
    }
    public partial class DlgPE_UreInDetail : Form
    {
        /// <summary>
        /// Serves as both the grid's data source and the export's data source; the export reads its
        /// first 21 columns by position.
        /// </summary>
        DataTable tb_DetailData = null;
        string curYear          = null;
        string curMonth         = null;
        /// <summary>
        /// Set only when the save dialog returns OK; ChangeExcel does nothing while it is still
        /// null.
        /// </summary>
        string SaveFilePath     = null;
        public DlgPE_UreInDetail()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the table, year and month for a later export, binds the grid, and sizes the grid
        /// to fit every row and column. The grid sits undocked inside the auto-scrolling panel2, so
        /// a grid larger than the panel makes the panel scroll instead of the grid.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            this.lbTitle.Text       = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            this.curYear            = _curYear;
            this.curMonth           = _curMonth;
            this.tb_DetailData      = _tb_Data;
            this.ndgvPEDetail.DataSource = this.tb_DetailData;

            for (int i = 0; i < this.ndgvPEDetail.ColumnCount; i++)
            {
                this.ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Column width follows the length of the column name. A 6-character name gives 6 *
                // 21 = 126 pixels, and any name shorter than 5 characters gets a flat 120.
                if (this.ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    this.ndgvPEDetail.Columns[i].Width = this.ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    this.ndgvPEDetail.Columns[i].Width = 120;
                }
            }
            // One row template height (27 in the designer) per row, plus 23 for the header. For
            // example, 10 rows give 27 * 10 + 23 = 293 pixels.
            this.ndgvPEDetail.Height            = (this.ndgvPEDetail.RowTemplate.Height * this.ndgvPEDetail.RowCount) + 23;
            // Width is reset and then rebuilt as the sum of all column widths plus 5. For example,
            // columns of 126 and 120 give 251.
            this.ndgvPEDetail.Width             = 0;
            for (int i = 0; i < this.ndgvPEDetail.ColumnCount; i++)
            {
                this.ndgvPEDetail.Width += this.ndgvPEDetail.Columns[i].Width;
            }
            this.ndgvPEDetail.Width             += 5;
        }

        /// <summary>
        /// Resets panel2 to its top-left scroll position once the form is visible, after the grid
        /// has been resized.
        /// </summary>
        private void DlgPE_HighUreDetail_Shown(object sender, EventArgs e)
        {
            this.panel2.VerticalScroll.Value    = 0;
            this.panel2.HorizontalScroll.Value  = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The suggested name embeds lbTitle.Text, so it carries the year, month and title set
            // by SetPEDetailList.
            string saveFileName         = "["+PatManager.HospitalName+"]적정성평가(" + this.lbTitle.Text + ").xls";

            SaveFileDialog dlg          = new SaveFileDialog();
            dlg.Filter                  = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            dlg.FileName                = saveFileName;
            DialogResult tResult        = dlg.ShowDialog();
            if (tResult == DialogResult.OK)
            {
                SaveFilePath            = dlg.FileName;
                ChangeExcel();
            }
            this.panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The content is written first to a new, uniquely named temp file, and then moved to
            // the chosen path.
            string tempSaveFilePath     = Path.GetTempFileName();
            FileStream f                = new FileStream(tempSaveFilePath, FileMode.Create);
            // The markup carries no charset declaration, so its Korean text is stored in whatever
            // byte form Encoding.Default produces on the running runtime.
            StreamWriter writer         = new StreamWriter(f, System.Text.Encoding.Default);

            string title                = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 유치도뇨관 삽입환자 상세</title>";
            writer.Write(title);
            writer.Write("<body class='background_sub'><br><p><br><p>");
            writer.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'>"
                        + "<tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>"
                        + "<strong>" + curYear + "년 " + curMonth + "월 유치도뇨관 삽입환자 상세</strong></td><td valign='top'>"
                        + "</td></tr>");
            writer.Write("<tr><td colspan='2' valign='top' class='td_center_pd5px'>"
                        + "<table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'>"
                        + "<tr><td bgcolor='#EFF3E9' class='td_left_pd5px'>"
                        + "<table width='100%' border='0' cellpadding='10' cellspacing='0'>"
                        + "<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            writer.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'>");

            // 21 header cells, and the divider row below them spans colspan 21 to match. These
            // labels describe columns 0 to 20 of the table in the same order.
            writer.Write("<table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'>"
                        + "<td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>평가구분</b></td><td><b>혼 &nbsp; 수</b></td><td><b>옷벗고 입기</b></td><td><b>세수하기</b></td><td><b>양치질하기</b></td><td><b>목욕하기</b></td><td><b>식사하기</b></td><td><b>체위변경하기</b></td>" +
                        "<td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>화장실 사용하기</b></td><td><b>대변조절</b></td><td><b>사지마비</b></td><td><b>하지마비</b></td><td><b>척수손상</b></td>" +
                        "<td><b>압박궤양3단계</b></td><td><b>압박궤양4단계</b></td><td><b>유치도뇨관삽입</b></td></tr>" +
                        "<tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            // Requires a column named 이름. The grid is bound to this table, so it shows the
            // DefaultView, and this sort also reorders the on-screen rows.
            tb_DetailData.DefaultView.Sort      = "이름 ASC";
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                // Values are written by column index 0 to 20, so a table with fewer than 21
                // columns throws here.
                string temp1 = "<tr align='center' onMouseOver=\"this.style.backgroundColor='#e4e4e2'\" onMouseOut=\"this.style.backgroundColor='#FFFFFF'\">" +
                               "<td><span class='font_black_b_11px'>" + tb_DetailData.DefaultView[i][0] + "</span></td>" +
                               "<td>" + tb_DetailData.DefaultView[i][1] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][2] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][3] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][4] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][5] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][6] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][7] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][8] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][9] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][10] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][11] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][12] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][13] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][14] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][15] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][16] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][17] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][18] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][19] + "</td>" +
                               "<td>" + tb_DetailData.DefaultView[i][20] + "</td></tr>";

                writer.Write(temp1);
            }

            writer.Write("</table>");
            writer.Write("</td></tr></table></body>");
            // Closing the writer flushes it and releases the temp file. This has to happen before
            // File.Move, because the move cannot take a file that is still held open.
            writer.Close();
            // File.Move throws when the destination already exists, so an existing target is
            // handed to ExportFile.DeleteTarget first. A false result from that call ends the
            // method without moving the file or showing the message.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tempSaveFilePath)) return;
            }
            File.Move(tempSaveFilePath, SaveFilePath);

            // Keeps only the part after the last backslash, so "C:\out\a.xls" gives "a.xls". With
            // no backslash, LastIndexOf returns -1, the offset becomes 0 and the whole path is
            // kept.
            string showSaveFilename = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult result     = MessageBox.Show("'" + showSaveFilename + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?"
                                                      , "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApplication = null;
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook       = null;
                Microsoft.Office.Interop.Excel.Worksheet excelSheet         = null;
                Object missingType = System.Type.Missing;

                // Starts a visible Excel instance and leaves it running for the user. The method
                // stores the COM references only in locals and does not release them.
                excelApplication                                            = new Microsoft.Office.Interop.Excel.Application();
                excelApplication.Visible                                    = true;
                excelApplication.DisplayAlerts                              = false;
                excelWorkbook                                               = excelApplication.Workbooks.Open(SaveFilePath, missingType, missingType, 6, missingType, missingType, missingType, missingType, ",", missingType, missingType, missingType, missingType, missingType, missingType);
                excelSheet                                                  = (Microsoft.Office.Interop.Excel.Worksheet)excelWorkbook.Worksheets[1];
                // The sheet name comes from the form's caption, not from lbTitle.
                excelSheet.Name                                             = "적정성평가(" + this.Text + ")";
            }
        }
    }
}
