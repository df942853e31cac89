/*
 * Shows a table of patient rows in a grid and exports the same rows as an HTML table saved under
 * an .xls name. SetPEDetailList must run first, because it stores the table, year and month that
 * the export reuses for its titles. Both the grid and the export sort the table's default view by
 * the 이름 column and read consecutive rows as pairs, showing the first two columns once per pair.
 * The Excel button stores the chosen path in SaveFilePath and calls ChangeExcel, which writes a
 * temporary file, moves it onto that path and can open it in Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using DradaRel.Properties;

using Nevron.UI.WinForm.Controls;


using Microsoft.VisualBasic;
using System.IO;
using Microsoft.Win32;

namespace DradaRel
{
    public partial class DlgPE_WorseMoveOutDetail : Form
    {
        /// <summary>
        /// ChangeExcel reads this table without a null check, so SetPEDetailList must be called
        /// before any export.
        /// </summary>
        DataTable tb_DetailData = null;
        string curYear;
        string curMonth;
        /// <summary>
        /// Stays null until the save dialog returns OK, and ChangeExcel does nothing while it is
        /// null.
        /// </summary>
        string SaveFilePath = null;

        public DlgPE_WorseMoveOutDetail()
        {
            InitializeComponent();
        }

        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // For year "2020" and month "3", the label reads "2020년 3월 " followed by the caller's
            // title, with 환자 보기 replaced by 환자 상세.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            this.curYear = _curYear;
            this.curMonth = _curMonth;

            this.tb_DetailData = _tb_Data;

            // Only the first two columns use the Ex column type, because their cells are given a
            // RowSpan below; every other column is a plain text column.
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx col = new DataGridViewTextBoxColumnEx();
                    col.Name = tb_DetailData.Columns[i].ColumnName;
                    this.ndgvPEDetail.Columns.Add(col);
                }
                else
                {
                    DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                    col.Name = tb_DetailData.Columns[i].ColumnName;
                    this.ndgvPEDetail.Columns.Add(col);
                }
                
            }
            // Creates one empty grid row per table row so the loops below can address cells by
            // column and row index.
            this.ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;

            // Sorting by 이름 puts rows that share a name next to each other, and the loops below
            // read the rows two at a time.
            tb_DetailData.DefaultView.Sort = "이름 ASC";

            for (int i = 0; i < this.tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < this.ndgvPEDetail.ColumnCount; j++)
                {
                    // On even rows, the name and birth cells span two rows so each pair shows them
                    // once; on odd rows these cells still get their own value through the else
                    // branch.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)this.ndgvPEDetail[j, i];
                        cell.RowSpan = 2;
                        cell.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                    else
                    {
                        this.ndgvPEDetail[j, i].Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                }
            }

            for (int k = 0; k < this.ndgvPEDetail.ColumnCount; k++)
            {
                this.ndgvPEDetail.Columns[k].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A header of 3 characters gets width 120, and one of 8 characters gets 8 * 21 =
                // 168.
                if (this.ndgvPEDetail.Columns[k].Name.Length < 5)
                {
                    this.ndgvPEDetail.Columns[k].Width = 120;
                }
                else
                {
                    this.ndgvPEDetail.Columns[k].Width = this.ndgvPEDetail.Columns[k].Name.Length * 21;
                }
            }
            // With 10 rows this is 27 * 10 + 23 = 293 pixels; the extra 23 leaves room for the
            // header row.
            this.ndgvPEDetail.Height = this.ndgvPEDetail.RowTemplate.Height * this.ndgvPEDetail.RowCount + 23;
            this.ndgvPEDetail.Width = 0;
            for (int i = 0; i < this.ndgvPEDetail.ColumnCount; i++)
            {
                this.ndgvPEDetail.Width += this.ndgvPEDetail.Columns[i].Width;
            }
            // The width is the sum of the column widths plus 5, so the grid is sized to its
            // content.
            this.ndgvPEDetail.Width += 5;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default name joins the hospital name and the title label's text.
            string defaultFileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            fileDialog.FileName = defaultFileName;
            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveFilePath = fileDialog.FileName;
                ChangeExcel();
            }
            // Focus returns to the grid panel whether or not a file was saved.
            this.panel2.Focus();
        }

        void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The table is written to a new temporary file and moved into place at the end.
            string saveFilePath_tmp = Path.GetTempFileName();

            FileStream fs = new FileStream(saveFilePath_tmp, FileMode.Create);
            // Encoding.Default writes the Korean text in the system's ANSI code page.
            StreamWriter sWriter = new StreamWriter(fs, Encoding.Default);

            string title = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(치매군)</title>";
            sWriter.Write(title);

            sWriter.Write("<body class='background_sub'><br><p><br><p>");
            sWriter.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            string title_tag = "<strong>" + curYear + "년 " + curMonth + "월 방밖으로 나오기 감퇴환자분율(치매군)</strong></td><td valign='top'>";
            sWriter.Write(title_tag);
           
            sWriter.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            // These five header cells are in the same order as columns 0 to 4, which the loop
            // below reads.
            sWriter.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>K-MMSE</b></td><td><b>달</b></td><td><b>방밖으로 나오기</b></td></tr>");

            tb_DetailData.DefaultView.Sort = "이름 ASC";

            // Steps by two: row i gives the name and birth cells, which span two lines, plus the
            // first line's columns 2 to 4, and row i + 1 gives only columns 2 to 4 of the second
            // line.
            for (int i = 0; i < this.tb_DetailData.DefaultView.Count; i += 2)
            {
                string data_1 = "<tr align='center'><td rowspan='2' valign='middle'>";
                string data_2 = tb_DetailData.DefaultView[i][0] + "</td><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1] + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3] + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td></tr><tr align='center'><td>" + tb_DetailData.DefaultView[i + 1][2] + "</td><td>" + tb_DetailData.DefaultView[i + 1][3] + "</span></td><td>" + tb_DetailData.DefaultView[i + 1][4] + "</td></tr>";
                sWriter.Write(data_1 + data_2);
                // A thin colored row is written after each pair to separate patients.
                sWriter.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }

            sWriter.Write("</table>");
            sWriter.Write("</td></tr></table></body>");

            sWriter.Close();

            if (File.Exists(SaveFilePath))
            {
                // When DeleteTarget returns false, the method returns and the written output is
                // not moved onto the chosen path.
                if (!ExportFile.DeleteTarget(SaveFilePath, saveFilePath_tmp)) return;
            }

            File.Move(saveFilePath_tmp, SaveFilePath);

            // Keeps only the text after the last backslash, so "C:\out\a.xls" becomes "a.xls".
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult dr = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (dr == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application app = null;
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                object missing = System.Type.Missing;
                app = new Microsoft.Office.Interop.Excel.ApplicationClass();
                app.Visible = true;
                app.DisplayAlerts = false;
                // Opens the saved file in a visible Excel instance, with alerts off, format
                // argument 6 and a comma delimiter.
                workbook = app.Workbooks.Open(SaveFilePath, missing, missing, 6, missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing);
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                // The sheet name is built from the form's caption (this.Text), not from the title
                // label.
                worksheet.Name = "적정성평가(" + this.Text + ")";
            }
        }
    }
}
