namespace DradaRel
{
    partial class DlgPE_BetterHigh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_BetterHigh));
            this.lbTitle = new System.Windows.Forms.Label();
            this.lbPercent = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ngbDenominator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.ndgvDenominator = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbDenominatorPatCnt = new System.Windows.Forms.Label();
            this.lbDenominatorText = new System.Windows.Forms.Label();
            this.ngbNumerator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lbNumeratorDetail = new System.Windows.Forms.Label();
            this.ndgvNumerator = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbNumeratorPatCnt = new System.Windows.Forms.Label();
            this.lbNumeratorText = new System.Windows.Forms.Label();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.panel2.SuspendLayout();
            this.ngbDenominator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).BeginInit();
            this.ngbNumerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Gulim", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitle.ForeColor = System.Drawing.Color.Black;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Padding = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.lbTitle.Size = new System.Drawing.Size(624, 51);
            this.lbTitle.TabIndex = 3;
            this.lbTitle.Text = "label1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbPercent
            // 
            this.lbPercent.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPercent.Font = new System.Drawing.Font("Malgun Gothic", 30F, System.Drawing.FontStyle.Bold);
            this.lbPercent.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbPercent.Location = new System.Drawing.Point(0, 51);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbPercent.Size = new System.Drawing.Size(624, 59);
            this.lbPercent.TabIndex = 4;
            this.lbPercent.Text = "label2";
            this.lbPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ngbDenominator);
            this.panel2.Controls.Add(this.ngbNumerator);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 110);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 652);
            this.panel2.TabIndex = 10;
            // 
            // ngbDenominator
            // 
            this.ngbDenominator.BackColor = System.Drawing.Color.White;
            this.ngbDenominator.Controls.Add(this.ndgvDenominator);
            this.ngbDenominator.Controls.Add(this.lbDenominatorPatCnt);
            this.ngbDenominator.Controls.Add(this.lbDenominatorText);
            this.ngbDenominator.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbDenominator.Location = new System.Drawing.Point(14, 159);
            this.ngbDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Name = "ngbDenominator";
            this.ngbDenominator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Size = new System.Drawing.Size(589, 171);
            this.ngbDenominator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Office2007;
            this.ngbDenominator.TabIndex = 1;
            this.ngbDenominator.TabStop = false;
            this.ngbDenominator.Text = "분모";
            // 
            // ndgvDenominator
            // 
            this.ndgvDenominator.AllowUserToAddRows = false;
            this.ndgvDenominator.AllowUserToDeleteRows = false;
            this.ndgvDenominator.AllowUserToResizeColumns = false;
            this.ndgvDenominator.AllowUserToResizeRows = false;
            this.ndgvDenominator.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvDenominator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvDenominator.ColumnHeadersVisible = false;
            this.ndgvDenominator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.ndgvDenominator.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvDenominator.Location = new System.Drawing.Point(6, 54);
            this.ndgvDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvDenominator.Name = "ndgvDenominator";
            this.ndgvDenominator.ReadOnly = true;
            this.ndgvDenominator.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvDenominator.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ndgvDenominator.RowTemplate.Height = 27;
            this.ndgvDenominator.Size = new System.Drawing.Size(568, 29);
            this.ndgvDenominator.TabIndex = 18;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = "Column8";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.HeaderText = "Column9";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.HeaderText = "Column10";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // lbDenominatorPatCnt
            // 
            this.lbDenominatorPatCnt.AutoSize = true;
            this.lbDenominatorPatCnt.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbDenominatorPatCnt.Location = new System.Drawing.Point(56, 27);
            this.lbDenominatorPatCnt.Name = "lbDenominatorPatCnt";
            this.lbDenominatorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbDenominatorPatCnt.TabIndex = 3;
            this.lbDenominatorPatCnt.Text = "label2";
            // 
            // lbDenominatorText
            // 
            this.lbDenominatorText.AutoSize = true;
            this.lbDenominatorText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorText.Location = new System.Drawing.Point(7, 27);
            this.lbDenominatorText.Name = "lbDenominatorText";
            this.lbDenominatorText.Size = new System.Drawing.Size(38, 12);
            this.lbDenominatorText.TabIndex = 2;
            this.lbDenominatorText.Text = "label1";
            // 
            // ngbNumerator
            // 
            this.ngbNumerator.BackColor = System.Drawing.Color.White;
            this.ngbNumerator.Controls.Add(this.lbNumeratorDetail);
            this.ngbNumerator.Controls.Add(this.ndgvNumerator);
            this.ngbNumerator.Controls.Add(this.lbNumeratorPatCnt);
            this.ngbNumerator.Controls.Add(this.lbNumeratorText);
            this.ngbNumerator.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbNumerator.Location = new System.Drawing.Point(14, 22);
            this.ngbNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Name = "ngbNumerator";
            this.ngbNumerator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Size = new System.Drawing.Size(590, 124);
            this.ngbNumerator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Office2007;
            this.ngbNumerator.TabIndex = 0;
            this.ngbNumerator.TabStop = false;
            this.ngbNumerator.Text = "분자";
            // 
            // lbNumeratorDetail
            // 
            this.lbNumeratorDetail.AutoSize = true;
            this.lbNumeratorDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbNumeratorDetail.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbNumeratorDetail.Location = new System.Drawing.Point(535, 26);
            this.lbNumeratorDetail.Name = "lbNumeratorDetail";
            this.lbNumeratorDetail.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorDetail.TabIndex = 9;
            this.lbNumeratorDetail.Text = "label3";
            this.lbNumeratorDetail.Visible = false;
            this.lbNumeratorDetail.Click += new System.EventHandler(this.lbNumeratorDetail_Click);
            // 
            // ndgvNumerator
            // 
            this.ndgvNumerator.AllowUserToAddRows = false;
            this.ndgvNumerator.AllowUserToDeleteRows = false;
            this.ndgvNumerator.AllowUserToResizeColumns = false;
            this.ndgvNumerator.AllowUserToResizeRows = false;
            this.ndgvNumerator.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvNumerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvNumerator.ColumnHeadersVisible = false;
            this.ndgvNumerator.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15});
            this.ndgvNumerator.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvNumerator.Location = new System.Drawing.Point(9, 51);
            this.ndgvNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvNumerator.MultiSelect = false;
            this.ndgvNumerator.Name = "ndgvNumerator";
            this.ndgvNumerator.ReadOnly = true;
            this.ndgvNumerator.RowHeadersVisible = false;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvNumerator.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.ndgvNumerator.RowTemplate.Height = 27;
            this.ndgvNumerator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ndgvNumerator.Size = new System.Drawing.Size(568, 29);
            this.ndgvNumerator.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn11.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn15.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // lbNumeratorPatCnt
            // 
            this.lbNumeratorPatCnt.AutoSize = true;
            this.lbNumeratorPatCnt.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbNumeratorPatCnt.Location = new System.Drawing.Point(54, 26);
            this.lbNumeratorPatCnt.Name = "lbNumeratorPatCnt";
            this.lbNumeratorPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorPatCnt.TabIndex = 1;
            this.lbNumeratorPatCnt.Text = "label2";
            // 
            // lbNumeratorText
            // 
            this.lbNumeratorText.AutoSize = true;
            this.lbNumeratorText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNumeratorText.Location = new System.Drawing.Point(5, 26);
            this.lbNumeratorText.Name = "lbNumeratorText";
            this.lbNumeratorText.Size = new System.Drawing.Size(38, 12);
            this.lbNumeratorText.TabIndex = 0;
            this.lbNumeratorText.Text = "label1";
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(500, 70);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Gray;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.RoundedEdge;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 14;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // DlgPE_BetterHigh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(624, 762);
            this.Controls.Add(this.nbtChangeExcel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lbPercent);
            this.Controls.Add(this.lbTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPE_BetterHigh";
            this.Text = "욕창이 개선된 환자분율(고위험군)";
            this.panel2.ResumeLayout(false);
            this.ngbDenominator.ResumeLayout(false);
            this.ngbDenominator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).EndInit();
            this.ngbNumerator.ResumeLayout(false);
            this.ngbNumerator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbPercent;
        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbDenominator;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvDenominator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Label lbDenominatorPatCnt;
        private System.Windows.Forms.Label lbDenominatorText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbNumerator;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvNumerator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.Label lbNumeratorPatCnt;
        private System.Windows.Forms.Label lbNumeratorText;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        private System.Windows.Forms.Label lbNumeratorDetail;

    }
}
