namespace DradaRel
{
    partial class FormProprietyEstimate2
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new CustomPanel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.pnTop = new System.Windows.Forms.Panel();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbInformation2 = new System.Windows.Forms.Label();
            this.lbInformation = new System.Windows.Forms.Label();
            this.nbtSave = new Nevron.UI.WinForm.Controls.NButton();
            this.nComboBox1 = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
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
            this.panel2.Controls.Add(this.ndgvData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 175);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 477);
            this.panel2.TabIndex = 6;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ndgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvData.Location = new System.Drawing.Point(15, 0);
            this.ndgvData.MultiSelect = false;
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.RowHeadersVisible = false;
            this.ndgvData.RowTemplate.Height = 27;
            this.ndgvData.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ndgvData.Size = new System.Drawing.Size(985, 300);
            this.ndgvData.TabIndex = 0;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Controls.Add(this.nLineControl1);
            this.pnTop.Controls.Add(this.lbInformation2);
            this.pnTop.Controls.Add(this.lbInformation);
            this.pnTop.Controls.Add(this.nbtSave);
            this.pnTop.Controls.Add(this.nComboBox1);
            this.pnTop.Controls.Add(this.label2);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 175);
            this.pnTop.TabIndex = 2;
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
            this.lbInformation.Text = "* 월별 인력현황을 입력하시고 저장 버튼을 누르세요. 인원수는 평균값, 재직일수율은 % 값입니다.";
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
            this.lbInformation2.Text = "* 입력된 값은 예상점수보기의 구조부분에 사용됩니다.";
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
            // nbtSave
            // 
            this.nbtSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtSave.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtSave.Location = new System.Drawing.Point(840, 100);
            this.nbtSave.Name = "nbtSave";
            this.nbtSave.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtSave.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtSave.Size = new System.Drawing.Size(100, 20);
            this.nbtSave.TabIndex = 33;
            this.nbtSave.Text = "저장";
            this.nbtSave.UseVisualStyleBackColor = false;
            this.nbtSave.Click += new System.EventHandler(this.nbtSave_Click);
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
            this.lbFormName.Text = "적    정    성    평    가  (구 조 부 분)";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormProprietyEstimate2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Name = "FormProprietyEstimate2";
            this.Text = "적정성(구조부분)";
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnPeriod.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnClient;
        private CustomPanel panel2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbInformation2;
        private System.Windows.Forms.Label lbInformation;
        private Nevron.UI.WinForm.Controls.NButton nbtSave;
        private Nevron.UI.WinForm.Controls.NComboBox nComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbFormName;
    }
}
