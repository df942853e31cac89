namespace DradaRel
{
    partial class FormProprietyEstimate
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
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbInformation2 = new System.Windows.Forms.Label();
            this.lbInformation = new System.Windows.Forms.Label();
            this.nbtOutputReport = new Nevron.UI.WinForm.Controls.NButton();
            this.nComboBox1 = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnClient
            // 
            this.pnClient.BackColor = System.Drawing.Color.White;
            this.pnClient.Controls.Add(this.panel2);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 3;
            this.pnClient.SizeChanged += new System.EventHandler(this.pnClient_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.tbLayoutpn_Controls);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 200);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 452);
            this.panel2.TabIndex = 6;
            // 
            // tbLayoutpn_Controls
            // 
            this.tbLayoutpn_Controls.BackColor = System.Drawing.SystemColors.Window;
            this.tbLayoutpn_Controls.ColumnCount = 1;
            this.tbLayoutpn_Controls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Controls.Location = new System.Drawing.Point(15, 0);
            this.tbLayoutpn_Controls.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutpn_Controls.Name = "tbLayoutpn_Controls";
            this.tbLayoutpn_Controls.RowCount = 0;
            this.tbLayoutpn_Controls.Size = new System.Drawing.Size(985, 0);
            this.tbLayoutpn_Controls.TabIndex = 1;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnTop.Controls.Add(this.tbLayoutpn_Title);
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Controls.Add(this.nLineControl1);
            this.pnTop.Controls.Add(this.lbInformation2);
            this.pnTop.Controls.Add(this.lbInformation);
            this.pnTop.Controls.Add(this.nbtOutputReport);
            this.pnTop.Controls.Add(this.nComboBox1);
            this.pnTop.Controls.Add(this.label2);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 200);
            this.pnTop.TabIndex = 2;
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 13;
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.8723F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.177257F));
            this.tbLayoutpn_Title.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(15, 170);
            this.tbLayoutpn_Title.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 1;
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(985, 28);
            this.tbLayoutpn_Title.TabIndex = 40;
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(15, 140);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(985, 24);
            this.pnPeriod.TabIndex = 28;
            // 
            // lbPeriod
            // 
            this.lbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPeriod.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPeriod.Location = new System.Drawing.Point(0, 0);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(985, 24);
            this.lbPeriod.TabIndex = 0;
            this.lbPeriod.Text = "기간";
            this.lbPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nLineControl1
            // 
            this.nLineControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.nLineControl1.Location = new System.Drawing.Point(15, 130);
            this.nLineControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(985, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // lbInformation
            // 
            this.lbInformation.AutoSize = true;
            this.lbInformation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbInformation.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInformation.Location = new System.Drawing.Point(15, 85);
            this.lbInformation.Name = "lbInformation";
            this.lbInformation.Size = new System.Drawing.Size(520, 12);
            this.lbInformation.TabIndex = 34;
            this.lbInformation.Text = "* 지표명을 누르면 지표 설명을, 월별 값을 누르면 해당 월의 대상 환자 목록을 볼 수 있습니다.";
            // 
            // lbInformation2
            // 
            this.lbInformation2.AutoSize = true;
            this.lbInformation2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbInformation2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInformation2.Location = new System.Drawing.Point(15, 105);
            this.lbInformation2.Name = "lbInformation2";
            this.lbInformation2.Size = new System.Drawing.Size(520, 12);
            this.lbInformation2.TabIndex = 35;
            this.lbInformation2.Text = "* 전월 자료가 없어 비교할 수 없는 달은 빈칸으로 표시됩니다.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(780, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "조회년도";
            // 
            // nComboBox1
            // 
            this.nComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nComboBox1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nComboBox1.Location = new System.Drawing.Point(840, 66);
            this.nComboBox1.Name = "nComboBox1";
            this.nComboBox1.Size = new System.Drawing.Size(100, 22);
            this.nComboBox1.TabIndex = 29;
            this.nComboBox1.SelectedIndexChanged += new System.EventHandler(this.nComboBox1_SelectedIndexChanged);
            // 
            // nbtOutputReport
            // 
            this.nbtOutputReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtOutputReport.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtOutputReport.Location = new System.Drawing.Point(840, 100);
            this.nbtOutputReport.Name = "nbtOutputReport";
            this.nbtOutputReport.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtOutputReport.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtOutputReport.Size = new System.Drawing.Size(100, 20);
            this.nbtOutputReport.TabIndex = 33;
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
            this.lbFormName.Text = "적    정    성    평    가  (진 료 부 분)";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormProprietyEstimate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Name = "FormProprietyEstimate";
            this.Text = "적정성(진료부분)";
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnPeriod.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnClient;
        private CustomPanel panel2;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Controls;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Title;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbInformation2;
        private System.Windows.Forms.Label lbInformation;
        private Nevron.UI.WinForm.Controls.NButton nbtOutputReport;
        private Nevron.UI.WinForm.Controls.NComboBox nComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbFormName;
    }
}
