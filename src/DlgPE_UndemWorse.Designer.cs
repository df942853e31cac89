namespace DradaRel
{
    partial class DlgPE_UndemWorse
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

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPE_UndemWorse));
            this.panel2 = new System.Windows.Forms.Panel();
            this.ngbException = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lbExceptionDetail2 = new System.Windows.Forms.Label();
            this.lbExceptionPatCnt2 = new System.Windows.Forms.Label();
            this.lbExceptionText2 = new System.Windows.Forms.Label();
            this.ndgvException2 = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbExceptionDetail1 = new System.Windows.Forms.Label();
            this.lbExceptionPatCnt1 = new System.Windows.Forms.Label();
            this.lbExceptionText1 = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbExceptionDetail = new System.Windows.Forms.Label();
            this.ndgvException1 = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbExceptionPatCnt = new System.Windows.Forms.Label();
            this.lbExceptionText = new System.Windows.Forms.Label();
            this.ngbDenominator = new Nevron.UI.WinForm.Controls.NGroupBox();
            this.lbDenominatorDetail = new System.Windows.Forms.Label();
            this.ndgvDenominator = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnTop = new System.Windows.Forms.Panel();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.lbPercent = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.ngbException.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException1)).BeginInit();
            this.ngbDenominator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).BeginInit();
            this.ngbNumerator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).BeginInit();
            this.pnTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ngbException);
            this.panel2.Controls.Add(this.ngbDenominator);
            this.panel2.Controls.Add(this.ngbNumerator);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 110);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 652);
            this.panel2.TabIndex = 7;
            // 
            // ngbException
            // 
            this.ngbException.BackColor = System.Drawing.Color.White;
            this.ngbException.Controls.Add(this.lbExceptionDetail2);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt2);
            this.ngbException.Controls.Add(this.lbExceptionText2);
            this.ngbException.Controls.Add(this.ndgvException2);
            this.ngbException.Controls.Add(this.lbExceptionDetail1);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt1);
            this.ngbException.Controls.Add(this.lbExceptionText1);
            this.ngbException.Controls.Add(this.nLineControl1);
            this.ngbException.Controls.Add(this.lbExceptionDetail);
            this.ngbException.Controls.Add(this.ndgvException1);
            this.ngbException.Controls.Add(this.lbExceptionPatCnt);
            this.ngbException.Controls.Add(this.lbExceptionText);
            this.ngbException.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbException.Location = new System.Drawing.Point(14, 331);
            this.ngbException.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Name = "ngbException";
            this.ngbException.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbException.Size = new System.Drawing.Size(590, 209);
            this.ngbException.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Default;
            this.ngbException.TabIndex = 2;
            this.ngbException.TabStop = false;
            this.ngbException.Text = "제외";
            // 
            // lbExceptionDetail2
            // 
            this.lbExceptionDetail2.AutoSize = true;
            this.lbExceptionDetail2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExceptionDetail2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionDetail2.ForeColor = System.Drawing.Color.Navy;
            this.lbExceptionDetail2.Location = new System.Drawing.Point(534, 139);
            this.lbExceptionDetail2.Name = "lbExceptionDetail2";
            this.lbExceptionDetail2.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionDetail2.TabIndex = 16;
            this.lbExceptionDetail2.Text = "label3";
            this.lbExceptionDetail2.Visible = false;
            // 
            // lbExceptionPatCnt2
            // 
            this.lbExceptionPatCnt2.AutoSize = true;
            this.lbExceptionPatCnt2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt2.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt2.Location = new System.Drawing.Point(55, 139);
            this.lbExceptionPatCnt2.Name = "lbExceptionPatCnt2";
            this.lbExceptionPatCnt2.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt2.TabIndex = 15;
            this.lbExceptionPatCnt2.Text = "label2";
            // 
            // lbExceptionText2
            // 
            this.lbExceptionText2.AutoSize = true;
            this.lbExceptionText2.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText2.Location = new System.Drawing.Point(6, 139);
            this.lbExceptionText2.Name = "lbExceptionText2";
            this.lbExceptionText2.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText2.TabIndex = 14;
            this.lbExceptionText2.Text = "label1";
            // 
            // ndgvException2
            // 
            this.ndgvException2.AllowUserToAddRows = false;
            this.ndgvException2.AllowUserToDeleteRows = false;
            this.ndgvException2.AllowUserToResizeColumns = false;
            this.ndgvException2.AllowUserToResizeRows = false;
            this.ndgvException2.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvException2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvException2.ColumnHeadersVisible = false;
            this.ndgvException2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
            this.ndgvException2.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvException2.Location = new System.Drawing.Point(8, 165);
            this.ndgvException2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvException2.Name = "ndgvException2";
            this.ndgvException2.ReadOnly = true;
            this.ndgvException2.RowHeadersVisible = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvException2.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.ndgvException2.RowTemplate.Height = 27;
            this.ndgvException2.Size = new System.Drawing.Size(568, 29);
            this.ndgvException2.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn21.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn22.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn23.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn24.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn25.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // lbExceptionDetail1
            // 
            this.lbExceptionDetail1.AutoSize = true;
            this.lbExceptionDetail1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExceptionDetail1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionDetail1.ForeColor = System.Drawing.Color.Navy;
            this.lbExceptionDetail1.Location = new System.Drawing.Point(534, 67);
            this.lbExceptionDetail1.Name = "lbExceptionDetail1";
            this.lbExceptionDetail1.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionDetail1.TabIndex = 12;
            this.lbExceptionDetail1.Text = "label3";
            this.lbExceptionDetail1.Visible = false;
            // 
            // lbExceptionPatCnt1
            // 
            this.lbExceptionPatCnt1.AutoSize = true;
            this.lbExceptionPatCnt1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt1.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt1.Location = new System.Drawing.Point(56, 67);
            this.lbExceptionPatCnt1.Name = "lbExceptionPatCnt1";
            this.lbExceptionPatCnt1.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt1.TabIndex = 11;
            this.lbExceptionPatCnt1.Text = "label2";
            // 
            // lbExceptionText1
            // 
            this.lbExceptionText1.AutoSize = true;
            this.lbExceptionText1.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText1.Location = new System.Drawing.Point(7, 67);
            this.lbExceptionText1.Name = "lbExceptionText1";
            this.lbExceptionText1.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText1.TabIndex = 10;
            this.lbExceptionText1.Text = "label1";
            // 
            // nLineControl1
            // 
            this.nLineControl1.Location = new System.Drawing.Point(5, 52);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(580, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // lbExceptionDetail
            // 
            this.lbExceptionDetail.AutoSize = true;
            this.lbExceptionDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbExceptionDetail.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbExceptionDetail.Location = new System.Drawing.Point(532, 24);
            this.lbExceptionDetail.Name = "lbExceptionDetail";
            this.lbExceptionDetail.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionDetail.TabIndex = 8;
            this.lbExceptionDetail.Text = "label3";
            this.lbExceptionDetail.Visible = false;
            // 
            // ndgvException1
            // 
            this.ndgvException1.AllowUserToAddRows = false;
            this.ndgvException1.AllowUserToDeleteRows = false;
            this.ndgvException1.AllowUserToResizeColumns = false;
            this.ndgvException1.AllowUserToResizeRows = false;
            this.ndgvException1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvException1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvException1.ColumnHeadersVisible = false;
            this.ndgvException1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.ndgvException1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvException1.Location = new System.Drawing.Point(9, 93);
            this.ndgvException1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvException1.Name = "ndgvException1";
            this.ndgvException1.ReadOnly = true;
            this.ndgvException1.RowHeadersVisible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvException1.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.ndgvException1.RowTemplate.Height = 27;
            this.ndgvException1.Size = new System.Drawing.Size(568, 29);
            this.ndgvException1.TabIndex = 6;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // lbExceptionPatCnt
            // 
            this.lbExceptionPatCnt.AutoSize = true;
            this.lbExceptionPatCnt.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionPatCnt.ForeColor = System.Drawing.Color.Red;
            this.lbExceptionPatCnt.Location = new System.Drawing.Point(54, 27);
            this.lbExceptionPatCnt.Name = "lbExceptionPatCnt";
            this.lbExceptionPatCnt.Size = new System.Drawing.Size(44, 12);
            this.lbExceptionPatCnt.TabIndex = 5;
            this.lbExceptionPatCnt.Text = "label2";
            // 
            // lbExceptionText
            // 
            this.lbExceptionText.AutoSize = true;
            this.lbExceptionText.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbExceptionText.Location = new System.Drawing.Point(5, 27);
            this.lbExceptionText.Name = "lbExceptionText";
            this.lbExceptionText.Size = new System.Drawing.Size(38, 12);
            this.lbExceptionText.TabIndex = 4;
            this.lbExceptionText.Text = "label1";
            // 
            // ngbDenominator
            // 
            this.ngbDenominator.BackColor = System.Drawing.Color.White;
            this.ngbDenominator.Controls.Add(this.lbDenominatorDetail);
            this.ngbDenominator.Controls.Add(this.ndgvDenominator);
            this.ngbDenominator.Controls.Add(this.lbDenominatorPatCnt);
            this.ngbDenominator.Controls.Add(this.lbDenominatorText);
            this.ngbDenominator.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ngbDenominator.Location = new System.Drawing.Point(14, 174);
            this.ngbDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Name = "ngbDenominator";
            this.ngbDenominator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbDenominator.Size = new System.Drawing.Size(590, 142);
            this.ngbDenominator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Default;
            this.ngbDenominator.TabIndex = 1;
            this.ngbDenominator.TabStop = false;
            this.ngbDenominator.Text = "분모";
            // 
            // lbDenominatorDetail
            // 
            this.lbDenominatorDetail.AutoSize = true;
            this.lbDenominatorDetail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDenominatorDetail.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbDenominatorDetail.ForeColor = System.Drawing.Color.Navy;
            this.lbDenominatorDetail.Location = new System.Drawing.Point(532, 24);
            this.lbDenominatorDetail.Name = "lbDenominatorDetail";
            this.lbDenominatorDetail.Size = new System.Drawing.Size(44, 12);
            this.lbDenominatorDetail.TabIndex = 7;
            this.lbDenominatorDetail.Text = "label3";
            this.lbDenominatorDetail.Visible = false;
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
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.ndgvDenominator.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvDenominator.Location = new System.Drawing.Point(10, 50);
            this.ndgvDenominator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvDenominator.Name = "ndgvDenominator";
            this.ndgvDenominator.ReadOnly = true;
            this.ndgvDenominator.RowHeadersVisible = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvDenominator.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.ndgvDenominator.RowTemplate.Height = 27;
            this.ndgvDenominator.Size = new System.Drawing.Size(566, 29);
            this.ndgvDenominator.TabIndex = 4;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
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
            this.ngbNumerator.Location = new System.Drawing.Point(14, 12);
            this.ngbNumerator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Name = "ngbNumerator";
            this.ngbNumerator.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ngbNumerator.Size = new System.Drawing.Size(590, 148);
            this.ngbNumerator.Style = Nevron.UI.WinForm.Controls.GroupBoxStyle.Default;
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
            this.lbNumeratorDetail.Location = new System.Drawing.Point(532, 24);
            this.lbNumeratorDetail.Name = "lbNumeratorDetail";
            this.lbNumeratorDetail.Size = new System.Drawing.Size(44, 12);
            this.lbNumeratorDetail.TabIndex = 6;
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
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            this.ndgvNumerator.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.ndgvNumerator.RowTemplate.Height = 27;
            this.ndgvNumerator.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ndgvNumerator.Size = new System.Drawing.Size(568, 29);
            this.ndgvNumerator.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle11;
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
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.Color.White;
            this.pnTop.Controls.Add(this.nbtChangeExcel);
            this.pnTop.Controls.Add(this.lbPercent);
            this.pnTop.Controls.Add(this.lbTitle);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(624, 110);
            this.pnTop.TabIndex = 6;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(503, 71);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Blue;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.Custom;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 20;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // lbPercent
            // 
            this.lbPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPercent.Font = new System.Drawing.Font("Malgun Gothic", 30F, System.Drawing.FontStyle.Bold);
            this.lbPercent.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lbPercent.Location = new System.Drawing.Point(0, 51);
            this.lbPercent.Name = "lbPercent";
            this.lbPercent.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbPercent.Size = new System.Drawing.Size(624, 59);
            this.lbPercent.TabIndex = 1;
            this.lbPercent.Text = "label2";
            this.lbPercent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "label1";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // DlgPE_UndemWorse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(624, 762);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgPE_UndemWorse";
            this.Text = "일상생활수행능력 감퇴환자분율(비치매군)";
            this.TopMost = true;
            this.panel2.ResumeLayout(false);
            this.ngbException.ResumeLayout(false);
            this.ngbException.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvException1)).EndInit();
            this.ngbDenominator.ResumeLayout(false);
            this.ngbDenominator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvDenominator)).EndInit();
            this.ngbNumerator.ResumeLayout(false);
            this.ngbNumerator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvNumerator)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbException;
        private System.Windows.Forms.Label lbExceptionDetail2;
        private System.Windows.Forms.Label lbExceptionPatCnt2;
        private System.Windows.Forms.Label lbExceptionText2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvException2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private System.Windows.Forms.Label lbExceptionDetail1;
        private System.Windows.Forms.Label lbExceptionPatCnt1;
        private System.Windows.Forms.Label lbExceptionText1;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbExceptionDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvException1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.Label lbExceptionPatCnt;
        private System.Windows.Forms.Label lbExceptionText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbDenominator;
        private System.Windows.Forms.Label lbDenominatorDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvDenominator;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label lbDenominatorPatCnt;
        private System.Windows.Forms.Label lbDenominatorText;
        private Nevron.UI.WinForm.Controls.NGroupBox ngbNumerator;
        private System.Windows.Forms.Label lbNumeratorDetail;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvNumerator;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.Label lbNumeratorPatCnt;
        private System.Windows.Forms.Label lbNumeratorText;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbPercent;
        private System.Windows.Forms.Label lbTitle;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
    }
}
