namespace DradaRel
{
    partial class FormAR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAR));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nbtClose = new Nevron.UI.WinForm.Controls.NButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.pnTop = new System.Windows.Forms.Panel();
            this.tbLayoutpn_Title = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbNameTitle = new System.Windows.Forms.Label();
            this.lbPatScoreTitle = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnInformation1 = new System.Windows.Forms.Panel();
            this.lbInfoText4 = new System.Windows.Forms.Label();
            this.lbInfoText3 = new System.Windows.Forms.Label();
            this.nButton1 = new Nevron.UI.WinForm.Controls.NButton();
            this.nComboBox1 = new Nevron.UI.WinForm.Controls.NComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbInfoText1 = new System.Windows.Forms.Label();
            this.lbInfoText2 = new System.Windows.Forms.Label();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new CustomPanel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new DataGridViewTextBoxColumnEx();
            this.Column2 = new DataGridViewTextBoxColumnEx();
            this.Column3 = new DataGridViewTextBoxColumnEx();
            this.Column4 = new DataGridViewTextBoxColumnEx();
            this.Column5 = new DataGridViewTextBoxColumnEx();
            this.Column6 = new DataGridViewTextBoxColumnEx();
            this.tbLayoutpn_Controls = new System.Windows.Forms.TableLayoutPanel();
            this.pnTop.SuspendLayout();
            this.tbLayoutpn_Title.SuspendLayout();
            this.pnInformation1.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // nbtClose
            // 
            this.nbtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtClose.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.nbtClose.Location = new System.Drawing.Point(850, 3);
            this.nbtClose.Name = "nbtClose";
            this.nbtClose.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Windows2000;
            this.nbtClose.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtClose.Size = new System.Drawing.Size(160, 20);
            this.nbtClose.TabIndex = 5;
            this.nbtClose.Text = "닫기";
            this.nbtClose.UseVisualStyleBackColor = false;
            this.nbtClose.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // pnTop
            // 
            this.pnTop.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnTop.Controls.Add(this.tbLayoutpn_Title);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Controls.Add(this.pnInformation1);
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 365);
            this.pnTop.TabIndex = 4;
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 6;
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.41742F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.11612F));
            this.tbLayoutpn_Title.Controls.Add(this.label1, 3, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label5, 4, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label3, 2, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbNameTitle, 0, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbPatScoreTitle, 1, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label4, 5, 0);
            this.tbLayoutpn_Title.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(7, 310);
            this.tbLayoutpn_Title.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 1;
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(1000, 29);
            this.tbLayoutpn_Title.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(502, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 27);
            this.label1.TabIndex = 7;
            this.label1.Tag = " ";
            this.label1.Text = "당월 퇴원환자";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(668, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(166, 27);
            this.label5.TabIndex = 6;
            this.label5.Text = "요양기관재입원자";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(336, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(159, 27);
            this.label3.TabIndex = 4;
            this.label3.Text = "요양개시일";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNameTitle
            // 
            this.lbNameTitle.AutoSize = true;
            this.lbNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNameTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNameTitle.Location = new System.Drawing.Point(4, 1);
            this.lbNameTitle.Name = "lbNameTitle";
            this.lbNameTitle.Size = new System.Drawing.Size(159, 27);
            this.lbNameTitle.TabIndex = 3;
            this.lbNameTitle.Tag = " ";
            this.lbNameTitle.Text = "이  름";
            this.lbNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPatScoreTitle
            // 
            this.lbPatScoreTitle.AutoSize = true;
            this.lbPatScoreTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPatScoreTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPatScoreTitle.Location = new System.Drawing.Point(170, 1);
            this.lbPatScoreTitle.Name = "lbPatScoreTitle";
            this.lbPatScoreTitle.Size = new System.Drawing.Size(159, 27);
            this.lbPatScoreTitle.TabIndex = 2;
            this.lbPatScoreTitle.Text = "생년월일";
            this.lbPatScoreTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(841, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 27);
            this.label4.TabIndex = 5;
            this.label4.Text = "장기입원환자";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFormName
            // 
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(178)))), ((int)(((byte)(197)))));
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1016, 56);
            this.lbFormName.TabIndex = 1;
            this.lbFormName.Text = "Advanced Result";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnInformation1
            // 
            this.pnInformation1.Controls.Add(this.lbInfoText4);
            this.pnInformation1.Controls.Add(this.lbInfoText3);
            this.pnInformation1.Controls.Add(this.nButton1);
            this.pnInformation1.Controls.Add(this.nComboBox1);
            this.pnInformation1.Controls.Add(this.label2);
            this.pnInformation1.Controls.Add(this.nbtChangeExcel);
            this.pnInformation1.Controls.Add(this.nLineControl1);
            this.pnInformation1.Controls.Add(this.lbInfoText1);
            this.pnInformation1.Controls.Add(this.lbInfoText2);
            this.pnInformation1.Location = new System.Drawing.Point(9, 53);
            this.pnInformation1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnInformation1.Name = "pnInformation1";
            this.pnInformation1.Size = new System.Drawing.Size(1000, 213);
            this.pnInformation1.TabIndex = 3;
            // 
            // lbInfoText4
            // 
            this.lbInfoText4.AutoSize = true;
            this.lbInfoText4.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText4.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbInfoText4.Location = new System.Drawing.Point(7, 109);
            this.lbInfoText4.Name = "lbInfoText4";
            this.lbInfoText4.Size = new System.Drawing.Size(943, 72);
            this.lbInfoText4.TabIndex = 36;
            this.lbInfoText4.Text = resources.GetString("lbInfoText4.Text");
            // 
            // lbInfoText3
            // 
            this.lbInfoText3.AutoSize = true;
            this.lbInfoText3.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText3.Location = new System.Drawing.Point(7, 74);
            this.lbInfoText3.Name = "lbInfoText3";
            this.lbInfoText3.Size = new System.Drawing.Size(695, 12);
            this.lbInfoText3.TabIndex = 35;
            this.lbInfoText3.Text = "\"장기입원환자\"라 함은 일당 정액수가 및 입원료 산정기준에 따라 평가 대상기간 동안 입원기간이 181일 이상인 환자를 말합니다.";
            // 
            // nButton1
            // 
            this.nButton1.ButtonRoundedEdgeValue = 10F;
            this.nButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nButton1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nButton1.Location = new System.Drawing.Point(894, 44);
            this.nButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Aqua;
            this.nButton1.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nButton1.Size = new System.Drawing.Size(100, 20);
            this.nButton1.TabIndex = 33;
            this.nButton1.Text = "저장";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // nComboBox1
            // 
            this.nComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nComboBox1.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nComboBox1.Location = new System.Drawing.Point(892, 17);
            this.nComboBox1.Name = "nComboBox1";
            this.nComboBox1.Size = new System.Drawing.Size(100, 22);
            this.nComboBox1.TabIndex = 31;
            this.nComboBox1.Text = "nComboBox1";
            this.nComboBox1.SelectedIndexChanged += new System.EventHandler(this.nComboBox1_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(821, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "기간선택 :";
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(894, 73);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Aqua;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.All;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 22;
            this.nbtChangeExcel.Text = "Excel  저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // nLineControl1
            // 
            this.nLineControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.nLineControl1.Location = new System.Drawing.Point(0, 7);
            this.nLineControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(1000, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // lbInfoText1
            // 
            this.lbInfoText1.AutoSize = true;
            this.lbInfoText1.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText1.Location = new System.Drawing.Point(7, 13);
            this.lbInfoText1.Name = "lbInfoText1";
            this.lbInfoText1.Size = new System.Drawing.Size(743, 24);
            this.lbInfoText1.TabIndex = 11;
            this.lbInfoText1.Text = "\"당월 퇴원환자\"라 당월평가대상기간동안 퇴원한 환자로써, 청구명세서 진료결과구분이 '9. 퇴원 또는 외래치료 종결' 인 경우를 말합니다.\r\n ";
            // 
            // lbInfoText2
            // 
            this.lbInfoText2.AutoSize = true;
            this.lbInfoText2.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText2.Location = new System.Drawing.Point(7, 42);
            this.lbInfoText2.Name = "lbInfoText2";
            this.lbInfoText2.Size = new System.Drawing.Size(559, 12);
            this.lbInfoText2.TabIndex = 9;
            this.lbInfoText2.Text = "\"요양기관재입원자\"라 함은 퇴원 후 30일 이내(퇴원일포함) 요양기관 입원내역이 있는 환자를 말합니다.\r\n";
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(9, 286);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(1000, 20);
            this.pnPeriod.TabIndex = 4;
            // 
            // lbPeriod
            // 
            this.lbPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPeriod.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbPeriod.Location = new System.Drawing.Point(0, 0);
            this.lbPeriod.Name = "lbPeriod";
            this.lbPeriod.Size = new System.Drawing.Size(1000, 20);
            this.lbPeriod.TabIndex = 0;
            this.lbPeriod.Text = "기간";
            this.lbPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnClient
            // 
            this.pnClient.Controls.Add(this.panel2);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 0;
            this.pnClient.SizeChanged += new System.EventHandler(this.pnClient_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.ndgvData);
            this.panel2.Controls.Add(this.tbLayoutpn_Controls);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 365);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 287);
            this.panel2.TabIndex = 6;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ndgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ndgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvData.ColumnHeadersVisible = false;
            this.ndgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ndgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.ndgvData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvData.Location = new System.Drawing.Point(10, 45);
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ndgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ndgvData.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ndgvData.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.ndgvData.RowTemplate.Height = 23;
            this.ndgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ndgvData.Size = new System.Drawing.Size(1000, 73);
            this.ndgvData.TabIndex = 9;
            this.ndgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ndgvData_CellClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.Width = 166;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.Width = 166;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.Width = 166;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 166;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tbLayoutpn_Controls
            // 
            this.tbLayoutpn_Controls.BackColor = System.Drawing.SystemColors.Window;
            this.tbLayoutpn_Controls.ColumnCount = 1;
            this.tbLayoutpn_Controls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Location = new System.Drawing.Point(10, 2);
            this.tbLayoutpn_Controls.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbLayoutpn_Controls.Name = "tbLayoutpn_Controls";
            this.tbLayoutpn_Controls.RowCount = 1;
            this.tbLayoutpn_Controls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Size = new System.Drawing.Size(1000, 28);
            this.tbLayoutpn_Controls.TabIndex = 1;
            // 
            // FormAR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormAR";
            this.Text = "advanced result";
            this.pnTop.ResumeLayout(false);
            this.tbLayoutpn_Title.ResumeLayout(false);
            this.tbLayoutpn_Title.PerformLayout();
            this.pnInformation1.ResumeLayout(false);
            this.pnInformation1.PerformLayout();
            this.pnPeriod.ResumeLayout(false);
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.ResumeLayout(false);

        }

        private Nevron.UI.WinForm.Controls.NButton nbtClose;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Title;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbNameTitle;
        private System.Windows.Forms.Label lbPatScoreTitle;
        private System.Windows.Forms.Label lbFormName;
        private System.Windows.Forms.Panel pnInformation1;
        private System.Windows.Forms.Label lbInfoText1;
        private System.Windows.Forms.Label lbInfoText2;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private CustomPanel panel2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Controls;
        public System.Windows.Forms.Panel pnClient;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NComboBox nComboBox1;
        private System.Windows.Forms.Label label2;
        private Nevron.UI.WinForm.Controls.NButton nButton1;
        private System.Windows.Forms.Label lbInfoText3;
        private System.Windows.Forms.Label lbInfoText4;
        private DataGridViewTextBoxColumnEx Column1;
        private DataGridViewTextBoxColumnEx Column2;
        private DataGridViewTextBoxColumnEx Column3;
        private DataGridViewTextBoxColumnEx Column4;
        private DataGridViewTextBoxColumnEx Column5;
        private DataGridViewTextBoxColumnEx Column6;
    }
}
