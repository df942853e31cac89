namespace DradaRel
{
    partial class FormPatClassDecName
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new CustomPanel();
            this.tbLayoutpn_Controls = new System.Windows.Forms.TableLayoutPanel();
            this.pnTop = new System.Windows.Forms.Panel();
            this.tbLayoutpn_Title = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPatScoreTitle = new System.Windows.Forms.Label();
            this.lbNameTitle = new System.Windows.Forms.Label();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.pnInformation1 = new System.Windows.Forms.Panel();
            this.nbtOutputReport = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtClear = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtInquiry = new Nevron.UI.WinForm.Controls.NButton();
            this.tbResident = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lbInfoText1 = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.tbLayoutpn_Title.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.pnInformation1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnClient
            // 
            this.pnClient.Controls.Add(this.panel2);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 0;
            this.pnClient.SizeChanged += new System.EventHandler(this.pnClient_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.tbLayoutpn_Controls);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 185);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 467);
            this.panel2.TabIndex = 6;
            // 
            // tbLayoutpn_Controls
            // 
            this.tbLayoutpn_Controls.BackColor = System.Drawing.SystemColors.Window;
            this.tbLayoutpn_Controls.ColumnCount = 1;
            this.tbLayoutpn_Controls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Controls.Location = new System.Drawing.Point(8, 0);
            this.tbLayoutpn_Controls.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutpn_Controls.Name = "tbLayoutpn_Controls";
            this.tbLayoutpn_Controls.RowCount = 0;
            this.tbLayoutpn_Controls.Size = new System.Drawing.Size(1000, 0);
            this.tbLayoutpn_Controls.TabIndex = 1;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnTop.Controls.Add(this.tbLayoutpn_Title);
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Controls.Add(this.pnInformation1);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 185);
            this.pnTop.TabIndex = 4;
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 5;
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Title.Controls.Add(this.lbNameTitle, 0, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbPatScoreTitle, 1, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label3, 2, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label5, 3, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label4, 4, 0);
            this.tbLayoutpn_Title.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(8, 156);
            this.tbLayoutpn_Title.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 1;
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(1000, 27);
            this.tbLayoutpn_Title.TabIndex = 0;
            // 
            // lbNameTitle
            // 
            this.lbNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNameTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNameTitle.Name = "lbNameTitle";
            this.lbNameTitle.TabIndex = 3;
            this.lbNameTitle.Text = "이  름 (평가년월)";
            this.lbNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPatScoreTitle
            // 
            this.lbPatScoreTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPatScoreTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPatScoreTitle.Name = "lbPatScoreTitle";
            this.lbPatScoreTitle.TabIndex = 2;
            this.lbPatScoreTitle.Text = "환자등급";
            this.lbPatScoreTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "ADL(세부점수)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Name = "label5";
            this.label5.TabIndex = 6;
            this.label5.Text = "환자등급결정항목";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "기타사항";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(8, 131);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(1000, 20);
            this.pnPeriod.TabIndex = 4;
            // 
            // lbPeriod
            // 
            this.lbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPeriod.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPeriod.Location = new System.Drawing.Point(0, 0);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(1000, 20);
            this.lbPeriod.TabIndex = 0;
            this.lbPeriod.Text = "검색결과";
            this.lbPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnInformation1
            // 
            this.pnInformation1.Controls.Add(this.nbtOutputReport);
            this.pnInformation1.Controls.Add(this.nbtClear);
            this.pnInformation1.Controls.Add(this.nbtInquiry);
            this.pnInformation1.Controls.Add(this.tbResident);
            this.pnInformation1.Controls.Add(this.label25);
            this.pnInformation1.Controls.Add(this.tbName);
            this.pnInformation1.Controls.Add(this.label24);
            this.pnInformation1.Controls.Add(this.lbInfoText1);
            this.pnInformation1.Controls.Add(this.nLineControl1);
            this.pnInformation1.Location = new System.Drawing.Point(8, 56);
            this.pnInformation1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnInformation1.Name = "pnInformation1";
            this.pnInformation1.Size = new System.Drawing.Size(1000, 70);
            this.pnInformation1.TabIndex = 3;
            // 
            // nLineControl1
            // 
            this.nLineControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.nLineControl1.Location = new System.Drawing.Point(0, 7);
            this.nLineControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(1000, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // lbInfoText1
            // 
            this.lbInfoText1.AutoSize = true;
            this.lbInfoText1.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText1.Location = new System.Drawing.Point(7, 48);
            this.lbInfoText1.Name = "lbInfoText1";
            this.lbInfoText1.Size = new System.Drawing.Size(500, 12);
            this.lbInfoText1.TabIndex = 11;
            this.lbInfoText1.Text = "※ 이름(일부만 입력해도 됩니다) 또는 주민번호로 환자를 찾아 월별 환자분류군 결정항목을 보여줍니다.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(7, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(31, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "이름";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(45, 18);
            this.tbName.MaxLength = 12;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(120, 21);
            this.tbName.TabIndex = 0;
            this.tbName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(185, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 12);
            this.label25.TabIndex = 13;
            this.label25.Text = "주민번호";
            // 
            // tbResident
            // 
            this.tbResident.Location = new System.Drawing.Point(250, 18);
            this.tbResident.MaxLength = 13;
            this.tbResident.Name = "tbResident";
            this.tbResident.Size = new System.Drawing.Size(130, 21);
            this.tbResident.TabIndex = 1;
            this.tbResident.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // nbtInquiry
            // 
            this.nbtInquiry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtInquiry.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtInquiry.Location = new System.Drawing.Point(400, 18);
            this.nbtInquiry.Name = "nbtInquiry";
            this.nbtInquiry.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtInquiry.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtInquiry.Size = new System.Drawing.Size(100, 20);
            this.nbtInquiry.TabIndex = 2;
            this.nbtInquiry.Text = "검         색";
            this.nbtInquiry.UseVisualStyleBackColor = false;
            this.nbtInquiry.Click += new System.EventHandler(this.nbtInquiry_Click);
            // 
            // nbtClear
            // 
            this.nbtClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtClear.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtClear.Location = new System.Drawing.Point(506, 18);
            this.nbtClear.Name = "nbtClear";
            this.nbtClear.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtClear.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtClear.Size = new System.Drawing.Size(100, 20);
            this.nbtClear.TabIndex = 3;
            this.nbtClear.Text = "초   기   화";
            this.nbtClear.UseVisualStyleBackColor = false;
            this.nbtClear.Click += new System.EventHandler(this.nbtClear_Click);
            // 
            // nbtOutputReport
            // 
            this.nbtOutputReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtOutputReport.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtOutputReport.Location = new System.Drawing.Point(896, 18);
            this.nbtOutputReport.Name = "nbtOutputReport";
            this.nbtOutputReport.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtOutputReport.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtOutputReport.Size = new System.Drawing.Size(100, 20);
            this.nbtOutputReport.TabIndex = 4;
            this.nbtOutputReport.Text = "보고서출력";
            this.nbtOutputReport.UseVisualStyleBackColor = false;
            this.nbtOutputReport.Click += new System.EventHandler(this.nbtOutputReport_Click);
            // 
            // lbFormName
            // 
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(142, 178, 197);
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1016, 56);
            this.lbFormName.TabIndex = 1;
            this.lbFormName.Text = "환    자    분    류    군    환    자    검    색";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormPatClassDecName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Name = "FormPatClassDecName";
            this.Text = "환자분류군 환자검색";
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.tbLayoutpn_Title.ResumeLayout(false);
            this.pnPeriod.ResumeLayout(false);
            this.pnInformation1.ResumeLayout(false);
            this.pnInformation1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnClient;
        private CustomPanel panel2;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Controls;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Title;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbPatScoreTitle;
        private System.Windows.Forms.Label lbNameTitle;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private System.Windows.Forms.Panel pnInformation1;
        private Nevron.UI.WinForm.Controls.NButton nbtOutputReport;
        private Nevron.UI.WinForm.Controls.NButton nbtClear;
        private Nevron.UI.WinForm.Controls.NButton nbtInquiry;
        private System.Windows.Forms.TextBox tbResident;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbInfoText1;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbFormName;
    }
}
