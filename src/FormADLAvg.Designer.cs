namespace DradaRel
{
    partial class FormADLAvg
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel pnClient;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbFormName;
        private Nevron.UI.WinForm.Controls.NComboBox nCBYear;
        private System.Windows.Forms.Label label2;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private Nevron.Chart.WinForm.NChartControl nChart;
        private Nevron.UI.WinForm.Controls.NDataGridView nTable;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private string ExcelFileName = null;
        private string SaveFilePath = null;
        private DradaRel.DBCtrl.MDData myMDData;
        //==================================================================
        //20150519 월ADL평균
        private string InitialYear = null;
        private string InitialMonth = null;
        private System.Data.DataTable dtADL = null;
        //==================================================================
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormADLAvg));
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.nChart = new Nevron.Chart.WinForm.NChartControl();
            this.nTable = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.pnTop = new System.Windows.Forms.Panel();
            this.nCBYear = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbFormName = new System.Windows.Forms.Label();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nTable)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnClient
            // 
            this.pnClient.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnClient.Controls.Add(this.panel2);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 3;
            this.pnClient.Resize += new System.EventHandler(this.pnClient_Resize);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.nChart);
            this.panel2.Controls.Add(this.nTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 121);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.MinimumSize = new System.Drawing.Size(896, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 531);
            this.panel2.TabIndex = 3;
            // 
            // nChart
            // 
            this.nChart.AutoRefresh = false;
            this.nChart.BackColor = System.Drawing.SystemColors.Control;
            this.nChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nChart.InputKeys = new System.Windows.Forms.Keys[0];
            this.nChart.Location = new System.Drawing.Point(0, 93);
            this.nChart.Name = "nChart";
            this.nChart.Size = new System.Drawing.Size(1016, 438);
            this.nChart.State = ((Nevron.Chart.WinForm.NState)(resources.GetObject("nChart.State")));
            this.nChart.TabIndex = 2;
            this.nChart.Text = "nChartControl1";
            this.nChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nChart_MouseMove);
            // 
            // nTable
            // 
            this.nTable.AllowUserToAddRows = false;
            this.nTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.nTable.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.nTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.nTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.nTable.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.nTable.Location = new System.Drawing.Point(0, 0);
            this.nTable.Name = "nTable";
            this.nTable.RowTemplate.Height = 23;
            this.nTable.Size = new System.Drawing.Size(1016, 93);
            this.nTable.TabIndex = 1;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.nbtChangeExcel);
            this.pnTop.Controls.Add(this.nCBYear);
            this.pnTop.Controls.Add(this.label2);
            this.pnTop.Controls.Add(this.nLineControl1);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 121);
            this.pnTop.TabIndex = 2;
            this.pnTop.Resize += new System.EventHandler(this.pnTop_Resize);
            // 
            // nCBYear
            // 
            this.nCBYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nCBYear.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nCBYear.Location = new System.Drawing.Point(892, 86);
            this.nCBYear.Name = "nCBYear";
            this.nCBYear.Size = new System.Drawing.Size(100, 22);
            this.nCBYear.TabIndex = 30;
            this.nCBYear.Text = "nComboBox1";
            this.nCBYear.SelectedIndexChanged += new System.EventHandler(this.nCBYear_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(826, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "기간선택 :";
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
            this.lbFormName.Size = new System.Drawing.Size(1016, 56);
            this.lbFormName.TabIndex = 0;
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(720, 88);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.OrangeSoda;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.AllRounded;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 30;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // FormADLAvg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Name = "FormADLAvg";
            this.Text = "FormADLAvg";
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nTable)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
