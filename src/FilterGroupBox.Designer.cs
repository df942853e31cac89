namespace DradaRel
{
    partial class FilterGroupBox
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
            this.ncbSubTitle = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.SuspendLayout();
            // 
            // ncbSubTitle
            // 
            this.ncbSubTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ncbSubTitle.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ncbSubTitle.Location = new System.Drawing.Point(5, 5);
            this.ncbSubTitle.Name = "ncbSubTitle";
            this.ncbSubTitle.Size = new System.Drawing.Size(165, 30);
            this.ncbSubTitle.TabIndex = 0;
            this.ncbSubTitle.Text = "nCheckBox1";
            // 
            // FilterGroupBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ncbSubTitle);
            this.Name = "FilterGroupBox";
            this.Size = new System.Drawing.Size(175, 100);
            this.ResumeLayout(false);

        }

        #endregion

        public Nevron.UI.WinForm.Controls.NCheckBox ncbSubTitle;
    }
}
