/*
 * Shows a caller-supplied DataTable in a grid, sorted by the 이름 column, treating each even-indexed
 * row and the row after it as one pair whose first two columns span both rows, and exports the
 * same pairs as an HTML table saved under an .xls name. SetPEDetailList must run first, because it
 * stores the table, year and month that the export reads later. The Excel button asks for a target
 * path, stores it in SaveFilePath and calls ChangeExcel. ChangeExcel writes to a temp file, moves
 * it to that path and can open it in Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Microsoft.Office.Core;

using System.Data.SqlClient;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Nevron.UI.WinForm.Docking.Win8Theme;
using Nevron.UI.WinForm.Docking.VS2010Theme;
using Nevron.UI.WinForm.Controls.Popup;
using Nevron.UI.WinForm.Menu;

namespace DradaRel
{
    public partial class DlgPE_NonWorseMoveOutDetail : Form
    {
        /// <summary>
        /// Set by SetPEDetailList and read again by ChangeExcel, so the export follows whatever
        /// sort SetPEDetailList left on its DefaultView.
        /// </summary>
        DataTable tb_DetailData = null;

        string curYear;
        string curMonth;

        public DlgPE_NonWorseMoveOutDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table must have a column named 이름 for the sort, and its rows are expected in pairs;
        /// the title swaps "환자 보기" for "환자 상세" in the caller's text.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            curYear = _curYear;
            curMonth = _curMonth;

            tb_DetailData = _tb_Data;
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // Only the first two columns use the Ex column type, whose cells are cast to
                // DataGridViewTextBoxCellEx below to set RowSpan.
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx col = new DataGridViewTextBoxColumnEx();

                    col.Name = tb_DetailData.Columns[i].ColumnName;

                    ndgvPEDetail.Columns.Add(col);
                }
                else
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();

                    col.Name = tb_DetailData.Columns[i].ColumnName;

                    ndgvPEDetail.Columns.Add(col);
                }
            }
            // Rows are created before any values are written, so the ndgvPEDetail[j, i] indexer
            // below has cells to address.
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;

            // Values are read through DefaultView[i], so grid rows follow the name order while
            // RowCount comes from the unsorted Rows count, which is the same number.
            tb_DetailData.DefaultView.Sort = "이름 ASC"; // 이름순으로 만들기
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // On even rows, columns 0 and 1 span two rows; odd rows still get their own
                    // values through the else branch.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        cell.RowSpan = 2;
                        cell.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                    else
                    {
                        ndgvPEDetail[j, i].Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                }
            }

            // 자동 너비 조정 해주기
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Width scales with header length, e.g. a 6-character name gives 6 * 21 = 126 px,
                // while names under 5 characters get a flat 120 px.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                else
                    ndgvPEDetail.Columns[i].Width = 120;
            }

            // resize
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;

            // Height above is 27 px per row plus 23; width is the sum of column widths plus 5,
            // e.g. five 120 px columns give 605.
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;
        }

        /// <summary>
        /// Set by the click handler only when the dialog returns OK and kept afterwards, so
        /// ChangeExcel reuses the last chosen path.
        /// </summary>
        string SaveFilePath = null;
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The suggested file name combines the hospital name with the current title label
            // text.
            string f = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            
            //파일 저장 경로
            SaveFileDialog FileSaveDialog = new SaveFileDialog();
            FileSaveDialog.Filter = "Excel files (*.xls)|*.xls|" + "All files (*.*)|*.*";
            FileSaveDialog.FileName = f;

            DialogResult r = FileSaveDialog.ShowDialog();
            if (r == DialogResult.OK)
            {
                SaveFilePath = FileSaveDialog.FileName;
                ChangeExcel();
            }

            // Focus goes back to the grid panel whether or not a file was saved.
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;
            // Content goes to a temp file first, so the chosen path is touched only once all the
            // HTML has been written.
            string newFilePath = Path.GetTempFileName();
            // 그냥 엑셀로 저장하면 HTML 특성상 코드 오류남
            System.IO.FileStream fs = new System.IO.FileStream(newFilePath, System.IO.FileMode.Create);
            // Encoding.Default writes in the system's ANSI code page rather than UTF-8.
            System.IO.StreamWriter ws = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);
            ws.Write("<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(비치매군)</title>");
            ws.Write("<body class='background_sub'><br><p><br><p>");
            ws.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            ws.Write("<strong>" + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(비치매군)</strong></td><td valign='top'>");
            ws.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            ws.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생년월일</b></td><td><b>K-MMSE</b></td><td><b>달</b></td><td><b>방밖으로 나오기</b></td></tr>");

            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // Steps by two: row i supplies name, birth date and the first line, row i + 1 supplies
            // columns 2 to 4 of the second line, so an even row count is assumed, as in the grid.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i += 2)
            {
                string one = "<tr align='center'><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][0] + "</td><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1] + "</td><td>" + tb_DetailData.DefaultView[i][2] + " </td><td>" + tb_DetailData.DefaultView[i][3] + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td></tr><tr align='center'><td>" + tb_DetailData.DefaultView[i + 1][2] + "</td><td>" + tb_DetailData.DefaultView[i + 1][3] + "</span></td><td>" + tb_DetailData.DefaultView[i + 1][4] + "</td></tr>";
                ws.Write(one);
                // A thin coloured separator row follows each pair.
                ws.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }

            ws.Write("</table>");
            ws.Write("</td></tr></table></body>"); // end html
            ws.Close();

            // ExportFile.DeleteTarget handles an existing file; when it returns false the export
            // stops before the move.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, newFilePath)) return;
            }
            File.Move(newFilePath, SaveFilePath);

            // Keeps only the part after the last backslash; with no backslash LastIndexOf gives
            // -1, Remove(0, 0) removes nothing and the whole path is kept.
            string slashRemovedPath = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1); // L"\\" => "\\"의 의미
            DialogResult yn = MessageBox.Show("'" + slashRemovedPath + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (yn == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application xlApp = null;
                Microsoft.Office.Interop.Excel.Workbook book = null;
                Microsoft.Office.Interop.Excel.Worksheet sheetTop = null;
                
                object missing = System.Type.Missing;

                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlApp.Visible = true; // 익셀을 보여줌.
                xlApp.DisplayAlerts = false; // Alert Message를 현시하지 않도록한다.
                
                // Every optional argument is Type.Missing except the format value and the ","
                // delimiter.
                book = xlApp.Workbooks.Open(SaveFilePath, missing, missing, 6, missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing); // 워크북 오픈
                
                sheetTop = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets.get_Item(1);
                // The sheet name is built from the form's window caption, not from the title
                // label.
                sheetTop.Name = "적정성평가(" + Text + ")";
            }
        }
    }
}
