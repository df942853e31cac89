namespace DradaRel
{
    partial class PatClassDecControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tbLayoutpn_Control = new System.Windows.Forms.TableLayoutPanel();
            this.SuspendLayout();
            // 
            // tbLayoutpn_Control
            // 
            this.tbLayoutpn_Control.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Control.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Control.ColumnCount = 5;
            this.tbLayoutpn_Control.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tbLayoutpn_Control.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutpn_Control.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Control.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Control.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLayoutpn_Control.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Control.Location = new System.Drawing.Point(0, 0);
            this.tbLayoutpn_Control.Name = "tbLayoutpn_Control";
            this.tbLayoutpn_Control.RowCount = 1;
            this.tbLayoutpn_Control.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Control.Size = new System.Drawing.Size(1409, 35);
            this.tbLayoutpn_Control.TabIndex = 1;
            // 
            // PatClassDecControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbLayoutpn_Control);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PatClassDecControl";
            this.Size = new System.Drawing.Size(1409, 35);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Control;
    }
}
