/*
 * Shows patient detail rows in a grid and exports them as an HTML table saved under an .xls name.
 * SetPEDetailList must be called before the export button is used, because it stores the table,
 * year and month that ChangeExcel reads later. It builds grid columns from the table's columns,
 * sorts rows by the 이름 column and fills cells by position. The export button asks for a path,
 * keeps it in SaveFilePath and calls ChangeExcel, which writes markup to a temp file, moves it
 * onto that path and can open it in Excel. Both the grid and the export treat rows as pairs: each
 * even-indexed row spans the next row in the first two columns.
 */
using System;
using System.Windows.Forms;

using System.IO;
using System.Data;
using System.Data.OleDb;

namespace DradaRel
{
    public partial class DlgPE_NewHighDetail : Form
    {
        /// <summary>
        /// Source table passed to SetPEDetailList. Its DefaultView sort is set both there and in
        /// ChangeExcel, so the grid and the export read rows in the same name order.
        /// </summary>
        DataTable tb_DetailData;


        /// <summary>
        /// Year and month strings from SetPEDetailList, used only in the export's title and heading
        /// text.
        /// </summary>
        string curYear;
        string curMonth;

        public DlgPE_NewHighDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label reads "Y년 M월 " followed by TitleText, with "환자 보기" replaced by "환자 상세". The
        /// same label text later becomes part of the default export file name.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");

            curYear = _curYear;
            curMonth = _curMonth;

            // The table is held by reference, so setting its DefaultView sort below also changes
            // the view the caller sees.
            tb_DetailData = _tb_Data;

