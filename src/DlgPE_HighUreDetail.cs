/*
 * Shows per-patient detail rows in a grid and exports them as an HTML table saved under an .xls
 * name. SetPEDetailList must run first, because it stores the table, year and month that the
 * export reads later and sets the title used in the suggested file name. The Excel button handler
 * asks for a path, stores it in SaveFilePath and calls ChangeExcel. ChangeExcel writes the markup
 * to a temporary file, moves it onto the chosen path and can then open it in Excel through Office
 * interop.
 */
using System;
using System.Windows.Forms;

namespace DradaRel
{
    public partial class DlgPE_HighUreDetail : Form
    {
        /// <summary>
        /// Set only when the save dialog returns OK; ChangeExcel returns at once while it is still
        /// null.
        /// </summary>
        String SaveFilePath = null;

        System.Data.DataTable tb_DetailData;
        string curYear;
        string curMonth;

        public DlgPE_HighUreDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning DataSource generates one grid column per table column, so the width loop below
        /// sees the table's own column names.
        /// </summary>
        public void SetPEDetailList(System.Data.DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            curYear = _curYear;
            curMonth = _curMonth;
            this.tb_DetailData = _tb_Data;

            this.ndgvPEDetail.DataSource = this.tb_DetailData;
 
           
            for (int i = 0; i < this.ndgvPEDetail.ColumnCount; i++)
            {
                this.ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Names of 5 or more characters get 21 px per character, so a 6-character name
                // gives 126 px; shorter names get a fixed 120 px, which is wider than 4 × 21 = 84
                // would be.
                if (this.ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    this.ndgvPEDetail.Columns[i].Width = this.ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    this.ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // Sized to show every row plus 23 px for the header, so 10 rows of 27 px give 293 px;
            // panel2 scrolls when the grid grows past it.
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            // Reset to zero so the loop sums only the current column widths, then 5 px is added as
            // a margin.
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {   
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;  


        }
   

        private void DlgPE_HighUreDetail_Shown(object sender, EventArgs e)
        {
            // Runs once the form is first shown, so the panel opens scrolled to its top-left
            // corner.
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string date = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            sfd.FileName = date;
            DialogResult result = sfd.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveFilePath = sfd.FileName;

                ChangeExcel();


            }

            // Focus returns to the panel whether or not the dialog was confirmed.
            panel2.Focus();
        }


        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;
            // Writes to a new temporary file first and then moves it onto the chosen path.
            string SaveFileName = System.IO.Path.GetTempFileName();


            // Encoding.Default writes in the system's ANSI code page, not UTF-8.
            System.IO.FileStream fs = new System.IO.FileStream(SaveFileName, System.IO.FileMode.Create);

            System.IO.StreamWriter w = new System.IO.StreamWriter(fs, System.Text.Encoding.Default);

            string str1 = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 유치도뇨관 삽입 환자(고위험군)</title>";
            w.Write(str1);

            w.Write("<body class='background_sub'><br><p><br><p>");

            w.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            w.Write("<strong>" + curYear + "년 " + curMonth + "월 유치도뇨관 삽입 환자 상세(고위험군)</strong></td><td valign='top'>");
            w.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            // The header row has 21 columns, matching colspan='21' and the indexes 0 to 20 read
            // from each row, so the table needs at least 21 columns.
            w.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>평가구분</b></td><td><b>혼 &nbsp; 수</b></td><td><b>옷벗고 입기</b></td><td><b>세수하기</b></td><td><b>양치질하기</b></td><td><b>목욕하기</b></td><td><b>식사하기</b></td><td><b>체위변경하기</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>화장실 사용하기</b></td><td><b>대변조절</b></td><td><b>사지마비</b></td><td><b>하지마비</b></td><td><b>척수손상</b></td><td><b>압박궤양3단계</b></td><td><b>압박궤양4단계</b></td><td><b>유치도뇨관삽입</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            // Sorting needs a column with exactly this name. Because the grid is bound to this
            // same table, the grid's displayed order changes as well.
            tb_DetailData.DefaultView.Sort = "이름 ASC";

            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                String str2 = "<tr align='center' onMouseOver=\"this.style.backgroundColor='#e4e4e2'\" onMouseOut=\"this.style.backgroundColor='#FFFFFF'\"><td><span class='font_black_b_11px'>" + tb_DetailData.DefaultView[i][0] + "</span></td><td>" + tb_DetailData.DefaultView[i][1] + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3] + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td><td>" + tb_DetailData.DefaultView[i][5] + "</td><td>" + tb_DetailData.DefaultView[i][6] + "</td><td>" + tb_DetailData.DefaultView[i][7] + "</td><td>" + tb_DetailData.DefaultView[i][8] + "</td><td>" + tb_DetailData.DefaultView[i][9] + "</td><td>";

                String str3 = tb_DetailData.DefaultView[i][10] + "</td><td>" + tb_DetailData.DefaultView[i][11] + "</td><td>" + tb_DetailData.DefaultView[i][12] + "</td><td>" + tb_DetailData.DefaultView[i][13] + "</td><td>" + tb_DetailData.DefaultView[i][14] + "</td><td>" + tb_DetailData.DefaultView[i][15] + "</td><td>" + tb_DetailData.DefaultView[i][16] + "</td><td>" + tb_DetailData.DefaultView[i][17] + "</td><td>" + tb_DetailData.DefaultView[i][18] + "</td><td>" + tb_DetailData.DefaultView[i][19] + "</td><td>" + tb_DetailData.DefaultView[i][20] + "</td></tr>";
            
            
            w.Write(str2 + str3);
            }
            w.Write("</table>");


            w.Write("</td></tr></table></body>");

            // Closing the writer flushes the text and releases the temporary file, which the move
            // below needs.
            w.Close();
            if (System.IO.File.Exists(SaveFilePath))
            {
                // When DeleteTarget returns false, the export stops and the temporary file is left
                // where it is.
                if (!ExportFile.DeleteTarget(SaveFilePath, SaveFileName)) return;
            }
            // File.Move throws if the destination exists, which is why an existing file is handled
            // first.
            System.IO.File.Move(SaveFileName, SaveFilePath);


            // Keeps only the text after the last backslash; with no backslash, LastIndexOf gives
            // -1, 0 characters are removed, and the whole path is kept.
            string fileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);


            DialogResult Result = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (Result == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook wb = null;
                Microsoft.Office.Interop.Excel.Worksheet ws = null;

                object missingType = Type.Missing;
                excelApp = new Microsoft.Office.Interop.Excel.Application();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;
                // Passes 6 as the format argument and a comma as the delimiter, with every other
                // optional argument left as Type.Missing.
                wb = excelApp.Workbooks.Open(SaveFilePath, missingType, missingType, 6, missingType, missingType, missingType, missingType, ",", missingType, missingType, missingType, missingType, missingType, missingType);
                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];


                // The sheet name comes from the form caption, not from the title label, and the
                // renamed sheet is not saved back to disk.
                ws.Name = "적정성평가(" + this.Text + ")";
            }
        }


    }
}
