namespace DradaRel
{
    partial class DlgWhoIsClass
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.pnTop = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ndgvData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 58);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1080, 358);
            this.panel2.TabIndex = 5;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.ndgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvData.Location = new System.Drawing.Point(20, 18);
            this.ndgvData.Margin = new System.Windows.Forms.Padding(13, 12, 13, 12);
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.ReadOnly = true;
            this.ndgvData.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.GhostWhite;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvData.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvData.RowTemplate.Height = 27;
            this.ndgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ndgvData.Size = new System.Drawing.Size(1038, 328);
            this.ndgvData.TabIndex = 0;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1080, 58);
            this.pnTop.TabIndex = 4;
            // 
            // lbTitle
            // 
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.lbTitle.Size = new System.Drawing.Size(1080, 58);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "label1";
            // 
            // DlgWhoIsClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1080, 416);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnTop);
            this.Name = "DlgWhoIsClass";
            this.Text = "환자분류 상세";
            this.Shown += new System.EventHandler(this.DlgWhoIsClass_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbTitle;
    }
}

