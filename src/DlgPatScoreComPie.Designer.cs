namespace DradaRel
{
    partial class DlgPatScoreComPie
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPatScoreComPie));
            this.PieChart = new Nevron.Chart.WinForm.NChartControl();
            this.nbtPrint = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // PieChart
            // 
            this.PieChart.AutoRefresh = false;
            this.PieChart.BackColor = System.Drawing.SystemColors.Control;
            this.PieChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PieChart.InputKeys = new System.Windows.Forms.Keys[0];
            this.PieChart.Location = new System.Drawing.Point(0, 0);
            this.PieChart.Name = "PieChart";
            this.PieChart.Size = new System.Drawing.Size(604, 477);
            this.PieChart.State = ((Nevron.Chart.WinForm.NState)(resources.GetObject("PieChart.State")));
            this.PieChart.TabIndex = 0;
            this.PieChart.Text = "nChartControl1";
            this.PieChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PieChart_MouseDown);
            this.PieChart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PieChart_MouseMove);
            // 
            // nbtPrint
            // 
            this.nbtPrint.ButtonRoundedEdgeValue = 10F;
            this.nbtPrint.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtPrint.Location = new System.Drawing.Point(505, 451);
            this.nbtPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtPrint.Name = "nbtPrint";
            this.nbtPrint.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Blue;
            this.nbtPrint.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtPrint.Size = new System.Drawing.Size(100, 20);
            this.nbtPrint.TabIndex = 16;
            this.nbtPrint.Text = "인         쇄";
            this.nbtPrint.UseVisualStyleBackColor = false;
            this.nbtPrint.Click += new System.EventHandler(this.nbtPrint_Click);
            // 
            // DlgPatScoreComPie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(604, 477);
            this.Controls.Add(this.nbtPrint);
            this.Controls.Add(this.PieChart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximumSize = new System.Drawing.Size(620, 515);
            this.MinimumSize = new System.Drawing.Size(620, 515);
            this.Name = "DlgPatScoreComPie";
            this.Text = "환자등급구성비율";
            this.Load += new System.EventHandler(this.DlgPatScoreComPie_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private Nevron.Chart.WinForm.NChartControl PieChart;
        private Nevron.UI.WinForm.Controls.NButton nbtPrint;
    }
}
