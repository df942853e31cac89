/*
 * Shows a patient detail table in a grid where each patient fills two consecutive rows, and
 * exports the same rows as an HTML table saved under a .xls name. The caller first calls
 * SetPEDetailList, which stores the table, year and month in fields and builds the grid. The
 * export button then reads those fields: nbtChangeExcel_Click asks for a path and ChangeExcel
 * writes the file. Both the grid and the export read the table through its DefaultView sorted by
 * the name column, and both treat rows i and i+1 as one patient's pair.
 */
using Nevron.Chart.WinForm;
using Nevron.UI.WinForm.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DradaRel
{
   
    public class DlgPE_BetterHighDetail : Form
    {
        /// <summary>
        /// Set only by SetPEDetailList; the grid fill and the export both read it through its
        /// sorted DefaultView.
        /// </summary>
        DataTable tb_DetailData = null;

        /// <summary>
        /// Year and month text used in the grid title and the export heading; null until
        /// SetPEDetailList runs.
        /// </summary>
        string curYear = null;
        string curMonth = null;
        /// <summary>
        /// Path picked in the save dialog; ChangeExcel does nothing while it is null.
        /// </summary>
        string SaveFilePath = null;

        private Label lbTitle;
        private Panel panel2;
        private NDataGridView ndgvPEDetail;
        private NButton nbtChangeExcel;
        private IContainer components = null;

        public DlgPE_BetterHighDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one grid column per table column, fills cells by index and sizes the grid to its
        /// content. Each call adds columns again, so it is meant to be called once per form.
        /// </summary>
        public void SetPEDetailList(DataTable _tb_Data, string _curYear, string _curMonth, string TitleText)
        {
            lbTitle.Text = _curYear + "년 " + _curMonth + "월 " + TitleText.Replace("환자 보기", "환자 상세");

            curYear = _curYear;
            curMonth = _curMonth;
            tb_DetailData = _tb_Data;

            for (int i = 0; i < tb_DetailData.Columns.Count; i++)
            {
                // The first two columns use the Ex column type so their cells can be cast to
                // DataGridViewTextBoxCellEx and given a RowSpan below.
                if (i == 0 || i == 1)
                {
                    DataGridViewTextBoxColumnEx textBoxColumn = new DataGridViewTextBoxColumnEx();
                    textBoxColumn.Name = tb_DetailData.Columns[i].ColumnName;

                    ndgvPEDetail.Columns.Add(textBoxColumn);
                }
                else
                {
                    DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
                    textBoxColumn.Name = tb_DetailData.Columns[i].ColumnName;

                    ndgvPEDetail.Columns.Add(textBoxColumn);
                }
            }

            // The grid is not data-bound; setting RowCount creates the rows that the loop below
            // fills by index.
            ndgvPEDetail.RowCount = tb_DetailData.Rows.Count;

            // Sorting by the name column puts rows with the same name next to each other, which
            // the even/odd pairing below relies on.
            tb_DetailData.DefaultView.Sort = "이름 ASC";
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i++)
            {
                for (int j = 0; j < ndgvPEDetail.ColumnCount; j++)
                {
                    // On even rows the first two cells span two rows, so a patient's pair shows a
                    // single name and second-column cell. The odd row below still has values
                    // written into those columns by the else branch.
                    if ((j == 0 || j == 1) && i % 2 == 0)
                    {
                        DataGridViewTextBoxCellEx Cell_Text = (DataGridViewTextBoxCellEx)ndgvPEDetail[j, i];
                        Cell_Text.RowSpan = 2;
                        Cell_Text.Value = _tb_Data.DefaultView[i][j].ToString().Trim();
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
                
                // Headers of 5 or more characters get 21 pixels per character, so a 6-character
                // name gives 126. Shorter headers get a fixed 120.
                if (ndgvPEDetail.Columns[i].Name.Length >= 5)
                {
                    ndgvPEDetail.Columns[i].Width = ndgvPEDetail.Columns[i].Name.Length * 21;
                }
                else
                {
                    ndgvPEDetail.Columns[i].Width = 120;
                }
            }

            // Row count times the 27-pixel row template plus 23 for the header. For example, 4
            // rows give 131. The width is the sum of the column widths plus 5, so the grid shows
            // every cell and the AutoScroll panel scrolls instead.
            ndgvPEDetail.Height = ndgvPEDetail.RowTemplate.Height * ndgvPEDetail.RowCount + 23;
            ndgvPEDetail.Width = 0;
            for (int i = 0; i < ndgvPEDetail.ColumnCount; i++)
            {
                ndgvPEDetail.Width += ndgvPEDetail.Columns[i].Width;
            }
            ndgvPEDetail.Width += 5;
        }

        /// <summary>
        /// The default file name joins the hospital name and the title label text. Only an OK
        /// result stores the path and runs the export.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            string defaultname = "[" + PatManager.HospitalName + "]적정성평가" + "(" + lbTitle.Text + ")" + ".xls";
            SaveFileDialog fileDlg = new SaveFileDialog();

            fileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            fileDlg.FileName = defaultname;
            DialogResult result;
            result = fileDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                SaveFilePath = fileDlg.FileName;
                ChangeExcel();
            }
            panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (SaveFilePath == null) return;

            //메모장 파일 저장    
            string sPath = Path.GetTempFileName();
            // The HTML goes into a new temporary file first and is then moved onto the chosen .xls
            // name.
            // Excel reads the content as an HTML table.
            FileStream fs = new FileStream(sPath, FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);
            // The title element is written first. The heading row written below has 11 column
            // captions, matching table columns 0 to 10 used in the loop.
            string sFileData = "<title>GalneTra - " + PatManager.HospitalName + " " + curYear + "년 " + curMonth + "월 욕창이 개선된 환자(고위험군)" + "</title>";
            sw.Write(sFileData);
            sw.Write("<body class='background_sub'><br><p><br><p>");
            sw.Write("<table width='100%' height='100%' border='0' cellspacing='0' cellpadding='0' class='background_sub2'><tr height='50px'><td class='td_center_pd5px font_black_b_18px' valign='top'>"
                                   + "<strong>" + curYear + "년 " + curMonth + "월 욕창이 개선된 환자 상세(고위험군)</strong></td><td valign='top'>");
            sw.Write("</td></tr><tr><td colspan='2' valign='top' class='td_center_pd5px'><table width='95%' border='0' cellspacing='3' cellpadding='7' bgcolor='#B9C6D5'><tr><td bgcolor='#EFF3E9' class='td_left_pd5px'><table width='100%' border='0' cellpadding='10' cellspacing='0'><tr><td bgcolor='#FFFFFF' class='td_left_pd5px'>"
                                   );
            sw.Write("</td></tr><tr><td height='2'></td></tr><tr><td bgcolor='#FFFFFF'><table border='0' width='100%' cellpadding='5' cellspacing='0'><tr align='center'><td><b>이 &nbsp; 름</b></td><td><b>생 &nbsp; 년</b></td><td><b>달</b></td><td><b>체위변경</b></td><td><b>일어나앉기</b></td><td><b>옮겨앉기</b></td><td><b>방밖으로나오기</b></td><td><b>압박궤양1단계</b></td><td><b>압박궤양2닥계</b></td><td><b>압박궤양3단계</b></td><td><b>압박궤양4단계</b></td></tr><tr><td height='2' bgcolor='#557480' colspan='21'></td></tr>");

            tb_DetailData.DefaultView.Sort = "이름 ASC";
            // Steps by 2: row i supplies the name and second column with rowspan 2 plus columns 2
            // to 10, and row i+1 supplies only columns 2 to 10. The view is expected to hold an
            // even number of rows.
            for (int i = 0; i < tb_DetailData.DefaultView.Count; i += 2)
            {
                string t1 = "<tr align='center'><td rowspan='2' valign='middle'>";
                string t2 = tb_DetailData.DefaultView[i][0] + "</td><td rowspan='2' valign='middle'>" + tb_DetailData.DefaultView[i][1] + "</td><td>" + tb_DetailData.DefaultView[i][2] + "</td><td>" + tb_DetailData.DefaultView[i][3] + "</td><td>" + tb_DetailData.DefaultView[i][4] +
                        "</td><td>" + tb_DetailData.DefaultView[i][5] + "</td><td>" + tb_DetailData.DefaultView[i][6] + "</td><td>" + tb_DetailData.DefaultView[i][7] + "</td><td>" + tb_DetailData.DefaultView[i][8] +
                        "</td><td>" + tb_DetailData.DefaultView[i][9] + "</td><td>" + tb_DetailData.DefaultView[i][10];
                string t3 = "</td></tr><tr align='center'><td>" + tb_DetailData.DefaultView[i + 1][2] + " </td><td>" +
                        tb_DetailData.DefaultView[i + 1][3] + "</span></td><td>" +
                        tb_DetailData.DefaultView[i + 1][4] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][5] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][6] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][7] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][8] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][9] + "</td><td>" +
                        tb_DetailData.DefaultView[i + 1][10] + "</td></tr>";
                sw.Write(t1 + t2 + t3);
                // A thin colored separator row follows each patient pair.
                sw.Write("<tr><td height='2' bgcolor='#2394af' colspan='21'></td></tr>");
            }

            sw.Write("</table>");
            sw.Write("</td></tr></table></body>");
            // Closing the writer flushes the HTML before the temp file is moved.
            sw.Close();

            // When a file already exists at the target, ExportFile.DeleteTarget decides whether to
            // go on. If it returns false, the method stops and the temp file is left in place.
            if (File.Exists(SaveFilePath) && !ExportFile.DeleteTarget(SaveFilePath, sPath)) return;
            File.Move(sPath, SaveFilePath);

            // Keeps only the text after the last backslash for the message, so "C:\out\a.xls"
            // becomes "a.xls".
            string str = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult dlgResult = MessageBox.Show("'" + str + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            // On OK, a new visible Excel instance with alerts turned off opens the saved file, and
            // the first worksheet is renamed using the form caption.
            if (dlgResult == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application objExcel = null;
                Microsoft.Office.Interop.Excel.Workbook objBook = null;
                Microsoft.Office.Interop.Excel.Worksheet objSheet;
                object m_objOpt = System.Reflection.Missing.Value;

                objExcel = new Microsoft.Office.Interop.Excel.Application();
                objExcel.Visible = true;
                objExcel.DisplayAlerts = false;
                objBook = objExcel.Workbooks.Open(SaveFilePath, m_objOpt, m_objOpt, 6, m_objOpt, m_objOpt, m_objOpt, m_objOpt, ",", m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt, m_objOpt);

                objSheet = (Microsoft.Office.Interop.Excel.Worksheet)objBook.Worksheets[1];
                objSheet.Name = "적정성평가" + "(" + this.Text + ")";
            }
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base class
        /// finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a docked title label, a scrolling panel holding a read-only grid with
        /// 27-pixel rows, and the export button anchored top-right. SetPEDetailList later resizes
        /// the grid from these settings.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ndgvPEDetail = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvPEDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Gulim", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(1080, 58);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "label1";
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
            this.panel2.TabIndex = 8;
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
            rowsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.BackColor = System.Drawing.Color.GhostWhite;
            rowsCellStyle.ForeColor = System.Drawing.Color.Black;
            rowsCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            rowsCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvPEDetail.RowsDefaultCellStyle = rowsCellStyle;
            this.ndgvPEDetail.RowTemplate.Height = 27;
            this.ndgvPEDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ndgvPEDetail.Size = new System.Drawing.Size(1038, 328);
            this.ndgvPEDetail.TabIndex = 0;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(958, 32);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(13));
            this.nbtChangeExcel.RoundedCornersType = ((Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)(1));
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 17;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // DlgPE_BetterHighDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1080, 416);
            this.Controls.Add(this.nbtChangeExcel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbTitle);
            this.Name = "DlgPE_BetterHighDetail";
            this.Text = "욕창이 개선된 환자분율(고위험군) 상세";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvPEDetail)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
