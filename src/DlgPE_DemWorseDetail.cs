/*
 * Shows one month's patient detail table in a read-only grid and exports the same data as an HTML
 * table saved under an .xls name, which Excel can then open. The caller must run SetPEDetailList
 * first. It stores the table, year and month in fields and fills the grid, with rows sorted by the
 * 이름 column and taken in consecutive pairs. The first two cells of each pair span both rows. The
 * Excel button asks for a target path and calls ChangeExcel, which reads those fields to write the
 * same row pairs as HTML into a temporary file. That file is then moved onto the path, and the
 * user can open it in Excel.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Microsoft.Office.Interop;

using System.Reflection;

using Nevron.UI.WinForm.Controls;

using System.IO;

namespace DradaRel
{
    public partial class DlgPE_DemWorseDetail : Form
    {
        /// <summary>
        /// Stays null until the user confirms the save dialog, so ChangeExcel does nothing if it is
        /// reached without a chosen path.
        /// </summary>
        private string SaveFilePath = null;
        /// <summary>
        /// Set only by SetPEDetailList and read again by ChangeExcel, so the export reflects
        /// whatever table was last passed in.
        /// </summary>
        DataTable tb_DetailData;
        string curYear;
        string curMonth;

        public DlgPE_DemWorseDetail()
        {
            InitializeComponent();
        }
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // The heading built here is reused in the default export file name, so any change to
            // it also changes that name.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");
            curYear = _curYear;
            curMonth = _curMonth;
            tb_DetailData = _tb_Data;

            //datagridview 컬럼 생성
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // Columns 0 and 1 must be the extended column type, because the fill loop casts
                // their cells to DataGridViewTextBoxCellEx to set RowSpan.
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

            //datagirdview 열 생성
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;

            //datagridview에 쓰기
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // The loop walks the sorted view rather than the raw rows, so grid row i matches view
            // row i and the pairing follows the 이름 order.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // Only even-indexed rows start a pair, so their first two cells span both
                    // rows; the odd row's first two cells are still given values.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx dgvce = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        dgvce.RowSpan = 2;
                        // The value is read from _tb_Data, the same object as tb_DetailData, so
                        // the sort set just above applies to this read.
                        dgvce.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                    else
                        ndgvPEDetail[j, i].Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                }
            }

            //헤더정렬, datagridview 컬럼 넓이 조정
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // A column name of 5 or more characters gets 21 pixels per character, otherwise
                // 120; for example, 7 characters give 147 and 3 characters give 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                else
                    ndgvPEDetail.Columns[i].Width = 120;
            }

            //datagridview 넓이 조정
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            // The grid is sized to its content inside the AutoScroll panel, so the panel scrolls
            // instead of the grid; for example, 10 rows give a height of 27 × 10 + 23 = 293.
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; ++i) { ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width; }
            // The extra 5 pixels go on top of the summed column widths.
            ndgvPEDetail.Width += 5;
        }

        private void DlgPE_DemWorseDetail_Shown(object sender, EventArgs e)
        {
            // Runs on Shown so the panel starts at its top-left corner after the grid was sized,
            // however large that made it.
            panel2.VerticalScroll.Value = 0;    //스크롤바 Top
            panel2.HorizontalScroll.Value = 0;  //스크롤바 Left
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string saveFile = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";  //파일형식 제한않기위해 기재
            sf.FileName = saveFile;
            DialogResult dresult = sf.ShowDialog();
            if (dresult == DialogResult.OK)
            {
                SaveFilePath = sf.FileName;
                ChangeExcel();
            }
            // Focus returns to the panel whether the dialog was confirmed or cancelled.
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            // The HTML is written to a new temporary file and then moved onto the target.
            string HtmlFilePath = Path.GetTempFileName();
            FileStream fs = new FileStream(HtmlFilePath, FileMode.Create);
            // Uses the system default encoding for the HTML text, and Excel reads the file with
            // that same encoding.
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);

            //내부 html파일 생성시작
            string title = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 일상생활수행능력감퇴환자(치매군)</title>";
            sw.Write(title);

            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");

            string txt1 = "<strong>" + curYear + "년 " + curMonth + "월 일상생활수행능력감퇴환자(치매군)</strong></td><td valign='top'>";
            sw.Write(txt1);

            sw.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            sw.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생년월일</b></td><td><b>K-MMSE</b></td><td><b>달</b></td><td><b>옷벗고 입기</b></td><td><b>세수하기</b></td><td><b>양치질하기</b></td><td><b>목욕하기</b></td><td><b>식사하기</b></td><td><b>체위변경</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>화장실 사용하기</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            //데이터 표현
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // Steps by two and reads rows i and i + 1, so the view must hold an even number of
            // rows; an odd count indexes past the end on the last step. Columns 0 to 13 are read,
            // so the table needs at least 14 columns.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i += 2)
            {
                string detail1 = "<tr align='center'><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][0]
                    + "</td><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1]
                    + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3]
                    + "</td><td>" + tb_DetailData.DefaultView[i][4] + "</td><td>" + tb_DetailData.DefaultView[i][5]
                    + "</td><td>" + tb_DetailData.DefaultView[i][6] + "</td><td>" + tb_DetailData.DefaultView[i][7]
                    + "</td><td>" + tb_DetailData.DefaultView[i][8] + "</td><td>" + tb_DetailData.DefaultView[i][9]
                    + "</td><td>" + tb_DetailData.DefaultView[i][10] + "</td><td>" + tb_DetailData.DefaultView[i][11]
                    + "</td><td>" + tb_DetailData.DefaultView[i][12] + "</td><td>" + tb_DetailData.DefaultView[i][13] + "</td>";

                string detail2 = "</tr><tr align='center'><td>" + tb_DetailData.DefaultView[i + 1][2]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][3]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][4] + "</td><td>" + tb_DetailData.DefaultView[i + 1][5]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][6] + "</td><td>" + tb_DetailData.DefaultView[i + 1][7]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][8] + "</td><td>" + tb_DetailData.DefaultView[i + 1][9]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][10] + "</td><td>" + tb_DetailData.DefaultView[i + 1][11]
                    + "</td><td>" + tb_DetailData.DefaultView[i + 1][12] + "</td><td>" + tb_DetailData.DefaultView[i + 1][13] + "</td>" + "</tr>";

                sw.Write(detail1 + detail2);
                sw.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }

            sw.Write("</table>");
            sw.Write("</td></tr></table></body>");

            // Closing the writer also closes the FileStream, and this must happen before the file
            // is moved or deleted.
            sw.Close();
            if (File.Exists(SaveFilePath))
            {
                // If ExportFile.DeleteTarget returns false, the export stops here and the existing
                // target is not replaced.
                if (!ExportFile.DeleteTarget(SaveFilePath, HtmlFilePath)) return;
            }
            File.Move(HtmlFilePath, SaveFilePath);

            //바로 열어보기
            string savefilename = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            // The shown name is the text after the last backslash; with no backslash, LastIndexOf
            // returns -1 and Remove(0, 0) keeps the whole path.
            DialogResult diaresult = MessageBox.Show("'" + savefilename + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (diaresult == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excel = null;
                Microsoft.Office.Interop.Excel.Workbook wb = null;
                Microsoft.Office.Interop.Excel.Worksheet ws = null;
                object missValue = System.Type.Missing;

                excel = new Microsoft.Office.Interop.Excel.Application();
                excel.Visible = true;
                excel.DisplayAlerts = false;   //파일덮어쓸때 팝업창 경우 에러발생
                // The arguments are positional: the fourth is Format and the ninth is Delimiter,
                // and the rest are left as Missing.
                wb = excel.Workbooks.Open(SaveFilePath, missValue, missValue, 6, missValue, missValue,
                    missValue, missValue, ",", missValue, missValue, missValue, missValue, missValue, missValue);    //파일포맷이 xls일경우 6을 설정해줌.

                ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Worksheets[1];
                // Renames the first sheet after the form's caption.
                ws.Name = "적정성평가(" + this.Text + ")";
            }
        }

    }
}
