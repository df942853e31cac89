namespace DradaRel
{
    partial class DlgPrintReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPrintReport));
            this.mReportView = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // mReportView
            // 
            this.mReportView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mReportView.LocalReport.ReportEmbeddedResource = "DradaRel.RptPatScore.rdlc";
            this.mReportView.Location = new System.Drawing.Point(0, 0);
            this.mReportView.Name = "mReportView";
            this.mReportView.Size = new System.Drawing.Size(1131, 770);
            this.mReportView.TabIndex = 1;
            // 
            // DlgPrintReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 770);
            this.Controls.Add(this.mReportView);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPrintReport";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.DlgPrintReport_Load);
            this.Shown += new System.EventHandler(this.DlgPrintReport_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgPrintReport_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Reporting.WinForms.ReportViewer mReportView;
    }
}