            // add columns
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // The first two columns use the Ex column type because their cells expose RowSpan.
                // The cast in the fill loop depends on this and would fail for any other column
                // type.
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx dtgvtxtcol = new DataGridViewTextBoxColumnEx();
                    dtgvtxtcol.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(dtgvtxtcol);
                }
                else
                {
                    DataGridViewTextBoxColumn dtgvtxtcol = new DataGridViewTextBoxColumn();
                    dtgvtxtcol.Name = tb_DetailData.Columns[i].ColumnName;
                    ndgvPEDetail.Columns.Add(dtgvtxtcol);
                }                
            }

            // configure the DataGridView
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;

            // Add data
            tb_DetailData.DefaultView.Sort = "이름 ASC";

            // Values come from DefaultView, so grid row i is the i-th row in name order. Columns
            // are taken by index, so grid column j shows table column j.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // On even rows, the first two cells span two rows to cover the odd row below.
                    // Odd rows still receive their own values in those cells through the else
                    // branch.
                    if ((j == 0 || j == 1) && (i % 2 == 0))
                    {
                        DataGridViewTextBoxCellEx dtgvcell = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        dtgvcell.RowSpan = 2;

                        dtgvcell.Value = _tb_Data.DefaultView[i][j].ToString().Trim();

                    }
                    else
                    {
                        ndgvPEDetail[j, i].Value = _tb_Data.DefaultView[i][j].ToString().Trim();
                    }
                }
            }

            // center the headers and size the columns
            for(int i =0;i < ndgvPEDetail.ColumnCount;i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Names of five or more characters get 21 pixels per character; a seven-character
                // name, for example, gives 147. Shorter names get a fixed 120, so a four-character
                // name gets 120 rather than 84.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }


            // resize height
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount+23;

            // resize width
            ndgvPEDetail.Width = 0;
            // Together with the height set above (27 per row plus 23, so 10 rows give 293), this
            // sizes the grid to its full content. panel2 scrolls to show whatever does not fit in
            // the window.
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++ )
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            // Five pixels are added to the column sum; for example, three columns of 120 give 365.
            ndgvPEDetail.Width += 5;

        }

        /// <summary>
        /// After the grid has been enlarged, panel2's scroll position is reset to the top-left so
        /// the dialog opens at the first row and column.
        /// </summary>
        private void DlgPE_NewHighDetail_Shown(object sender, EventArgs e)
        {
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0; 
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // Default name: the hospital name in brackets, then the title label text in
            // parentheses, with an .xls extension.
            string fileName = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog1.FileName = fileName;

            // Only OK stores a new path and exports. Cancel leaves SaveFilePath as it was and
            // writes nothing.
            DialogResult screenshotResult = saveFileDialog1.ShowDialog();
            if (screenshotResult == DialogResult.OK)
            {
                SaveFilePath = saveFileDialog1.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        /// <summary>
        /// Set only by the export button. While it is null, ChangeExcel returns without writing.
        /// </summary>
        private string SaveFilePath = null;
        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // Writes to a new temporary file first and moves it onto the target at the end.
            string sFileName = Path.GetTempFileName();
            FileStream kFile;
            StreamWriter kStream;

            // FileMode.Create overwrites the empty file that GetTempFileName has just created.
            kFile = new FileStream(sFileName, FileMode.Create);
            // Text is written in the platform's default encoding.
            kStream = new StreamWriter(kFile, System.Text.Encoding.Default);

            // The output is HTML markup, not a binary workbook. The .xls name is what lets Excel
            // open it.
            string dotString = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 욕창이 새로 생긴 환자(고위험군)</title>";
            kStream.Write(dotString);

            kStream.Write("<body class='background_sub'><br><p><br><p>");
            kStream.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'>" +

                                           "<tr height='50px'>" +
                                           "<td class='td_center_pd5px font_black_b_18px' valign='top'><strong>" + curYear + "년 " + curMonth + "월 욕창이 새로 생긴 환자 상세(고위험군)</strong></td>" +
                                           "<td valign='top'>" +
                                           "</td>" +
                                           "</tr>");
            // The header row below has 11 cells, matching the 11 values (indexes 0 to 10) read
            // from each data row. The table therefore needs at least 11 columns.
            kStream.Write("<tr>" +
                            "<td colspan='2' valign='top' class='td_center_pd5px'>" +
                            "<table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'>" +
                            "<tr>" +
                            "<td bgcolor='#EFF3E9' class='td_left_pd5px'>" + 
                            "<table width='100%' border='0' cellpadding='10' cellspacing='0'>" +
                            "<tr>" +
                            "<td bgcolor='#FFFFFF' class='td_left_pd5px'>");

                        //Table Tag write
                        kStream.Write("</td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td height='2'></td>" +
                            "</tr>" +
                            "<tr>" +
                            "<td bgcolor='#FFFFFF'>" +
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
        
        // This is the same sort used by SetPEDetailList, so the exported order matches the grid.
        tb_DetailData.DefaultView.Sort = "이름 ASC";

        // Rows are read two at a time. Row j writes all 11 values, with the first two cells
        // spanning two rows. Row j+1 writes only indexes 2 to 10, since its first two cells are
        // covered. For example, 4 rows produce the pairs (0,1) and (2,3).
        for (int j = 0; j < tb_DetailData.DefaultView.Count; j+=2)
        {
            //Table List Data Write
            string dotString1 = "<tr align='center'><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[j][0] + "</td>" +
                                                   "<td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[j][1] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][2] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][3] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][4] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][5] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][6] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][7] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][8] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][9] + "</td>" +
                                                   "<td>" + tb_DetailData.DefaultView[j][10]+ "</td>" +
                                "</tr>";
            string dotString2 =
                        "<tr align='center'>" +                        
                        "<td>" + tb_DetailData.DefaultView[j + 1][2] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][3] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][4] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][5] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][6] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][7] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][8] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][9] + "</td>" +
                        "<td>" + tb_DetailData.DefaultView[j + 1][10] + "</td>" +
                        "</tr>";
            kStream.Write(dotString1 + dotString2);



            // A colored separator line follows each pair of rows.
            kStream.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
        }

        kStream.Write   (   "</table>" );
                            

        //Final Footer
        kStream.Write("</td></tr></table></body>");
        // Closing flushes the writer and releases the temp file so it can be moved.
        kStream.Close();


        // When the chosen file already exists, ExportFile.DeleteTarget is consulted. If it returns
        // false, the method stops before moving the file or prompting the user.
        if (File.Exists(SaveFilePath))
        {
            if (!ExportFile.DeleteTarget(SaveFilePath, sFileName)) return;
        }

        // The finished temp file is renamed onto the chosen path.
        File.Move(sFileName, SaveFilePath);

        // Keeps only the part after the last backslash. If there is none, LastIndexOf gives -1,
        // Remove(0, 0) removes nothing, and the whole path is kept.
        string saveFileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

        DialogResult dResult = MessageBox.Show("'" + saveFileName + "'을(를) 저장하였습니다." + "\r\n" + "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
        if (dResult == DialogResult.OK)
        {
            Microsoft.Office.Interop.Excel.Application ThisApplication = null;
            Microsoft.Office.Interop.Excel.Workbook thisWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet sheet = null;
            object missingValue = System.Reflection.Missing.Value;
            // Only when the user answers OK is Excel started through interop. Excel is made
            // visible and its alerts are turned off before the file is opened.
            ThisApplication = new Microsoft.Office.Interop.Excel.Application();
            ThisApplication.Visible = true;
            ThisApplication.DisplayAlerts = false;
            thisWorkbook = ThisApplication.Workbooks.Open(SaveFilePath, missingValue, missingValue, 6, missingValue, missingValue, missingValue, missingValue, ",", missingValue, missingValue, missingValue, missingValue, missingValue, missingValue);
            sheet = (Microsoft.Office.Interop.Excel.Worksheet)thisWorkbook.Worksheets[1];
            // The Worksheets index is 1-based, so this renames the first sheet, using the dialog's
            // caption inside the parentheses.
            sheet.Name = "적정성평가(" + this.Text + ")";
        }
        }
    }
}
