/*
 * Shows a table of patient detail rows in a read-only grid and can export those rows to a file the
 * user picks. A caller first passes in the table, year, month and title through SetPEDetailList,
 * which binds the grid and sizes it to fit its content inside an auto-scrolling panel. The Excel
 * button asks for a save path, and ChangeExcel then writes the sorted rows as an HTML table to a
 * temporary file and moves it to that path. It can then open the file in Excel through Interop.
 * The export reads the table and period saved by SetPEDetailList, so that call must come first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

//적정성 평가 상세보기
namespace DradaRel
{
    public class DlgPE_LowUreDetail : Form
    {
        #region Constructor

        public DlgPE_LowUreDetail()
        {
            InitializeComponent();
        }

        #endregion



        #region Member Variables

        /// <summary>
        /// Shared by the grid binding and the export; sorting its DefaultView during export also
        /// reorders the bound grid.
        /// </summary>
        private DataTable tb_DetailData;
        private string curYear;
        private string curMonth;
        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvPEDetail;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbTitle;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        /// <summary>
        /// Set only after the save dialog returns OK; ChangeExcel does nothing while it is null.
        /// </summary>
        private string SaveFilePath = null;
        private System.ComponentModel.IContainer components = null;

        #endregion



        #region Data



        /// <summary>
        /// Column widths come from header-name length: a 6-character name gets 6*21 = 126 px, while
        /// any name under 5 characters gets a fixed 120 px, so a 5-character name (105 px) ends up
        /// narrower than a short one.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            // If the title contains 환자 보기, that substring becomes 환자 상세; otherwise the title is
            // used unchanged.
            lbTitle.Text = _curYear + "년" + " " + _curMonth + "월" + " " + TitleText.Replace("환자 보기", "환자 상세");

            curYear = _curYear;
            curMonth = _curMonth;

            tb_DetailData = _tb_Data;

            ndgvPEDetail.DataSource = tb_DetailData;

            for (int i = 0; i < ndgvPEDetail.ColumnCount; ++i)
            {
                ndgvPEDetail.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                else ndgvPEDetail.Columns[i].Width = 120;
            }

            // The grid is sized to its whole content so the panel, not the grid, scrolls; with 27
            // px rows and 10 rows the height is 27*10+23 = 293.
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width = ndgvPEDetail.Width + ndgvPEDetail.Columns[i].Width;
            }
            // The width is the sum of all column widths plus 5 px.
            ndgvPEDetail.Width = ndgvPEDetail.Width + 5;
        }

        #endregion



        #region ScrollBar

        /// <summary>
        /// Resets both panel scrollbars to the origin when the form is first displayed.
        /// </summary>
        private void DlgPE_LowUreDetail_Shown(object sender, EventArgs e)
        {
            this.panel2.VerticalScroll.Value = 0;
            this.panel2.HorizontalScroll.Value = 0;
        }

        #endregion





        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default name uses the title label text, so it carries the year, month and title
            // set by SetPEDetailList.
            string fileName = "[" + PatManager.HospitalName + "]" + "적정성평가" + "(" + lbTitle.Text + ")" + ".xls";

            SaveFileDialog xlsupdate = new SaveFileDialog();
            xlsupdate.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            xlsupdate.FileName = fileName;
          
            DialogResult idlg = xlsupdate.ShowDialog();

            if (idlg == DialogResult.OK)
            {
                SaveFilePath = xlsupdate.FileName;
                ChangeExcel();
            }


            // Focus returns to the panel whether the dialog was confirmed or cancelled.
            panel2.Focus();
        }


        private void ChangeExcel()
        {
            if (SaveFilePath == null)
            {
                return;
            }
            // The table is written to a new, empty temporary file first and then moved to the
            // chosen path.
            string tmpFilepath = Path.GetTempFileName();
            
            // The output is HTML markup despite the .xls name, written in the system default ANSI
            // encoding.
            FileStream fs = new FileStream(tmpFilepath, FileMode.Create);
            StreamWriter stm = new StreamWriter(fs, Encoding.Default);


            string html_head = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 " + "유치도뇨관 삽입 환자(저위험군)" + "</title>";
            stm.Write(html_head);
            stm.Write("<body class='background_sub'><br><p><br><p>");
            stm.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>");
            html_head = "<strong>" + curYear + "년 "+ curMonth + "월 " + "유치도뇨관 삽입 환자 상세(저위험군)</strong>" + "</td>" + "<td valign='top'>";
            stm.Write(html_head);
            stm.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>");
            // There are 21 headings, matching colspan='21' and the 21 cells (indexes 0 to 20) each
            // data row writes, so the table needs at least 21 columns in this order.
            stm.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>평가구분</b></td><td><b>혼 &nbsp; 수</b></td><td><b>옷벗고 입기</b></td><td><b>세수하기</b></td><td><b>양치질하기</b></td><td><b>목욕하기</b></td><td><b>식사하기</b></td><td><b>체위변경하기</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>화장실 사용하기</b></td><td><b>대변조절</b></td><td><b>사지마비</b></td><td><b>하지마비</b></td><td><b>척수손상</b></td><td><b>압박궤양3단계</b></td><td><b>압박궤양4단계</b></td><td><b>유치도뇨관삽입</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            // Sorting needs a column named 이름 and changes the view, not the stored row order.
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            for (int i = 0; i < tb_DetailData.DefaultView.Count; ++i)
            {
                // Each row is built in two strings and written once; cell values are joined as
                // their string form, so DBNull becomes an empty cell.
                html_head = "<tr align='center' onMouseOver=\"this.style.backgroundColor='#e4e4e2'\" onMouseOut=\"this.style.backgroundColor='#FFFFFF'\"><td><span class='font_black_b_11px'>" +
                    tb_DetailData.DefaultView[i][0] + "</span></td><td>" +
                    tb_DetailData.DefaultView[i][1] + "</td><td>" +
                    tb_DetailData.DefaultView[i][2] + "</td><td>" +
                    tb_DetailData.DefaultView[i][3] + "</td><td>" +
                    tb_DetailData.DefaultView[i][4] + "</td><td>" +
                    tb_DetailData.DefaultView[i][5] + "</td><td>" +
                    tb_DetailData.DefaultView[i][6] + "</td><td>" +
                    tb_DetailData.DefaultView[i][7] + "</td><td>" +
                    tb_DetailData.DefaultView[i][8] + "</td><td>" +
                    tb_DetailData.DefaultView[i][9] + "</td><td>";
                string html_body = tb_DetailData.DefaultView[i][10] + "</td><td>" +
                    tb_DetailData.DefaultView[i][11] + "</td><td>" +
                    tb_DetailData.DefaultView[i][12] + "</td><td>" +
                    tb_DetailData.DefaultView[i][13] + "</td><td>" +
                    tb_DetailData.DefaultView[i][14] + "</td><td>" +
                    tb_DetailData.DefaultView[i][15] + "</td><td>" +
                    tb_DetailData.DefaultView[i][16] + "</td><td>" +
                    tb_DetailData.DefaultView[i][17] + "</td><td>" +
                    tb_DetailData.DefaultView[i][18] + "</td><td>" +
                    tb_DetailData.DefaultView[i][19] + "</td><td>" + tb_DetailData.DefaultView[i][20] + "</td></tr>";

                stm.Write(html_head + html_body);
            }

            stm.Write("</table>");

            stm.Write("</td></tr></table></body>");

            // Closing flushes the writer and releases the temp file, which the move below needs.
            stm.Close();
            if (File.Exists(SaveFilePath))
            {
                // When the target already exists, a false result from ExportFile.DeleteTarget ends
                // the export before the move.
                if (!ExportFile.DeleteTarget(SaveFilePath, tmpFilepath)) return;
            }
            File.Move(tmpFilepath, SaveFilePath);
            
            
            // Keeps the text after the last backslash: C:\out\a.xls gives a.xls, and a path with
            // no backslash is kept whole.
            string exportFileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult result = MessageBox.Show("'" + exportFileName + "'을(를) 저장하였습니다.\r\n" + "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                Excel.Application excelAppForDel = null;
                Excel.Workbook workbookForDel = null;
                Excel.Worksheet worksheetForDel = null;
                object obj = System.Type.Missing;
                // Excel is started visible with alerts off, and the saved file is opened in it.
                excelAppForDel = new Excel.ApplicationClass();
                excelAppForDel.Visible = true;
                excelAppForDel.DisplayAlerts = false;
                workbookForDel = excelAppForDel.Workbooks.Open(SaveFilePath, obj, obj, 6, obj, obj, obj, obj, ",", obj, obj, obj, obj, obj, obj);
                worksheetForDel = (Excel.Worksheet)workbookForDel.Worksheets[1];
                // The sheet name uses the form's own Text, not the title label.
                worksheetForDel.Name = "적정성평가" + "(" + this.Text + ")";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 27 px row height set here feeds the height formula, and disabling user-added rows
        /// keeps RowCount equal to the data rows.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_LowUreDetail));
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
            this.panel2.TabIndex = 7;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvPEDetail.RowsDefaultCellStyle = dataGridViewCellStyle1;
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
            this.pnTop.TabIndex = 6;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(954, 29);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Blue;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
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
            // DlgPE_LowUreDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1080, 416);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPE_LowUreDetail";
            this.Text = "유치도뇨관이 있는 환자분율(저위험군) 상세";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.DlgPE_LowUreDetail_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvPEDetail)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
