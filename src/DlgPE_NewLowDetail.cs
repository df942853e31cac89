/*
 * Shows and exports a detail table for one year and month, in which each patient takes two
 * consecutive rows after sorting by the 이름 column. SetPEDetailList copies the DataTable into the
 * grid, merges the first two columns across each pair of rows, and sizes the grid to its content
 * inside a scrolling panel. The Excel button asks for a path. ChangeExcel then writes the same
 * sorted rows as an HTML table with rowspan='2' cells, moves the file onto that path and can open
 * it in Excel. SetPEDetailList must run first, because the export reads the table, year and month
 * that it stores.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Nevron.UI.WinForm.Controls;
using System.Reflection;

namespace DradaRel
{
    #region DlgPE_NewLowDetail(적정성평가 상세 폼 : 경도 욕창관련)
    public partial class DlgPE_NewLowDetail : Form
    {
        #region 변수 저장

        /// <summary>
        /// This table is shared with ChangeExcel, and the DefaultView sort set on it decides the
        /// row order in both the grid and the file.
        /// </summary>
        DataTable tb_DetailData;
        string curYear;
        string curMonth;
        /// <summary>
        /// This stays null until the save dialog returns OK, and ChangeExcel does nothing while it
        /// is null.
        /// </summary>
        string SaveFilePath = null;

        #endregion

        public DlgPE_NewLowDetail()
        {
            InitializeComponent();
        }

        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // The title text has "환자 보기" replaced by "환자 상세", with the year and month put in
            // front.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            curYear = _curYear;
            curMonth = _curMonth;

            tb_DetailData = _tb_Data;

            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // The first two columns use the Ex column type, so their cells can be cast to
                // DataGridViewTextBoxCellEx further down and given a RowSpan.
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx dgvc = new DataGridViewTextBoxColumnEx();
                    dgvc.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(dgvc);
                        
                }
                else
                {
                    DataGridViewTextBoxColumn dgvc = new DataGridViewTextBoxColumn();
                    dgvc.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(dgvc);                        
                }
            }           

            // Rows are created up front so cells can be addressed by index. The sort on the next
            // line is applied before any values are copied, so the grid follows name order.
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // Only even rows, the first of each patient pair, get RowSpan 2 in the first
                    // two columns. Odd rows still receive their values through the else branch.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx data = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        data.RowSpan = 2;
                        data.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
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

                // Long headers get 21 pixels per character, so a seven-character header gets 147.
                // Headers under five characters get a fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // The height is 27 pixels per row plus 23, so 10 rows give 293. The grid becomes as
            // large as its content, and panel2's AutoScroll handles the scrolling.
            ndgvPEDetail.Height = (ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount) + 23;

            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            // The width is the sum of the column widths plus a 5-pixel margin.
            ndgvPEDetail.Width = ndgvPEDetail.Width + 5;

        }

        /// <summary>
        /// Puts panel2's scroll position back at the top-left when the form first appears.
        /// </summary>
        private void DlgPE_NewLowDetail_Shown(object sender, EventArgs e)
        {
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        //엑셀 저장
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The suggested name is built from the hospital name and the title label text.
            string fileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";

            SaveFileDialog sc = new SaveFileDialog();
            sc.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sc.FileName = fileName;
            DialogResult result = sc.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveFilePath = sc.FileName;
                ChangeExcel();
            }
            // This runs whether the dialog was confirmed or cancelled.
            panel2.Focus();
        }


        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // The content is HTML markup, which Excel opens under the .xls name. It is written to
            // a new temporary file and then moved onto the chosen path.
            string tmpPath = Path.GetTempFileName();
            // Encoding.Default writes the text in the system's ANSI code page.
            FileStream outFile = new FileStream(tmpPath, FileMode.Create);
            StreamWriter sWriter = new StreamWriter(outFile, System.Text.Encoding.Default);

            string title = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 욕창이 새로 생긴 환자(저위험군)</title>";
            sWriter.Write(title);
            sWriter.Write("<body class='background_sub'><br><p><br><p>");
            sWriter.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            string title_tag = "<strong>" + curYear + "년 " + curMonth + "월 욕창이 새로 생긴 환자 상세(저위험군)</strong></td><td valign='top'>";
            sWriter.Write(title_tag);
            sWriter.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            sWriter.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>달</b></td><td><b>체위변경</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>압박궤양1단계</b></td><td><b>압박궤양2닥계</b></td><td><b>압박궤양3단계</b></td><td><b>압박궤양4단계</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            // This is the same sort as the grid uses, so the file lists patients in the same
            // order.
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // The loop steps by two. Row i gives the name and birth year plus its own columns 2 to
            // 10, and row i+1 gives only columns 2 to 10 for the second line.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i = i + 2)
            {
                string detail1 = "<tr align='center'><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][0] + "</td><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1] + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3] + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td><td>" + tb_DetailData.DefaultView[i][5] + "</td><td>" + tb_DetailData.DefaultView[i][6] + "</td><td>" + tb_DetailData.DefaultView[i][7] + "</td><td>" + tb_DetailData.DefaultView[i][8] + "</td><td>" + tb_DetailData.DefaultView[i][9] + "</td><td>" + tb_DetailData.DefaultView[i][10] + "</td>";
                string detail2 = "</tr><tr align='center'><td>" + tb_DetailData.DefaultView[i + 1][2] + "</td><td>" + tb_DetailData.DefaultView[i + 1][3] + "</span></td><td>" + tb_DetailData.DefaultView[i + 1][4] + "</td><td>" + tb_DetailData.DefaultView[i + 1][5] + "</td><td>" + tb_DetailData.DefaultView[i + 1][6] + "</td><td>" + tb_DetailData.DefaultView[i + 1][7] + "</td><td>" + tb_DetailData.DefaultView[i + 1][8] + "</td><td>" + tb_DetailData.DefaultView[i + 1][9] + "</td><td>" + tb_DetailData.DefaultView[i + 1][10] + "</td><td>";
                sWriter.Write(detail1 + detail2);
                sWriter.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }
            sWriter.Write("</table>");
            sWriter.Write("</td></tr></table></body>");
            sWriter.Close();

            // File.Move fails when the target already exists, so an existing file is removed
            // first. If DeleteTarget returns false, the export stops before the move.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tmpPath)) return;
            }

            File.Move(tmpPath, SaveFilePath);

            // Keeps only the part after the last backslash, so "C:\Docs\report.xls" gives
            // "report.xls".
            string msgPath = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            var dr = MessageBox.Show("'" + msgPath + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application xlApp_ = null;
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook = null;
                Microsoft.Office.Interop.Excel.Worksheet xlWorkSheet = null;
                object objMissing = System.Type.Missing;

                // Excel starts visible with alerts turned off, opens the saved file, and renames
                // its first sheet after the form caption.
                xlApp_ = new Microsoft.Office.Interop.Excel.ApplicationClass();
                xlApp_.Visible = true;
                xlApp_.DisplayAlerts = false;
                xlWorkBook = xlApp_.Workbooks.Open(SaveFilePath, objMissing, objMissing, 6, objMissing, objMissing, objMissing, objMissing, ",", objMissing, objMissing, objMissing, objMissing, objMissing, objMissing);

                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets[1];
                xlWorkSheet.Name = "적정성평가(" + this.Text + ")";
            }
        }

    }
    #endregion
}
