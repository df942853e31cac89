namespace DradaRel
{
    partial class DlgPatMonthScore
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
            this.pnList = new System.Windows.Forms.Panel();
            this.lbxPatList = new System.Windows.Forms.ListBox();
            this.pnTop = new System.Windows.Forms.Panel();
            this.nbtPrint = new Nevron.UI.WinForm.Controls.NButton();
            this.lbTitle = new System.Windows.Forms.Label();
            this.ndgvData = new System.Windows.Forms.DataGridView();
            this.pnList.SuspendLayout();
            this.pnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnList
            // 
            this.pnList.Controls.Add(this.lbxPatList);
            this.pnList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnList.Location = new System.Drawing.Point(0, 0);
            this.pnList.Name = "pnList";
            this.pnList.Padding = new System.Windows.Forms.Padding(10);
            this.pnList.Size = new System.Drawing.Size(160, 420);
            this.pnList.TabIndex = 0;
            // 
            // lbxPatList
            // 
            this.lbxPatList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbxPatList.ItemHeight = 12;
            this.lbxPatList.Location = new System.Drawing.Point(10, 10);
            this.lbxPatList.Name = "lbxPatList";
            this.lbxPatList.Size = new System.Drawing.Size(140, 400);
            this.lbxPatList.TabIndex = 0;
            this.lbxPatList.SelectedIndexChanged += new System.EventHandler(this.lbxPatList_SelectedIndexChanged);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.nbtPrint);
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(160, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(760, 58);
            this.pnTop.TabIndex = 1;
            // 
            // nbtPrint
            // 
            this.nbtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtPrint.Location = new System.Drawing.Point(650, 31);
            this.nbtPrint.Name = "nbtPrint";
            this.nbtPrint.Size = new System.Drawing.Size(100, 20);
            this.nbtPrint.TabIndex = 1;
            this.nbtPrint.Text = "출력";
            this.nbtPrint.Click += new System.EventHandler(this.nbtPrint_Click);
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.Location = new System.Drawing.Point(10, 10);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(620, 40);
            this.lbTitle.TabIndex = 0;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.ndgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ndgvData.Location = new System.Drawing.Point(160, 58);
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.ReadOnly = true;
            this.ndgvData.RowHeadersVisible = false;
            this.ndgvData.Size = new System.Drawing.Size(760, 362);
            this.ndgvData.TabIndex = 2;
            // 
            // DlgPatMonthScore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(920, 420);
            this.Controls.Add(this.ndgvData);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.pnList);
            this.Name = "DlgPatMonthScore";
            this.Text = "환자별 월별 분류군";
            this.pnList.ResumeLayout(false);
            this.pnTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnList;
        private System.Windows.Forms.ListBox lbxPatList;
        private System.Windows.Forms.Panel pnTop;
        private Nevron.UI.WinForm.Controls.NButton nbtPrint;
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.DataGridView ndgvData;
    }
}
