namespace DradaRel
{
    partial class DlgPETitle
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

        private void InitializeComponent()
        {
            this.wbPEPage = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // wbPEPage
            // 
            this.wbPEPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPEPage.Location = new System.Drawing.Point(0, 0);
            this.wbPEPage.Name = "wbPEPage";
            this.wbPEPage.Size = new System.Drawing.Size(640, 480);
            this.wbPEPage.TabIndex = 0;
            // 
            // DlgPETitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.wbPEPage);
            this.Name = "DlgPETitle";
            this.Text = "적정성평가 지표 설명";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbPEPage;
    }
}
