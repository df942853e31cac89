/*
 * Fills a read-only grid from a caller-supplied table of resident rows and can export the same
 * rows as a file that Excel opens. SetPEDetailList must be called first. It stores the year, month
 * and table that the export reuses later, builds the columns, and sizes the grid to hold every
 * row, so the surrounding panel scrolls instead of the grid. Both the grid and the export sort the
 * table's default view by the name column and treat the rows as pairs, with the first row of each
 * pair carrying the merged name and birth-year cells. The export button picks a path, then
 * ChangeExcel writes HTML table markup there and can open it in Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace DradaRel
{
    public partial class DlgPE_WorseHighDetail : Form
    {
        /// <summary>
        /// Caller's table, kept so that ChangeExcel can rebuild the export from the same rows after
        /// the grid is filled.
        /// </summary>
        DataTable tb_DetailData;

        /// <summary>
        /// Target path from the save dialog; it stays null until the user confirms, and ChangeExcel
        /// checks for that.
        /// </summary>
        private String SaveFilePath = null;

        public DlgPE_WorseHighDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Year and month passed to SetPEDetailList, reused in the export's title and heading.
        /// </summary>
        String curYear;
        String curMonth;
        /// <summary>
        /// Expects the first two columns to be name and birth year, a column named 이름 to sort by,
        /// and two rows per resident. The title swaps the 환자 보기 phrase in TitleText for 환자 상세.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, String _curYear, String _curMonth, String TitleText)
        {
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            curYear = _curYear;
            curMonth = _curMonth;
            tb_DetailData = _tb_Data;
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // The first two columns use the Ex column type so their cells can be cast to
                // DataGridViewTextBoxCellEx below; with a plain column there that cast would
                // throw.
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx column = new DataGridViewTextBoxColumnEx();
                    column.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(column);
                }
                else
                {
                    DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                    column.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(column);
                }
            }

            // Rows are allocated before sorting; with no filter on the default view, the count is
            // the same either way.
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;
            // Sorting by name puts each resident's two rows next to each other, and the pairing
            // below relies on that.
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // On even rows the name and birth-year cells get RowSpan 2 so they cover the
                    // odd row below. The odd row's own values in those columns are still written.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        cell.RowSpan = 2;
                        // _tb_Data is the same object as tb_DetailData, so this reads the sorted
                        // view.
                        cell.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                    else
                    {
                        ndgvPEDetail[j, i].Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                }
            }

            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Width grows with the header length, so a 7-character name gives 7 × 21 = 147
                // pixels; names shorter than 5 characters get a fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                else
                    ndgvPEDetail.Columns[i].Width = 120;
            }

            // Sized to show every row without the grid's own scrollbar: 27-pixel rows plus 23 for
            // the header, so 4 rows give 27 × 4 + 23 = 131 pixels.
            ndgvPEDetail.Height = (ndgvPEDetail.RowTemplate.Height) * ndgvPEDetail.RowCount + 23;
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            // Width is the sum of the column widths plus 5 pixels.
            ndgvPEDetail.Width += 5;
        }

        /// <summary>
        /// Puts the panel back at its top-left corner once the form is first displayed.
        /// </summary>
        private void DlgPE_WorseHighDetail_Shown(object sender, EventArgs e)
        {
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default file name combines the hospital name with the on-screen title, which
            // already holds the year and month.
            String fileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";

            SaveFileDialog diaExcelChange = new SaveFileDialog();
            diaExcelChange.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            diaExcelChange.FileName = fileName;
            DialogResult diaResult = diaExcelChange.ShowDialog();
            if (diaResult == DialogResult.OK)
            {
                SaveFilePath = diaExcelChange.FileName;

                this.ChangeExcel();
            }
            // Focus returns to the panel whether or not a file was saved.
            panel2.Focus();
        }

        /// <summary>
        /// Writes the rows as HTML table markup rather than a binary workbook, and relies on Excel
        /// to open that markup from the .xls path.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // Markup goes first to a new temporary file, which is later moved onto the chosen path.
            String tempPath = System.IO.Path.GetTempFileName();
            System.IO.FileStream fs = new System.IO.FileStream(tempPath, System.IO.FileMode.Create);
            // Encoding.Default is the system ANSI code page, so the Korean text is written in that
            // encoding.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(fs, Encoding.Default);

            //Title
            writer.Write("<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 욕창이 악화된 환자(고위험군)</title>");

            //body
            writer.Write("<body class='background_sub'><br><p><br><p>");
            writer.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'>" +
            "<tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>" +
            "<strong>" + curYear + "년 " + curMonth + "월 욕창이 악화된 환자(고위험군)</strong>" +
            "</td><td valign='top'>" +
            "</td></tr>");

            //Table Position
            writer.Write("<tr><td colspan='2' valign='top' class='td_center_pd5px'>" +
            "<table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr>" +
            "<td bgcolor='#EFF3E9' class='td_left_pd5px'>" +
            "<table width='100%' border='0' cellpadding='10' cellspacing='0'><tr>" +
            "<td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            //Table Start
            writer.Write("</td></tr>" +
                "<tr><td height='2'></td></tr>" + //space
                "<tr><td bgcolor='#FFFFFF'>" +
                "<table border='0' width='100%' cellpadding='5' cellspacing='0'>" +

                "<tr align='center'>" +
                "<td><b>이 &nbsp; 름</b></td>" +
                "<td><b>생 &nbsp; 년</b></td>" +
                "<td><b>달</b></td>" +
                "<td><b>체위변경</b></td>" +
                "<td><b>일어나앉기</b></td>" +
                "<td><b>옮겨앉기</b></td>" +
                "<td><b>방밖으로나오기</b></td>" +
                "<td><b>압박궤양1단계</b></td>" +
                "<td><b>압박궤양2닥계</b></td>" +
                "<td><b>압박궤양3단계</b></td>" +
                "<td><b>압박궤양4단계</b></td>" +
                "</tr>" +

                "<tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");


            //Table Data
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // Steps by two. Row i supplies the name and birth year, each spanning two table rows,
            // plus its columns 2 to 10; row i+1 supplies only columns 2 to 10.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i+=2)
            {
                String tr1 =
                    "<tr align='center'>" +
                    "<td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][0] + "</td>" +
                    "<td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][2] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][3] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][4] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][5] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][6] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][7] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][8] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][9] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i][10] + "</td>" +
                    "</tr>";

                String tr2 = "" +
                    "<tr align='center'>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][2] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][3] + "</span></td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][4] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][5] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][6] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][7] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][8] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][9] + "</td>" +
                    "<td>" + tb_DetailData.DefaultView[i+1][10] + "</td>" +
                    "</tr>";

                writer.Write(tr1 + tr2);

                //Line
                writer.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }
            writer.Write("</table>");

            //Table End
            writer.Write("</td></tr></table>" +
                "</body>");
            writer.Close();

            // File.Move throws if the destination exists, so any file already at the chosen path
            // is deleted first.
            if (System.IO.File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tempPath)) return;
            }
            System.IO.File.Move(tempPath, SaveFilePath);

            String fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult diaResult = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel",
                              MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // Only on OK does a visible Excel instance start; with DisplayAlerts off, Excel does
            // not show prompts while it opens the file.
            if (diaResult == DialogResult.OK) //Call Excel File
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook wb = null;
                Microsoft.Office.Interop.Excel.Worksheet ws = null;

                Object oMissing = System.Reflection.Missing.Value;
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;

                //Open the workbook and retrieve the first worksheet
                wb = excelApp.Workbooks.Open(SaveFilePath, oMissing, oMissing, 6, oMissing, oMissing, oMissing, oMissing, ",", oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                // Worksheets is 1-based, so index 1 is the first sheet, which is then renamed
                // after the form's caption.
                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                ws.Name = "적정성평가(" + this.Text + ")";
            }
        }
    }
}
