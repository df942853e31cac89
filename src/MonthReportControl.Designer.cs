namespace DradaRel
{
    partial class MonthReportControl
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

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lbReportTitle = new System.Windows.Forms.Label();
            this.nDataReport = new Nevron.UI.WinForm.Controls.NDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nDataReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lbReportTitle
            // 
            this.lbReportTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbReportTitle.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbReportTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lbReportTitle.Location = new System.Drawing.Point(0, 0);
            this.lbReportTitle.Name = "lbReportTitle";
            this.lbReportTitle.Size = new System.Drawing.Size(900, 32);
            this.lbReportTitle.TabIndex = 0;
            this.lbReportTitle.Text = "label1";
            this.lbReportTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nDataReport
            // 
            this.nDataReport.AllowUserToAddRows = false;
            this.nDataReport.AllowUserToDeleteRows = false;
            this.nDataReport.AllowUserToResizeRows = false;
            this.nDataReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.nDataReport.BackgroundColor = System.Drawing.Color.White;
            this.nDataReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.nDataReport.ColumnHeadersHeight = 24;
            this.nDataReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nDataReport.Location = new System.Drawing.Point(0, 32);
            this.nDataReport.Name = "nDataReport";
            this.nDataReport.ReadOnly = true;
            this.nDataReport.RowHeadersVisible = false;
            this.nDataReport.RowTemplate.Height = 23;
            this.nDataReport.Size = new System.Drawing.Size(900, 106);
            this.nDataReport.TabIndex = 1;
            // 
            // MonthReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.nDataReport);
            this.Controls.Add(this.lbReportTitle);
            this.Name = "MonthReportControl";
            this.Size = new System.Drawing.Size(900, 138);
            ((System.ComponentModel.ISupportInitialize)(this.nDataReport)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label lbReportTitle;
        public Nevron.UI.WinForm.Controls.NDataGridView nDataReport;
    }
}
