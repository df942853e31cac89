/*
 * Shows one month's per-patient detail table in a read-only grid and can export it as an
 * Excel-openable file. SetPEDetailList must run first: it stores the DataTable, year and month in
 * fields, builds grid columns from the table's columns, and fills cells from the table's
 * DefaultView sorted on the 이름 column. Rows are handled in pairs, so each patient's first two
 * columns span two grid rows. The Excel button asks for a path and calls ChangeExcel, which reads
 * those same fields to write an HTML table into a file with an .xls name. It then offers to open
 * that file in Excel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;

namespace DradaRel
{
    public class DlgPE_UndemWorseDetail : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel2;
        private NDataGridView ndgvPEDetail;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbTitle;
        private NButton nbtChangeExcel;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the table passed to SetPEDetailList and is read again by ChangeExcel, so export
        /// depends on that call having run.
        /// </summary>
        private System.Data.DataTable tb_DetailData;
        /// <summary>
        /// Null until the user confirms the save dialog; ChangeExcel does nothing while it is null.
        /// </summary>
        private string SaveFilePath = null;
        private string curYear;
        private string curMonth;

        public DlgPE_UndemWorseDetail()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 기능: 상세정보 데이터 설정
        // 매개: 상세정보 데이터, 년, 월, 타이틀명
        // 반환: 없음
        public void SetPEDetailList(System.Data.DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // The title joins year, month and the passed title text, with "환자 보기" replaced by "환자
            // 상세" inside that text; the export file name is built from this label.
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세"); ;
            curYear = _curYear;
            curMonth = _curMonth;
            tb_DetailData = _tb_Data;

            // 컬럼 설정
            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // Only the first two columns use the Ex column type, because only their cells get
                // a RowSpan below; every other column is a plain text column.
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

            // 데이터 입력
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;
            // The view is sorted before filling, so grid row N shows the Nth row in name order,
            // not the table's stored order; the fill reads _tb_Data.DefaultView, which is this
            // same table.
            tb_DetailData.DefaultView.Sort = "이름 ASC";

            for (int row = 0; row < tb_DetailData.DefaultView.Count; row++)
            {
                for (int col = 0; col < ndgvPEDetail.ColumnCount; col++)
                {
                    // On even rows the first two cells get RowSpan 2, so rows 0-1, 2-3 and so on
                    // share one name and birth cell. Odd rows still have their own values written
                    // into those columns by the else branch.
                    if ((col == 0 || col == 1) && (row % 2 == 0))
                    {
                        DataGridViewTextBoxCellEx currentCell = (DataGridViewTextBoxCellEx)ndgvPEDetail[col, row];
                        currentCell.RowSpan = 2;
                        currentCell.Value = _tb_Data.DefaultView[row][col].ToString().Trim();
                    }
                    else
                    {
                        ndgvPEDetail[col, row].Value = _tb_Data.DefaultView[row][col].ToString().Trim();
                    }
                }
            }

            // 컬럼 정렬 및 넓이 설정
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // Names of five or more characters get 21 pixels per character, so a 7-character
                // name is 147 wide; shorter names get a fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // 높이 및 넓이 설정
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            // The height set above is 27 per row plus 23, so 10 rows give 293. The width is then
            // the sum of the column widths plus 5, so the grid shows every cell and panel2's
            // auto-scroll handles overflow.
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_UndemWorseDetail));
            this.panel2 = new System.Windows.Forms.Panel();
            this.ndgvPEDetail = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.pnTop = new System.Windows.Forms.Panel();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvPEDetail)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ndgvPEDetail);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 58);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1080, 358);
            this.panel2.TabIndex = 5;
            // 
            // ndgvPEDetail
            // 
            this.ndgvPEDetail.AllowUserToAddRows = false;
            this.ndgvPEDetail.AllowUserToDeleteRows = false;
            this.ndgvPEDetail.AllowUserToResizeColumns = false;
            this.ndgvPEDetail.AllowUserToResizeRows = false;
            this.ndgvPEDetail.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.ndgvPEDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvPEDetail.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvPEDetail.Location = new System.Drawing.Point(20, 18);
            this.ndgvPEDetail.Margin = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.ndgvPEDetail.Name = "ndgvPEDetail";
            this.ndgvPEDetail.ReadOnly = true;
            this.ndgvPEDetail.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvPEDetail.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ndgvPEDetail.RowTemplate.Height = 27;
            this.ndgvPEDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ndgvPEDetail.Size = new System.Drawing.Size(1038, 328);
            this.ndgvPEDetail.TabIndex = 0;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.nbtChangeExcel);
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1080, 58);
            this.pnTop.TabIndex = 4;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(957, 32);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Silver_noborder;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Top;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 16;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font("Gulim", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(1080, 58);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "label1";
            // 
            // DlgPE_UndemWorseDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1080, 416);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPE_UndemWorseDetail";
            this.ShowIcon = false;
            this.Text = "일상생활수행능력 감퇴환자분율(비치매군) 상세";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.DlgPE_UndemWorseDetail_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvPEDetail)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Resets panel2's scroll position to the top-left each time the form is first shown.
        /// </summary>
        private void DlgPE_UndemWorseDetail_Shown(object sender, EventArgs e)
        {
            panel2.VerticalScroll.Value = 0;
            panel2.HorizontalScroll.Value = 0;
        }

        // 기능: 엑셀저장
        // 매개: 없음
        // 반환: 없음
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The proposed file name embeds lbTitle.Text, so it reflects whatever SetPEDetailList
            // put there.
            string FileTitle = "[" + PatManager.HospitalName + "]적정성평가(" + lbTitle.Text + ").xls";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDialog1.FileName = FileTitle;
            DialogResult saveRet = saveFileDialog1.ShowDialog();

            // Cancelling skips the export but still returns focus to panel2.
            if (saveRet == DialogResult.OK)
            {
                SaveFilePath = saveFileDialog1.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        // 기능: 엑셀로 변환
        // 매개: 없음
        // 반환: 없음
        private void ChangeExcel()
        {
            // Guards against running before a path has been chosen in the save dialog.
            if (SaveFilePath == null) return;

            // The file is written to a new temporary file and then moved over the chosen path.
            string TempPath = Path.GetTempFileName();

            // The writer uses Encoding.Default, so the Korean text is stored in that encoding, not
            // in a fixed one.
            FileStream fileStream2 = new FileStream(TempPath, FileMode.Create);      // 쓴 것을 파일로 내보냄
            StreamWriter sw2 = new StreamWriter(fileStream2, Encoding.Default);

            // The content is HTML markup, not a binary workbook; Excel opens it through the .xls
            // name.
            string title = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 일상생활수행능력감퇴환자(비치매군)</title>";
            sw2.Write(title);
            sw2.Write("<body class='background_sub'><br><p><br><p>");

            sw2.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'>"
                 + "<tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            sw2.Write("<strong>" + curYear + "년 " + curMonth + "월 일상생활수행능력감퇴환자(비치매군)</strong></td><td valign='top'>");

            sw2.Write("</td></tr>" + "<tr><td colspan='2' valign='top' class='td_center_pd5px'>"
                    + "<table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr>"
                        + "<td bgcolor='#EFF3E9' class='td_left_pd5px'>"
                            + "<table width='100%' border='0' cellpadding='10' cellspacing='0'>"
                                + "<tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");

            // The header row has 14 labelled cells, matching the data columns 0 to 13 written per
            // row below.
            sw2.Write("</td></tr>" + "<tr><td height='2'></td></tr>" + "<tr><td bgcolor='#FFFFFF'>" + "<table border='0' width='100%' cellpadding='5' cellspacing='0'>"
                    + "<tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td>" + "<td><b>K-MMSE</b></td><td><b>달</b></td>" +
                    "<td><b>옷벗고 입기</b></td><td><b>세수하기</b></td><td><b>양치질하기</b></td><td><b>목욕하기</b></td><td><b>식사하기</b></td>" +
                    "<td><b>체위변경</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td>" +
                    "<td><b>화장실 사용하기</b></td></tr>" + "<tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            tb_DetailData.DefaultView.Sort = "이름 ASC";

            // The loop steps by two and reads row and row + 1 together, the same pairing the grid
            // uses. The first row's columns 0 and 1 get rowspan 2 and the second row writes only
            // columns 2 to 13.
            for (int row = 0; row < tb_DetailData.DefaultView.Count; row += 2)
            {
                string str1 = "<tr align='center'><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[row][0] + "</td>"
                            + "<td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[row][1] + "</td><td>"
                            + tb_DetailData.DefaultView[row][2] + "</td><td>" + tb_DetailData.DefaultView[row][3] + "</td><td>"
                            + tb_DetailData.DefaultView[row][4] + "</td><td>" + tb_DetailData.DefaultView[row][5] + "</td><td>"
                            + tb_DetailData.DefaultView[row][6] + "</td><td>" + tb_DetailData.DefaultView[row][7] + "</td><td>"
                            + tb_DetailData.DefaultView[row][8] + "</td><td>" + tb_DetailData.DefaultView[row][9] + "</td><td>"
                            + tb_DetailData.DefaultView[row][10] + "</td><td>" + tb_DetailData.DefaultView[row][11] + "</td><td>"
                            + tb_DetailData.DefaultView[row][12] + "</td><td>" + tb_DetailData.DefaultView[row][13] + "</td></tr>" +
                             "<tr align='center'><td>" + tb_DetailData.DefaultView[row + 1][2] + "</td><td>" + tb_DetailData.DefaultView[row + 1][3] + "</td><td>"
                            + tb_DetailData.DefaultView[row + 1][4] + "</td><td>" + tb_DetailData.DefaultView[row + 1][5] + "</td><td>"
                            + tb_DetailData.DefaultView[row + 1][6] + "</td><td>" + tb_DetailData.DefaultView[row + 1][7] + "</td><td>"
                            + tb_DetailData.DefaultView[row + 1][8] + "</td><td>" + tb_DetailData.DefaultView[row + 1][9] + "</td><td>"
                            + tb_DetailData.DefaultView[row + 1][10] + "</td><td>" + tb_DetailData.DefaultView[row + 1][11] + "</td><td>"
                            + tb_DetailData.DefaultView[row + 1][12] + "</td><td>" + tb_DetailData.DefaultView[row + 1][13] + "</td></tr>";
                sw2.Write(str1);

                // A coloured separator row follows each pair, marking where one patient's two rows
                // end.
                sw2.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }

            sw2.Write("</table>");
            sw2.Write("</td></tr></table></body>");
            // Closing the writer flushes the temp file and releases it before it is moved.
            sw2.Close();

            if (File.Exists(SaveFilePath))
            {
                // An existing file is handed to ExportFile.DeleteTarget with the temp path. A
                // false result ends the export here, so the move and the open prompt are skipped.
                if (!ExportFile.DeleteTarget(SaveFilePath, TempPath)) return;
            }

            // The finished temp file replaces the chosen path only after all content has been
            // written.
            File.Move(TempPath, SaveFilePath);

            // Keeps only the text after the last backslash, so a path ending in folder\a.xls shows
            // a.xls in the message.
            string SaveFilePath2 = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult diaRet = MessageBox.Show("'" + SaveFilePath2 + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel",
                                                 MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (diaRet == System.Windows.Forms.DialogResult.OK)
            {

                Microsoft.Office.Interop.Excel.Application myExcelApp;
                Microsoft.Office.Interop.Excel.Workbook myExcelWorkBook;
                Microsoft.Office.Interop.Excel.Worksheet myWorksheetFacility;

                object missing = System.Reflection.Missing.Value;

                // Answering OK starts a new, visible Excel instance that opens the saved file;
                // DisplayAlerts is turned off for that instance.
                myExcelApp = new Microsoft.Office.Interop.Excel.Application();

                myExcelApp.Visible = true;
                myExcelApp.DisplayAlerts = false;

                myExcelWorkBook = myExcelApp.Workbooks.Open(SaveFilePath, missing, missing, 6, missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing);
                myWorksheetFacility = (Worksheet)myExcelWorkBook.Worksheets[1];
                // The first worksheet is renamed with the form's Text, not the title label.
                myWorksheetFacility.Name = "적정성평가(" + this.Text + ")";
            }
        }

    }
}
