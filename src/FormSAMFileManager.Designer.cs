namespace DradaRel
{
    partial class FormSAMFileManager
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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bwWait = new System.ComponentModel.BackgroundWorker();
            this.pnClient = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.panel1 = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.panel2 = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.nbtAllKill = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtConvert = new Nevron.UI.WinForm.Controls.NButton();
            this.lbPage5 = new System.Windows.Forms.Label();
            this.lbPage4 = new System.Windows.Forms.Label();
            this.lbPage3 = new System.Windows.Forms.Label();
            this.lbPage2 = new System.Windows.Forms.Label();
            this.lbPage1 = new System.Windows.Forms.Label();
            this.btEndPage = new System.Windows.Forms.Button();
            this.btNextPageRow = new System.Windows.Forms.Button();
            this.btNextPage = new System.Windows.Forms.Button();
            this.btPrePage = new System.Windows.Forms.Button();
            this.btPrePageRow = new System.Windows.Forms.Button();
            this.btStartPage = new System.Windows.Forms.Button();
            this.ndgvSAMFileList = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTop = new DradaRel.NormalService.PatControl.DBuffPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.pnClient.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvSAMFileList)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // bwWait
            // 
            this.bwWait.WorkerReportsProgress = true;
            this.bwWait.WorkerSupportsCancellation = true;
            // 
            // pnClient
            // 
            this.pnClient.Controls.Add(this.panel1);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1131, 645);
            this.pnClient.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picLoading);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ndgvSAMFileList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1131, 568);
            this.panel1.TabIndex = 8;
            this.panel1.Resize += new System.EventHandler(this.panel1_Resize);
            // 
            // picLoading
            // 
            this.picLoading.Image = global::DradaRel.Properties.Resources.loading1;
            this.picLoading.Location = new System.Drawing.Point(277, 44);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(580, 435);
            this.picLoading.TabIndex = 23;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.nButton1);
            this.panel2.Controls.Add(this.nbtAllKill);
            this.panel2.Controls.Add(this.nbtConvert);
            this.panel2.Controls.Add(this.lbPage5);
            this.panel2.Controls.Add(this.lbPage4);
            this.panel2.Controls.Add(this.lbPage3);
            this.panel2.Controls.Add(this.lbPage2);
            this.panel2.Controls.Add(this.lbPage1);
            this.panel2.Controls.Add(this.btEndPage);
            this.panel2.Controls.Add(this.btNextPageRow);
            this.panel2.Controls.Add(this.btNextPage);
            this.panel2.Controls.Add(this.btPrePage);
            this.panel2.Controls.Add(this.btPrePageRow);
            this.panel2.Controls.Add(this.btStartPage);
            this.panel2.Location = new System.Drawing.Point(289, 395);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(553, 83);
            this.panel2.TabIndex = 24;
            // 
            // nbtAllKill
            // 
            this.nbtAllKill.Border.BaseColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nbtAllKill.ButtonProperties.ImageSize = new System.Drawing.Size(190, 60);
            this.nbtAllKill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtAllKill.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtAllKill.Location = new System.Drawing.Point(377, 3);
            this.nbtAllKill.Name = "nbtAllKill";
            this.nbtAllKill.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(130)))), ((int)(((byte)(153)))));
            this.nbtAllKill.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VisualStudio2008;
            this.nbtAllKill.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtAllKill.Size = new System.Drawing.Size(172, 27);
            this.nbtAllKill.TabIndex = 3;
            this.nbtAllKill.Text = "모든 평가표 삭제";
            this.nbtAllKill.UseVisualStyleBackColor = false;
            this.nbtAllKill.Click += new System.EventHandler(this.nbtAllKill_Click);
            // 
            // nbtConvert
            // 
            this.nbtConvert.Border.BaseColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nbtConvert.ButtonProperties.ImageSize = new System.Drawing.Size(190, 60);
            this.nbtConvert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtConvert.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtConvert.Location = new System.Drawing.Point(199, 3);
            this.nbtConvert.Name = "nbtConvert";
            this.nbtConvert.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(130)))), ((int)(((byte)(153)))));
            this.nbtConvert.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VisualStudio2008;
            this.nbtConvert.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtConvert.Size = new System.Drawing.Size(172, 27);
            this.nbtConvert.TabIndex = 3;
            this.nbtConvert.Text = "환자평가파일찾기";
            this.nbtConvert.UseVisualStyleBackColor = false;
            this.nbtConvert.Click += new System.EventHandler(this.nbtConvert_Click);
            // 
            // lbPage5
            // 
            this.lbPage5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbPage5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPage5.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPage5.Location = new System.Drawing.Point(352, 44);
            this.lbPage5.Name = "lbPage5";
            this.lbPage5.Size = new System.Drawing.Size(40, 30);
            this.lbPage5.TabIndex = 22;
            this.lbPage5.Text = "5";
            this.lbPage5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPage5.Click += new System.EventHandler(this.lbPage5_Click);
            // 
            // lbPage4
            // 
            this.lbPage4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbPage4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPage4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPage4.Location = new System.Drawing.Point(306, 44);
            this.lbPage4.Name = "lbPage4";
            this.lbPage4.Size = new System.Drawing.Size(40, 30);
            this.lbPage4.TabIndex = 21;
            this.lbPage4.Text = "4";
            this.lbPage4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPage4.Click += new System.EventHandler(this.lbPage4_Click);
            // 
            // lbPage3
            // 
            this.lbPage3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPage3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPage3.Location = new System.Drawing.Point(260, 44);
            this.lbPage3.Name = "lbPage3";
            this.lbPage3.Size = new System.Drawing.Size(40, 30);
            this.lbPage3.TabIndex = 20;
            this.lbPage3.Text = "3";
            this.lbPage3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPage3.Click += new System.EventHandler(this.lbPage3_Click);
            // 
            // lbPage2
            // 
            this.lbPage2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPage2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPage2.Location = new System.Drawing.Point(214, 44);
            this.lbPage2.Name = "lbPage2";
            this.lbPage2.Size = new System.Drawing.Size(40, 30);
            this.lbPage2.TabIndex = 19;
            this.lbPage2.Text = "2";
            this.lbPage2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPage2.Click += new System.EventHandler(this.lbPage2_Click);
            // 
            // lbPage1
            // 
            this.lbPage1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPage1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPage1.Location = new System.Drawing.Point(168, 44);
            this.lbPage1.Name = "lbPage1";
            this.lbPage1.Size = new System.Drawing.Size(40, 30);
            this.lbPage1.TabIndex = 18;
            this.lbPage1.Text = "1";
            this.lbPage1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPage1.Click += new System.EventHandler(this.lbPage1_Click);
            // 
            // btEndPage
            // 
            this.btEndPage.Image = global::DradaRel.Properties.Resources.skip_forward;
            this.btEndPage.Location = new System.Drawing.Point(497, 39);
            this.btEndPage.Name = "btEndPage";
            this.btEndPage.Size = new System.Drawing.Size(40, 40);
            this.btEndPage.TabIndex = 17;
            this.btEndPage.Tag = "끝";
            this.btEndPage.UseVisualStyleBackColor = true;
            this.btEndPage.Click += new System.EventHandler(this.btEndPage_Click);
            // 
            // btNextPageRow
            // 
            this.btNextPageRow.Image = global::DradaRel.Properties.Resources.fast_forward;
            this.btNextPageRow.Location = new System.Drawing.Point(451, 39);
            this.btNextPageRow.Name = "btNextPageRow";
            this.btNextPageRow.Size = new System.Drawing.Size(40, 40);
            this.btNextPageRow.TabIndex = 16;
            this.btNextPageRow.Tag = "다음 줄";
            this.btNextPageRow.UseVisualStyleBackColor = true;
            this.btNextPageRow.Click += new System.EventHandler(this.btNextPageRow_Click);
            // 
            // btNextPage
            // 
            this.btNextPage.Image = global::DradaRel.Properties.Resources.play;
            this.btNextPage.Location = new System.Drawing.Point(405, 39);
            this.btNextPage.Name = "btNextPage";
            this.btNextPage.Size = new System.Drawing.Size(40, 40);
            this.btNextPage.TabIndex = 15;
            this.btNextPage.Tag = "다음";
            this.btNextPage.UseVisualStyleBackColor = true;
            this.btNextPage.Click += new System.EventHandler(this.btNextPage_Click);
            // 
            // btPrePage
            // 
            this.btPrePage.Image = global::DradaRel.Properties.Resources.back_play;
            this.btPrePage.Location = new System.Drawing.Point(116, 39);
            this.btPrePage.Name = "btPrePage";
            this.btPrePage.Size = new System.Drawing.Size(40, 40);
            this.btPrePage.TabIndex = 14;
            this.btPrePage.Tag = "이전";
            this.btPrePage.UseVisualStyleBackColor = true;
            this.btPrePage.Click += new System.EventHandler(this.btPrePage_Click);
            // 
            // btPrePageRow
            // 
            this.btPrePageRow.Image = global::DradaRel.Properties.Resources.rewind;
            this.btPrePageRow.Location = new System.Drawing.Point(70, 39);
            this.btPrePageRow.Name = "btPrePageRow";
            this.btPrePageRow.Size = new System.Drawing.Size(40, 40);
            this.btPrePageRow.TabIndex = 13;
            this.btPrePageRow.Tag = "이전 줄";
            this.btPrePageRow.UseVisualStyleBackColor = true;
            this.btPrePageRow.Click += new System.EventHandler(this.btPrePageRow_Click);
            // 
            // btStartPage
            // 
            this.btStartPage.Image = global::DradaRel.Properties.Resources.skip_backward;
            this.btStartPage.Location = new System.Drawing.Point(24, 39);
            this.btStartPage.Name = "btStartPage";
            this.btStartPage.Size = new System.Drawing.Size(40, 40);
            this.btStartPage.TabIndex = 12;
            this.btStartPage.Tag = "처음";
            this.btStartPage.UseVisualStyleBackColor = true;
            this.btStartPage.Click += new System.EventHandler(this.btStartPage_Click);
            // 
            // ndgvSAMFileList
            // 
            this.ndgvSAMFileList.AllowUserToAddRows = false;
            this.ndgvSAMFileList.AllowUserToDeleteRows = false;
            this.ndgvSAMFileList.AllowUserToResizeColumns = false;
            this.ndgvSAMFileList.AllowUserToResizeRows = false;
            this.ndgvSAMFileList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ndgvSAMFileList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvSAMFileList.ColumnHeadersHeight = 30;
            this.ndgvSAMFileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ndgvSAMFileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.ndgvSAMFileList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ndgvSAMFileList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvSAMFileList.Location = new System.Drawing.Point(289, 44);
            this.ndgvSAMFileList.Name = "ndgvSAMFileList";
            this.ndgvSAMFileList.ReadOnly = true;
            this.ndgvSAMFileList.RowHeadersVisible = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ndgvSAMFileList.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ndgvSAMFileList.RowTemplate.Height = 28;
            this.ndgvSAMFileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ndgvSAMFileList.Size = new System.Drawing.Size(553, 312);
            this.ndgvSAMFileList.TabIndex = 8;
            this.ndgvSAMFileList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ndgvSAMFileList_CellMouseClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 400;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.label1);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1131, 77);
            this.pnTop.TabIndex = 6;
            this.pnTop.Resize += new System.EventHandler(this.pnTop_Resize);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(178)))), ((int)(((byte)(197)))));
            this.label1.Location = new System.Drawing.Point(298, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(508, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = "환    자    평    가    표    등    록";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 400;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // nButton1
            // 
            this.nButton1.Border.BaseColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nButton1.ButtonProperties.ImageSize = new System.Drawing.Size(190, 60);
            this.nButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nButton1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nButton1.Location = new System.Drawing.Point(21, 3);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(130)))), ((int)(((byte)(153)))));
            this.nButton1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.VisualStudio2008;
            this.nButton1.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nButton1.Size = new System.Drawing.Size(172, 27);
            this.nButton1.TabIndex = 23;
            this.nButton1.Text = "SAM파일복호화";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // FormSAMFileManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 645);
            this.Controls.Add(this.pnClient);
            this.Name = "FormSAMFileManager";
            this.Text = "SAM 파일 관리";
            this.pnClient.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvSAMFileList)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button btPrePageRow;
        private System.Windows.Forms.Button btStartPage;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvSAMFileList;
        private System.Windows.Forms.Label lbPage5;
        private System.Windows.Forms.Label lbPage4;
        private System.Windows.Forms.Label lbPage3;
        private System.Windows.Forms.Label lbPage2;
        private System.Windows.Forms.Label lbPage1;
        private System.Windows.Forms.Button btEndPage;
        private System.Windows.Forms.Button btNextPageRow;
        private System.Windows.Forms.Button btNextPage;
        private System.Windows.Forms.Button btPrePage;
        private System.Windows.Forms.PictureBox picLoading;
        private Nevron.UI.WinForm.Controls.NButton nbtConvert;
        private System.ComponentModel.BackgroundWorker bwWait;
        private DradaRel.NormalService.PatControl.DBuffPanel pnTop;
        private System.Windows.Forms.Label label1;
        private DradaRel.NormalService.PatControl.DBuffPanel panel2;
        public DradaRel.NormalService.PatControl.DBuffPanel pnClient;
        private DradaRel.NormalService.PatControl.DBuffPanel panel1;
        private Nevron.UI.WinForm.Controls.NButton nbtAllKill;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
    }
}
