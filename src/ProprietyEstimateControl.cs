/*
 * Displays one row of a yearly quality grid as a thirteen-column table, with a title cell followed
 * by twelve month cells. A caller hands over the shared MDData through SetMDData and then picks
 * the indicator with SetPEClass. SetPEClass turns an integer into a key such as "PE3" and fetches
 * the matching ProprietyEstimateClass. SetData then fills the title from that class and the month
 * cells from a DataRow, and remembers the year. Clicking the title opens a DlgPETitle at the
 * class's popup address; clicking a month goes through ShowDlgPEPatList, which picks a dialog type
 * by key and passes it the MDData, year, month number and the cell's text.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DradaRel
{
    /// <summary>
    /// Keeps only four fields set by callers; the labels just display text and forward clicks, so
    /// the setters must run before the user can click anything.
    /// </summary>
    public class ProprietyEstimateControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single-row table: column 0 holds lbPETitle and columns 1 to 12 hold label1 to label12,
        /// so a column index equals its month number.
        /// </summary>
        private TableLayoutPanel tbLayoutpn_Title;
        /// <summary>
        /// label1 to label12 are the months in order; each label's Text is both what is displayed
        /// and the value later passed to the month dialog and returned by GetData.
        /// </summary>
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label lbPETitle;

        /// <summary>
        /// Data handle forwarded to every month dialog; it stays null until SetMDData is called.
        /// </summary>
        DradaRel.DBCtrl.MDData myMDData;
        /// <summary>
        /// "PE" followed by the integer given to SetPEClass; ShowDlgPEPatList uses it to choose the
        /// dialog.
        /// </summary>
        string Key;
        /// <summary>
        /// Looked up from Key; SetData and the title click both dereference it, so SetPEClass must
        /// be called before either.
        /// </summary>
        ProprietyEstimateClass PEClass;
        /// <summary>
        /// Year string from the most recent SetData call, forwarded unchanged to month dialogs.
        /// </summary>
        string curYear;

        public ProprietyEstimateControl()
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

        /// <summary>
        /// Applies the shared look and click wiring of a month cell. x and width only seed Location
        /// and Size, because Dock Fill lets the table cell decide the final bounds.
        /// </summary>
        private void SetupMonthLabel(Label label, string name, int x, int width, int tabIndex, string text, EventHandler onClick)
        {
            label.Cursor = Cursors.Hand;
            label.Dock = DockStyle.Fill;
            label.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            label.Location = new System.Drawing.Point(x, 1);
            label.Margin = new Padding(0);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 43);
            label.TabIndex = tabIndex;
            label.Text = text;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // The handler is added with +=, so calling this twice for one label would fire the
            // click handler twice.
            label.Click += onClick;
        }

        /// <summary>
        /// Creates the controls, places the thirteen labels in their cells, then styles them.
        /// Layout is suspended around the whole setup so the table arranges itself once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbLayoutpn_Title = new TableLayoutPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.lbPETitle = new Label();
            this.tbLayoutpn_Title.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 13;
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.8723F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177256F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.17946F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 6.175673F));
            this.tbLayoutpn_Title.Controls.Add(this.label1, 1, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label2, 2, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label3, 3, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label4, 4, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label5, 5, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label6, 6, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label7, 7, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label8, 8, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label9, 9, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label10, 10, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label11, 11, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label12, 12, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbPETitle, 0, 0);
            this.tbLayoutpn_Title.Dock = DockStyle.Fill;
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutpn_Title.Margin = new Padding(0);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 1;
            this.tbLayoutpn_Title.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(985, 45);
            this.tbLayoutpn_Title.TabIndex = 4;
            // 
            // month labels
            // 
            SetupMonthLabel(this.label1, "label1", 253, 59, 0, "1월", new EventHandler(this.label1_Click));
            SetupMonthLabel(this.label2, "label2", 313, 59, 1, "2월", new EventHandler(this.label2_Click));
            SetupMonthLabel(this.label3, "label3", 373, 59, 2, "3월", new EventHandler(this.label3_Click));
            SetupMonthLabel(this.label4, "label4", 433, 59, 3, "4월", new EventHandler(this.label4_Click));
            SetupMonthLabel(this.label5, "label5", 493, 59, 4, "5월", new EventHandler(this.label5_Click));
            SetupMonthLabel(this.label6, "label6", 553, 59, 5, "6월", new EventHandler(this.label6_Click));
            SetupMonthLabel(this.label7, "label7", 613, 59, 6, "7월", new EventHandler(this.label7_Click));
            SetupMonthLabel(this.label8, "label8", 673, 59, 7, "8월", new EventHandler(this.label8_Click));
            SetupMonthLabel(this.label9, "label9", 733, 59, 8, "9월", new EventHandler(this.label9_Click));
            SetupMonthLabel(this.label10, "label10", 793, 59, 9, "10월", new EventHandler(this.label10_Click));
            SetupMonthLabel(this.label11, "label11", 853, 60, 10, "11월", new EventHandler(this.label11_Click));
            SetupMonthLabel(this.label12, "label12", 914, 70, 11, "12월", new EventHandler(this.label12_Click));
            // 
            // lbPETitle
            // 
            this.lbPETitle.AutoSize = true;
            this.lbPETitle.Cursor = Cursors.Hand;
            this.lbPETitle.Dock = DockStyle.Fill;
            this.lbPETitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lbPETitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbPETitle.Location = new System.Drawing.Point(4, 1);
            this.lbPETitle.Name = "lbPETitle";
            this.lbPETitle.Size = new System.Drawing.Size(245, 43);
            this.lbPETitle.TabIndex = 12;
            this.lbPETitle.Text = "Title";
            this.lbPETitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPETitle.Click += new EventHandler(this.lbPETitle_Click);
            // 
            // ProprietyEstimateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tbLayoutpn_Title);
            this.Margin = new Padding(0);
            this.Name = "ProprietyEstimateControl";
            this.Size = new System.Drawing.Size(985, 45);
            this.tbLayoutpn_Title.ResumeLayout(false);
            this.tbLayoutpn_Title.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns the text at a column position: 0 gives the title and 1 to 12 give the month
        /// cells, so 3 returns label3's text. Any other index matches no case and returns an empty
        /// string. Month values come back as displayed, such as "" for a blanked month or "45%".
        /// </summary>
        public string GetData(int index)
        {
            string temp = "";
            switch (index)
            {
                case 0:
                    temp = lbPETitle.Text;
                    break;
                case 1:
                    temp = label1.Text;
                    break;
                case 2:
                    temp = label2.Text;
                    break;
                case 3:
                    temp = label3.Text;
                    break;
                case 4:
                    temp = label4.Text;
                    break;
                case 5:
                    temp = label5.Text;
                    break;
                case 6:
                    temp = label6.Text;
                    break;
                case 7:
                    temp = label7.Text;
                    break;
                case 8:
                    temp = label8.Text;
                    break;
                case 9:
                    temp = label9.Text;
                    break;
                case 10:
                    temp = label10.Text;
                    break;
                case 11:
                    temp = label11.Text;
                    break;
                case 12:
                    temp = label12.Text;
                    break;
            }
            return temp;
        }

        /// <summary>
        /// The ref parameter is only read, never reassigned, so the caller's variable is unchanged;
        /// every month dialog later receives this same stored reference.
        /// </summary>
        public void SetMDData(ref DradaRel.DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }

        public void SetPEClass(int intKey)
        {
            // For example, intKey 3 gives "PE3", which ShowDlgPEPatList maps to DlgPE_LongAdm.
            Key = "PE" + intKey.ToString();
            // The key must be present in ScoreManager.dicProprietyEstimate; the entry supplies the
            // title text and the popup address.
            PEClass = ScoreManager.dicProprietyEstimate[Key];
        }

        /// <summary>
        /// Each click creates and shows a new non-modal explanation window loaded from the
        /// indicator's popup address.
        /// </summary>
        private void lbPETitle_Click(object sender, EventArgs e)
        {
            DlgPETitle temp = new DlgPETitle();
            temp.LoadPEUrl(PEClass.PEPopupAddress);
            temp.Show();
        }

        /// <summary>
        /// Fills the row for one year. Column i of the row goes to month label i+1. Columns past
        /// index 11 match no case and are ignored, and if the row has fewer than twelve columns the
        /// remaining labels keep their earlier text.
        /// </summary>
        public void SetData(DataRow _tb_Row, string _curYear)
        {
            curYear = _curYear;
            lbPETitle.Text = PEClass.Title;
            for (int i = 0; i < _tb_Row.Table.Columns.Count; i++)
            {
                // ToString lets columns of any type be handled; every test below compares text,
                // not numbers.
                string strValue = _tb_Row[i].ToString();
                switch (i)
                {
                    case 0:
                        // The text -1 marks a month with no value and blanks the cell; any other
                        // text gets a percent sign, so "72.5" becomes "72.5%".
                        if (strValue == "-1") label1.Text = ""; else label1.Text = strValue + "%";
                        // Zero is still shown as "0%" but in dim gray; only the exact text "0" is
                        // dimmed.
                        if (strValue == "0") {
                            label1.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 1:
                        if (strValue == "-1") label2.Text = ""; else label2.Text = strValue + "%";
                        if (strValue == "0") {
                            label2.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 2:
                        if (strValue == "-1") label3.Text = ""; else label3.Text = strValue + "%";
                        if (strValue == "0") {
                            label3.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 3:
                        if (strValue == "-1") label4.Text = ""; else label4.Text = strValue + "%";
                        if (strValue == "0") {
                            label4.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 4:
                        if (strValue == "-1") label5.Text = ""; else label5.Text = strValue + "%";
                        if (strValue == "0") {
                            label5.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 5:
                        if (strValue == "-1") label6.Text = ""; else label6.Text = strValue + "%";
                        if (strValue == "0") {
                            label6.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 6:
                        if (strValue == "-1") label7.Text = ""; else label7.Text = strValue + "%";
                        if (strValue == "0") {
                            label7.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 7:
                        if (strValue == "-1") label8.Text = ""; else label8.Text = strValue + "%";
                        if (strValue == "0") {
                            label8.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 8:
                        if (strValue == "-1") label9.Text = ""; else label9.Text = strValue + "%";
                        if (strValue == "0") {
                            label9.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 9:
                        if (strValue == "-1") label10.Text = ""; else label10.Text = strValue + "%";
                        if (strValue == "0") {
                            label10.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 10:
                        if (strValue == "-1") label11.Text = ""; else label11.Text = strValue + "%";
                        if (strValue == "0") {
                            label11.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                    case 11:
                        if (strValue == "-1") label12.Text = ""; else label12.Text = strValue + "%";
                        if (strValue == "0") {
                            label12.ForeColor = System.Drawing.Color.DimGray;
                        };
                        break;
                }
            }
        }

        /// <summary>
        /// Opens the patient list for one month. index is 0-based and becomes the 1-based month
        /// string, so label3 gives index 2 and month "3". strPercent is the cell text as shown and
        /// may be empty.
        /// </summary>
        private void ShowDlgPEPatList(int index, string strPercent)
        {
            // Each dialog's SetData receives this flag by ref and may clear it; the dialog is
            // shown only if the flag is still true afterwards.
            bool blnShow = true;
            // Every case runs the same steps: create the dialog, hand it MDData, load it with
            // SetData, then show it. A key with no case, such as "PE11", opens nothing.
            switch (Key)
            {
                case "PE0":
                    {
                        DlgPE_UreIn temp = new DlgPE_UreIn();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        // Show is non-modal, so each click can leave another list window open.
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE1":
                    {
                        DlgPE_MMSE temp = new DlgPE_MMSE();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE2":
                    {
                        DlgPE_Diabetes temp = new DlgPE_Diabetes();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE3":
                    {
                        DlgPE_LongAdm temp = new DlgPE_LongAdm();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE4":
                    {
                        DlgPE_ComRet temp = new DlgPE_ComRet();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE5":
                    {
                        DlgPE_WeightReduce temp = new DlgPE_WeightReduce();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE6":
                    {
                        DlgPE_NewHigh temp = new DlgPE_NewHigh();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show(); 
                        break;
                    }
                case "PE7":
                    {
                        DlgPE_ImpBed temp = new DlgPE_ImpBed();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show();
                        break;
                    }
                case "PE8":
                    {
                        DlgPE_Ache temp = new DlgPE_Ache();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show();
                        break;
                    }
                case "PE9":
                    {
                        DlgPE_ImpADL temp = new DlgPE_ImpADL();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show();
                        break;
                    }
                case "PE10":
                    {
                        DlgPE_KeepADL temp = new DlgPE_KeepADL();
                        temp.SetMDData(ref myMDData);
                        temp.SetData(curYear, (index + 1).ToString(), strPercent, ref blnShow);
                        if (blnShow) temp.Show();
                        break;
                    }
            }
        }

        /// <summary>
        /// Each month handler passes its own 0-based position and its current text. The position
        /// must match the label's column, so label1 sends 0 and becomes month "1".
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(0, label1.Text);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(1, label2.Text);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(2, label3.Text);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(3, label4.Text);
        }

        private void label5_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(4, label5.Text);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(5, label6.Text);
        }

        private void label7_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(6, label7.Text);
        }

        private void label8_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(7, label8.Text);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(8, label9.Text);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(9, label10.Text);
        }

        private void label11_Click(object sender, EventArgs e)
        {
            ShowDlgPEPatList(10, label11.Text);
        }

        private void label12_Click(object sender, EventArgs e)
        {
            // label12 is the last month; it sends index 11, which becomes month "12".
            ShowDlgPEPatList(11, label12.Text);
        }
    }
}
