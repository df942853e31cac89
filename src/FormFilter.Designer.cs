namespace DradaRel
{
    partial class FormFilter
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
            this.pnClient = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnTop = new System.Windows.Forms.Panel();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtLoadBarChart = new Nevron.UI.WinForm.Controls.NButton();
            this.nCBYear = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbFormName = new System.Windows.Forms.Label();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.pnClient.SuspendLayout();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnClient
            // 
            this.pnClient.Controls.Add(this.panel1);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1014, 661);
            this.pnClient.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 121);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1014, 540);
            this.panel1.TabIndex = 2;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.White;
            this.pnTop.Controls.Add(this.nbtChangeExcel);
            this.pnTop.Controls.Add(this.nButton1);
            this.pnTop.Controls.Add(this.nbtLoadBarChart);
            this.pnTop.Controls.Add(this.nCBYear);
            this.pnTop.Controls.Add(this.label1);
            this.pnTop.Controls.Add(this.nLineControl1);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1014, 121);
            this.pnTop.TabIndex = 0;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(796, 88);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtChangeExcel.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 36;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // nButton1
            // 
            this.nButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nButton1.ButtonRoundedEdgeValue = 10F;
            this.nButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nButton1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nButton1.Location = new System.Drawing.Point(902, 88);
            this.nButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nButton1.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nButton1.Size = new System.Drawing.Size(100, 20);
            this.nButton1.TabIndex = 29;
            this.nButton1.Text = "필터설정";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // nbtLoadBarChart
            // 
            this.nbtLoadBarChart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtLoadBarChart.ButtonRoundedEdgeValue = 10F;
            this.nbtLoadBarChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtLoadBarChart.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtLoadBarChart.Location = new System.Drawing.Point(902, 61);
            this.nbtLoadBarChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtLoadBarChart.Name = "nbtLoadBarChart";
            this.nbtLoadBarChart.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtLoadBarChart.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtLoadBarChart.Size = new System.Drawing.Size(100, 20);
            this.nbtLoadBarChart.TabIndex = 27;
            this.nbtLoadBarChart.Text = "검    색";
            this.nbtLoadBarChart.UseVisualStyleBackColor = false;
            this.nbtLoadBarChart.Click += new System.EventHandler(this.nbtLoadBarChart_Click);
            // 
            // nCBYear
            // 
            this.nCBYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nCBYear.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nCBYear.Location = new System.Drawing.Point(796, 61);
            this.nCBYear.Name = "nCBYear";
            this.nCBYear.Size = new System.Drawing.Size(100, 22);
            this.nCBYear.TabIndex = 4;
            this.nCBYear.Text = "nComboBox1";
            this.nCBYear.SelectedIndexChanged += new System.EventHandler(this.nCBYear_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(729, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "기간선택 :";
            // 
            // nLineControl1
            // 
            this.nLineControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.nLineControl1.Location = new System.Drawing.Point(0, 115);
            this.nLineControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(1000, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // lbFormName
            // 
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(178)))), ((int)(((byte)(197)))));
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1014, 56);
            this.lbFormName.TabIndex = 1;
            this.lbFormName.Text = "필터 검색 뷰어";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 661);
            this.Controls.Add(this.pnClient);
            this.Name = "FormFilter";
            this.Text = "FormFilter";
            this.pnClient.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DradaRel.NormalService.PatControl.DBuffPanel pnClient;
        private System.Windows.Forms.Panel pnTop;
        private Nevron.UI.WinForm.Controls.NComboBox nCBYear;
        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbFormName;
        private System.Windows.Forms.Panel panel1;
        private Nevron.UI.WinForm.Controls.NButton nbtLoadBarChart;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
    }
}
