/*
 * Shows a caller-supplied patient table in a read-only grid sized to its contents, and exports it
 * as an HTML table saved under a .xls name. The caller must first call SetPEDetailList, which
 * binds the grid and stores the table, year and month that the export later reads. The Excel
 * button asks for a target path. ChangeExcel then writes the rows, sorted by the 이름 column, to a
 * temp file, moves it onto that path and, if the user agrees, opens it in Excel and renames the
 * first sheet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ExcelOption = Microsoft.Office.Interop.Excel;
using System.IO;

namespace DradaRel
{
    /// <summary>
    /// 프로시져 정보 : 적정성 평가 입원환자중 입원기간이 181일 이상인 환자 상세 C#
    /// 설              명 : 입원환자중 입원기간이 181일 이상인 환자 환자리스트를 보여주는 폼
    ///						 (상세 버튼의 경우 기능이 다른 평가항목과 동일한 관계로 버튼을 생성하지 않았음)
    /// </summary>
    public partial class DlgPE_LongAdmDetail : Form
    {
        /// <summary>
        /// Set by SetPEDetailList; it is both the grid's data source and the source of the exported
        /// rows.
        /// </summary>
        DataTable tb_DetailData;
        /// <summary>
        /// Stays null until the save dialog returns OK, and ChangeExcel does nothing while it is
        /// null.
        /// </summary>
        private String SaveFilePath = null;
        private String curYear;
        private String curMonth;

        public DlgPE_LongAdmDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Method Name : SetPEDetailList(환자리스트를 테이블에 생성)
        /// Summary : 입원환자중 입원기간위 181일 이상인 환자 상세 리스트
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, String _curYear, String _curMonth, String TitleText)
        {
            // The title label also becomes part of the default export file name, so it must be set
            // before the Excel button is used.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("보기", "상세");
            this.curYear = _curYear;
            this.curMonth = _curMonth;
            this.tb_DetailData = _tb_Data;
            ndgvPEDetail.DataSource = tb_DetailData;

            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Column width is 21 pixels per name character for names of five or more
                // characters; for example, a 6-character name gets 126, while a 2-character name
                // gets the fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // The grid is made as tall as all its rows plus 23 for the header; for example, 10
            // rows at 27 give 293. The panel's AutoScroll then scrolls it instead of the grid.
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            // Width is reset and rebuilt as the sum of the column widths, plus 5.
            ndgvPEDetail.Width = 0;

            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;
        }

        private void DlgPE_LongAdmDetail_Shown(object sender, EventArgs e)
        {
            // Resetting both scrollbars on Shown makes the enlarged grid start at its top-left
            // corner.
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default name combines the hospital name with the current title text.
            String _fileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            dlg.FileName = _fileName;
            DialogResult result1 = dlg.ShowDialog();

            if (result1 == DialogResult.OK)
            {
                this.SaveFilePath = dlg.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // The file is written to a new temporary file first and moved onto the chosen path
            // only after the writer closes, so the .xls never holds a half-written table.
            String TempFilePath = Path.GetTempFileName();

            // The content is HTML markup, written with the system default encoding, despite the
            // .xls extension.
            FileStream myStream_resKimcd = new FileStream(TempFilePath, FileMode.Create);
            StreamWriter FileWriter = new StreamWriter(myStream_resKimcd, System.Text.Encoding.Default);            //파일 내보낼 객체

            FileWriter.Write("<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 입원기간이 181일 이상인 환자</title>");

            FileWriter.Write("<body class='background_sub'><br><p><br><p>");
            FileWriter.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>" + "<strong>" + curYear + "년 " + curMonth + "월 입원환자중 입원기간이 181일 이상인 환자 상세</strong></td><td valign='top'>");
            FileWriter.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            FileWriter.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>평가구분</b></td><td><b>입원일</b></td><td><b>평가표작성일</b></td><td><b>평가등급</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='15'></td></tr>");

            // Sorting requires a column named 이름. The loop reads cells 0 to 5 by index, so the
            // table needs at least six columns in the order of the six headings written above.
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            for (Int32 i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                FileWriter.Write("<tr align='center' onMouseOver=\"this.style.backgroundColor='#e4e4e2'\" onMouseOut=\"this.style.backgroundColor='#FFFFFF'\"><td><span class='font_black_b_11px'>" + tb_DetailData.DefaultView[i][0] + "</span></td><td>" + tb_DetailData.DefaultView[i][1]
                    + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3]
                    + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td><td>" + tb_DetailData.DefaultView[i][5] + "</td></tr>");
            }

            FileWriter.Write("</table>");

            FileWriter.Write("</td></tr></table></body>");

            FileWriter.Close();

            if (File.Exists(SaveFilePath))
            {
                // If the existing file is not removed, the method stops before the move and shows
                // no message.
                if (!ExportFile.DeleteTarget(SaveFilePath, TempFilePath)) return;
            }
            File.Move(TempFilePath, SaveFilePath);

            // Keeps the text after the last backslash; for example, C:\out\a.xls gives a.xls. With
            // no backslash, LastIndexOf returns -1, Remove(0, 0) runs, and the whole path is kept.
            String FileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

            DialogResult result = MessageBox.Show("'" + FileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                ExcelOption.Application exApp = null;

                ExcelOption.Workbook exBook = null;
                ExcelOption.Worksheet exSheet = null;
                object missingValue = Type.Missing;

                exApp = new ExcelOption.Application();
                exApp.Visible = true;
                // Turning alerts off suppresses Excel's prompts while the HTML file opens as a
                // workbook.
                exApp.DisplayAlerts = false;

                exBook = exApp.Workbooks.Open(SaveFilePath, missingValue, missingValue, 6, missingValue, missingValue, missingValue, missingValue, ",", missingValue, missingValue, missingValue, missingValue, missingValue, missingValue);
                // Excel worksheet indexes start at 1, so this is the first sheet.
                exSheet = (ExcelOption.Worksheet)exBook.Worksheets[1];
                exSheet.Name = "적정성평가";
            }
        }
    }
}
