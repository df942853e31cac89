/*
 * Shows a detail table in a read-only grid and can export it as an HTML table saved under an .xls
 * name. The caller passes in the table, year, month and title text through SetPEDetailList, which
 * binds the grid and sizes it so that every row and column fits. That call must come before any
 * export, because ChangeExcel reads the stored table, year and month. The export button asks for a
 * path, and ChangeExcel then writes a temporary file, moves it onto that path and can open the
 * result in Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

namespace DradaRel
{
    //5-1
    public partial class DlgPE_DiabetesDetail : Form
    {
        /// <summary>
        /// Set by SetPEDetailList and read by ChangeExcel. The grid is bound to this same table, so
        /// sorting its DefaultView during export also reorders the rows shown in the grid.
        /// </summary>
        System.Data.DataTable tb_DetailData;
        string curYear;
        string curMonth;

        /// <summary>
        /// Stays null until a path is confirmed in the save dialog, and ChangeExcel does nothing
        /// while it is null.
        /// </summary>
        string SaveFilePath = null;

        public DlgPE_DiabetesDetail()
        {
            InitializeComponent();
        }

        public void SetPEDetailList(System.Data.DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // The caller's text has '보기' replaced by '상세', and the result follows the year and
            // month in the heading.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("보기", "상세");
            curYear = _curYear;
            curMonth = _curMonth;

            tb_DetailData = _tb_Data;
            ndgvPEDetail.DataSource = tb_DetailData;

            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Columns with names of five or more characters get 21 pixels per character, so a
                // 6-character name gives 126. Shorter names get a fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // The grid is sized to show all rows without its own scroll bars, and panel2 scrolls
            // instead. With the row height of 27 and 10 rows, the height is 270 plus 23, which is
            // 293.
            ndgvPEDetail.Height = (ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount) + 23;
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;
        }

        private void DlgPE_DiabetesDetail_Shown(object sender, EventArgs e)
        {
            // Resets both scroll bars so the oversized grid is first seen from its top-left
            // corner.
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default file name is built from the heading text, so the text set by
            // SetPEDetailList also names the file.
            string SaveName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog.FileName = SaveName;

            DialogResult dResult = saveFileDialog.ShowDialog();
            if (dResult == DialogResult.OK)
            {
                SaveFilePath = saveFileDialog.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            string SaveTXTPath;

            // The file is built in a new temporary file and then moved onto the chosen path.
            SaveTXTPath = Path.GetTempFileName();
            FileStream fs = new FileStream(SaveTXTPath, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);

            #region HTML 코드
            //타이틀
            string htmlData = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 HbA1C검사실시제외 환자</title>";
            sw.Write(htmlData);

            //몸체
            sw.Write("<body class='background_sub'><br><p><br><p>");

            //제목줄
            sw.Write(
                "<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'>" +
                "<tr height='50px'>" +
                "<td class='td_center_pd5px font_black_b_18px' valign='top'>");

            htmlData = "<strong>" + curYear + "년 " + curMonth + "월 당뇨환자중 HbA1c미검사자 또는 환자평가표작성일이후검사자 상세</strong></td>";

            htmlData += "<td valign='top'>";

            sw.Write(htmlData);

            //몸체
            sw.Write(
                "</td></tr>" +
                "<tr>" +
                "<td colspan='2' valign='top' class='td_center_pd5px'>");

            //표 테두리
            sw.Write(
                "<table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'>" +
                "<tr><td bgcolor='#EFF3E9' class='td_left_pd5px'>");

            //표 상단 백그라운드
            sw.Write(
                "<table width='100%' border='0' cellpadding='10' cellspacing='0'>" +
                "<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>" +
                "</td></tr>" +
                "<tr><td height='2'></td></tr>");

            sw.Write(
                "<tr>" +
                "<td bgcolor='#FFFFFF'>" +
                "<table border='0' width='100%' cellpadding='5' cellspacing='0'>" +
                "<tr align='center'>" +
                "<td><b>이 &nbsp; 름</b></td>" +
                "<td><b>생 &nbsp; 년</b></td>" +
                "<td><b>평가구분</b></td>" +
                "<td><b>당 &nbsp; 뇨</b></td>" +
                "<td><b>HbA1c</b></td>" +
                "<td><b>검사실시일</b></td>" +
                "<td><b>평가표작성일</b></td>" +
                "</tr>" +
                "<tr>" +
                "<td height='2' bgcolor='#557480' colspan='15'></td>" +
                "</tr>");

            // This needs a column named '이름', or the assignment throws. Rows are then read in the
            // sorted view's order, not the table's own order.
            tb_DetailData.DefaultView.Sort = "이름 ASC";

            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                // Cells are read by position 0 to 6, so the table needs at least seven columns, in
                // the order of the header row above.
                htmlData = "<tr align='center' onMouseOver=\"this.style.backgroundColor='#e4e4e2'\" onMouseOut=\"this.style.backgroundColor='#FFFFFF'\">" +
                    "<td><span class='font_black_b_11px'>" + tb_DetailData.DefaultView[i][0] + "</span></td>" +
                    "<td>" + tb_DetailData.DefaultView[i][1] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][2] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][3] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][4] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][5] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][6] + "</td>" +
                    "</tr>";

                sw.Write(htmlData);
            }
            sw.Write("</table>");
            sw.Write(
                "</td>" +
                "</tr>" +
                "</table>");

            sw.Write("</body>");
            // Closing the writer also closes the temporary file, which must be released before
            // File.Move can take it.
            sw.Close();
            #endregion

            if (File.Exists(SaveFilePath))
            {
                // File.Move does not overwrite an existing destination, so an existing file is
                // handled first. If ExportFile.DeleteTarget returns false, the export stops here.
                if (!ExportFile.DeleteTarget(SaveFilePath, SaveTXTPath)) return;
            }
            File.Move(SaveTXTPath, SaveFilePath);

            // Keeps only the text after the last backslash, so C:\Out\a.xls gives a.xls. A path
            // with no backslash stays whole, because LastIndexOf returns -1.
            string FileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf(@"\") + 1);        //파일 이름만 저장

            DialogResult result = MessageBox.Show("'" + FileName + "'을(를) 저장하였습니다.\r\n" +
                "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (result == DialogResult.OK)
            {
                _Application excelApp = null;
                _Workbook wb = null;
                _Worksheet ws = null;

                object missingType = Type.Missing;

                excelApp = new Microsoft.Office.Interop.Excel.Application();

                excelApp.Visible = true;
                // Alerts are switched off so that Excel's prompts do not interrupt opening the
                // file.
                excelApp.DisplayAlerts = false;

                wb = excelApp.Workbooks.Open(SaveFilePath, missingType, missingType, 6, missingType, missingType, missingType, missingType, ",", missingType, missingType, missingType, missingType, missingType, missingType);
                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];

                // Only the open workbook's first sheet is renamed. This code does not save the
                // file again afterwards.
                ws.Name = "적정성평가";
            }
        }
    }
}
