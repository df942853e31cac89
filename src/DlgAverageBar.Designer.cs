namespace DradaRel
{
    partial class DlgAverageBar
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgAverageBar));
            this.BarChart = new Nevron.Chart.WinForm.NChartControl();
            this.nbtPrint = new Nevron.UI.WinForm.Controls.NButton();
            this.lbInformation = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BarChart
            // 
            this.BarChart.AutoRefresh = false;
            this.BarChart.BackColor = System.Drawing.SystemColors.Control;
            this.BarChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarChart.InputKeys = new System.Windows.Forms.Keys[0];
            this.BarChart.Location = new System.Drawing.Point(0, 0);
            this.BarChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BarChart.Name = "BarChart";
            this.BarChart.Size = new System.Drawing.Size(742, 522);
            this.BarChart.State = ((Nevron.Chart.WinForm.NState)(resources.GetObject("BarChart.State")));
            this.BarChart.TabIndex = 0;
            this.BarChart.Text = "nChartControl1";
            this.BarChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BarChart_MouseDown);
            this.BarChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.BarChart_MouseMove);
            // 
            // nbtPrint
            // 
            this.nbtPrint.ButtonRoundedEdgeValue = 10F;
            this.nbtPrint.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtPrint.Location = new System.Drawing.Point(644, 14);
            this.nbtPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtPrint.Name = "nbtPrint";
            this.nbtPrint.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Warning;
            this.nbtPrint.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtPrint.Size = new System.Drawing.Size(100, 20);
            this.nbtPrint.TabIndex = 15;
            this.nbtPrint.Text = "인         쇄";
            this.nbtPrint.UseVisualStyleBackColor = false;
            this.nbtPrint.Click += new System.EventHandler(this.nbtPrint_Click);
            // 
            // lbInformation
            // 
            this.lbInformation.AutoSize = true;
            this.lbInformation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbInformation.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInformation.Location = new System.Drawing.Point(23, 69);
            this.lbInformation.Name = "lbInformation";
            this.lbInformation.Size = new System.Drawing.Size(32, 12);
            this.lbInformation.TabIndex = 16;
            this.lbInformation.Text = "label";
            // 
            // DlgAverageBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(742, 522);
            this.Controls.Add(this.lbInformation);
            this.Controls.Add(this.nbtPrint);
            this.Controls.Add(this.BarChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximumSize = new System.Drawing.Size(758, 560);
            this.MinimumSize = new System.Drawing.Size(758, 560);
            this.Name = "DlgAverageBar";
            this.Text = "환자분류군 전체 평균";
            this.Load += new System.EventHandler(this.DlgAverageBar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private Nevron.Chart.WinForm.NChartControl BarChart;
        private Nevron.UI.WinForm.Controls.NButton nbtPrint;
        private System.Windows.Forms.Label lbInformation;
    }
}
