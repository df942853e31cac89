namespace DradaRel
{
    partial class FormPatScore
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnTop = new System.Windows.Forms.Panel();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.nbtOutputReport = new Nevron.UI.WinForm.Controls.NButton();
            this.tbLayoutpn_Title = new System.Windows.Forms.TableLayoutPanel();
            this.lbpatScoreHigh6 = new System.Windows.Forms.Label();
            this.lbpatScoreLow6 = new System.Windows.Forms.Label();
            this.lbpatScoreHigh5 = new System.Windows.Forms.Label();
            this.lbpatScoreLow5 = new System.Windows.Forms.Label();
            this.lbpatScoreHigh4 = new System.Windows.Forms.Label();
            this.lbpatScoreLow4 = new System.Windows.Forms.Label();
            this.lbpatScoreHigh3 = new System.Windows.Forms.Label();
            this.lbpatScoreLow3 = new System.Windows.Forms.Label();
            this.lbpatScoreHigh2 = new System.Windows.Forms.Label();
            this.lbpatScoreLow2 = new System.Windows.Forms.Label();
            this.lbpatScoreHigh1 = new System.Windows.Forms.Label();
            this.lbpatScoreLow1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbMonth6 = new System.Windows.Forms.Label();
            this.lbMonth5 = new System.Windows.Forms.Label();
            this.lbMonth4 = new System.Windows.Forms.Label();
            this.lbMonth3 = new System.Windows.Forms.Label();
            this.lbMonth2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbMonth1 = new System.Windows.Forms.Label();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnInformation = new System.Windows.Forms.Panel();
            this.nbtInquiry = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbInfoText1 = new System.Windows.Forms.Label();
            this.lbInfoText2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbMonth = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnClient = new System.Windows.Forms.Panel();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.panel2 = new CustomPanel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumnEx();
            this.Column3 = new DataGridViewTextBoxColumnEx();
            this.Column4 = new DataGridViewTextBoxColumnEx();
            this.Column5 = new DataGridViewTextBoxColumnEx();
            this.Column6 = new DataGridViewTextBoxColumnEx();
            this.Column7 = new DataGridViewTextBoxColumnEx();
            this.Column8 = new DataGridViewTextBoxColumnEx();
            this.Column9 = new DataGridViewTextBoxColumnEx();
            this.Column10 = new DataGridViewTextBoxColumnEx();
            this.Column11 = new DataGridViewTextBoxColumnEx();
            this.Column12 = new DataGridViewTextBoxColumnEx();
            this.Column13 = new DataGridViewTextBoxColumnEx();
            this.tbLayoutpn_Controls = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnTop.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.tbLayoutpn_Title.SuspendLayout();
            this.pnInformation.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Controls.Add(this.nbtOutputReport);
            this.pnTop.Controls.Add(this.tbLayoutpn_Title);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Controls.Add(this.pnInformation);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1026, 261);
            this.pnTop.TabIndex = 2;
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(9, 136);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(1000, 20);
            this.pnPeriod.TabIndex = 3;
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
            // nbtOutputReport
            // 
            this.nbtOutputReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtOutputReport.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.nbtOutputReport.Location = new System.Drawing.Point(936, 0);
            this.nbtOutputReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtOutputReport.Name = "nbtOutputReport";
            this.nbtOutputReport.Size = new System.Drawing.Size(87, 35);
            this.nbtOutputReport.TabIndex = 16;
            this.nbtOutputReport.Text = "Report 출력";
            this.nbtOutputReport.Visible = false;
            this.nbtOutputReport.Click += new System.EventHandler(this.nbtOutputReport_Click);
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 13;
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.400567F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799953F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.799952F));
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh6, 12, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow6, 11, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh5, 10, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow5, 9, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh4, 8, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow4, 7, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh3, 6, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow3, 5, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh2, 4, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow2, 3, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreHigh1, 2, 2);
            this.tbLayoutpn_Title.Controls.Add(this.lbpatScoreLow1, 1, 2);
            this.tbLayoutpn_Title.Controls.Add(this.label8, 0, 2);
            this.tbLayoutpn_Title.Controls.Add(this.label7, 11, 1);
            this.tbLayoutpn_Title.Controls.Add(this.label6, 9, 1);
            this.tbLayoutpn_Title.Controls.Add(this.label5, 7, 1);
            this.tbLayoutpn_Title.Controls.Add(this.label4, 5, 1);
            this.tbLayoutpn_Title.Controls.Add(this.label3, 3, 1);
            this.tbLayoutpn_Title.Controls.Add(this.label2, 1, 1);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth6, 11, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth5, 9, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth4, 7, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth3, 5, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth2, 3, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label1, 0, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbMonth1, 1, 0);
            this.tbLayoutpn_Title.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(14, 165);
            this.tbLayoutpn_Title.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 3;
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(1000, 94);
            this.tbLayoutpn_Title.TabIndex = 0;
            // 
            // lbpatScoreHigh6
            // 
            this.lbpatScoreHigh6.AutoSize = true;
            this.lbpatScoreHigh6.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh6.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh6.Location = new System.Drawing.Point(912, 70);
            this.lbpatScoreHigh6.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh6.Name = "lbpatScoreHigh6";
            this.lbpatScoreHigh6.Size = new System.Drawing.Size(87, 23);
            this.lbpatScoreHigh6.TabIndex = 25;
            this.lbpatScoreHigh6.Text = "분류군상향";
            this.lbpatScoreHigh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreLow6
            // 
            this.lbpatScoreLow6.AutoSize = true;
            this.lbpatScoreLow6.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow6.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow6.Location = new System.Drawing.Point(835, 70);
            this.lbpatScoreLow6.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow6.Name = "lbpatScoreLow6";
            this.lbpatScoreLow6.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow6.TabIndex = 24;
            this.lbpatScoreLow6.Text = "분류군하향";
            this.lbpatScoreLow6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreHigh5
            // 
            this.lbpatScoreHigh5.AutoSize = true;
            this.lbpatScoreHigh5.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh5.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh5.Location = new System.Drawing.Point(758, 70);
            this.lbpatScoreHigh5.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh5.Name = "lbpatScoreHigh5";
            this.lbpatScoreHigh5.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreHigh5.TabIndex = 23;
            this.lbpatScoreHigh5.Text = "분류군상향";
            this.lbpatScoreHigh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreLow5
            // 
            this.lbpatScoreLow5.AutoSize = true;
            this.lbpatScoreLow5.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow5.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow5.Location = new System.Drawing.Point(681, 70);
            this.lbpatScoreLow5.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow5.Name = "lbpatScoreLow5";
            this.lbpatScoreLow5.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow5.TabIndex = 22;
            this.lbpatScoreLow5.Text = "분류군하향";
            this.lbpatScoreLow5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreHigh4
            // 
            this.lbpatScoreHigh4.AutoSize = true;
            this.lbpatScoreHigh4.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh4.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh4.Location = new System.Drawing.Point(604, 70);
            this.lbpatScoreHigh4.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh4.Name = "lbpatScoreHigh4";
            this.lbpatScoreHigh4.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreHigh4.TabIndex = 21;
            this.lbpatScoreHigh4.Text = "분류군상향";
            this.lbpatScoreHigh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreLow4
            // 
            this.lbpatScoreLow4.AutoSize = true;
            this.lbpatScoreLow4.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow4.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow4.Location = new System.Drawing.Point(527, 70);
            this.lbpatScoreLow4.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow4.Name = "lbpatScoreLow4";
            this.lbpatScoreLow4.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow4.TabIndex = 20;
            this.lbpatScoreLow4.Text = "분류군하향";
            this.lbpatScoreLow4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreHigh3
            // 
            this.lbpatScoreHigh3.AutoSize = true;
            this.lbpatScoreHigh3.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh3.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh3.Location = new System.Drawing.Point(450, 70);
            this.lbpatScoreHigh3.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh3.Name = "lbpatScoreHigh3";
            this.lbpatScoreHigh3.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreHigh3.TabIndex = 19;
            this.lbpatScoreHigh3.Text = "분류군상향";
            this.lbpatScoreHigh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreLow3
            // 
            this.lbpatScoreLow3.AutoSize = true;
            this.lbpatScoreLow3.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow3.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow3.Location = new System.Drawing.Point(373, 70);
            this.lbpatScoreLow3.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow3.Name = "lbpatScoreLow3";
            this.lbpatScoreLow3.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow3.TabIndex = 18;
            this.lbpatScoreLow3.Text = "분류군하향";
            this.lbpatScoreLow3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreHigh2
            // 
            this.lbpatScoreHigh2.AutoSize = true;
            this.lbpatScoreHigh2.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh2.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh2.Location = new System.Drawing.Point(296, 70);
            this.lbpatScoreHigh2.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh2.Name = "lbpatScoreHigh2";
            this.lbpatScoreHigh2.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreHigh2.TabIndex = 17;
            this.lbpatScoreHigh2.Text = "분류군상향";
            this.lbpatScoreHigh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreLow2
            // 
            this.lbpatScoreLow2.AutoSize = true;
            this.lbpatScoreLow2.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow2.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow2.Location = new System.Drawing.Point(219, 70);
            this.lbpatScoreLow2.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow2.Name = "lbpatScoreLow2";
            this.lbpatScoreLow2.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow2.TabIndex = 16;
            this.lbpatScoreLow2.Text = "분류군하향";
            this.lbpatScoreLow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbpatScoreHigh1
            // 
            this.lbpatScoreHigh1.AutoSize = true;
            this.lbpatScoreHigh1.BackColor = System.Drawing.Color.White;
            this.lbpatScoreHigh1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreHigh1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreHigh1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreHigh1.ForeColor = System.Drawing.Color.Red;
            this.lbpatScoreHigh1.Location = new System.Drawing.Point(142, 70);
            this.lbpatScoreHigh1.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreHigh1.Name = "lbpatScoreHigh1";
            this.lbpatScoreHigh1.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreHigh1.TabIndex = 15;
            this.lbpatScoreHigh1.Text = "분류군상향";
            this.lbpatScoreHigh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbpatScoreHigh1.Click += new System.EventHandler(this.lbpatScoreHigh1_Click);
            // 
            // lbpatScoreLow1
            // 
            this.lbpatScoreLow1.AutoSize = true;
            this.lbpatScoreLow1.BackColor = System.Drawing.Color.White;
            this.lbpatScoreLow1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbpatScoreLow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbpatScoreLow1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbpatScoreLow1.ForeColor = System.Drawing.Color.Blue;
            this.lbpatScoreLow1.Location = new System.Drawing.Point(65, 70);
            this.lbpatScoreLow1.Margin = new System.Windows.Forms.Padding(0);
            this.lbpatScoreLow1.Name = "lbpatScoreLow1";
            this.lbpatScoreLow1.Size = new System.Drawing.Size(76, 23);
            this.lbpatScoreLow1.TabIndex = 14;
            this.lbpatScoreLow1.Text = "분류군하향";
            this.lbpatScoreLow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbpatScoreLow1.Click += new System.EventHandler(this.lbpatScoreLow1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(1, 70);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 23);
            this.label8.TabIndex = 1;
            this.label8.Text = "전달대비";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label7, 2);
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(835, 29);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(164, 40);
            this.label7.TabIndex = 13;
            this.label7.Text = "환자등급\r\nADL점수(세부점수)";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label6, 2);
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(681, 29);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(153, 40);
            this.label6.TabIndex = 12;
            this.label6.Text = "환자등급\r\nADL점수(세부점수)";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label5, 2);
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(527, 29);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 40);
            this.label5.TabIndex = 11;
            this.label5.Text = "환자등급\r\nADL점수(세부점수)";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label4, 2);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(373, 29);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(153, 40);
            this.label4.TabIndex = 10;
            this.label4.Text = "환자등급\r\nADL점수(세부점수)";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(219, 29);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(153, 40);
            this.label3.TabIndex = 9;
            this.label3.Text = "환자등급\r\nADL점수(세부점수)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.label2, 2);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(65, 29);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 40);
            this.label2.TabIndex = 8;
            this.label2.Text = "환자등급\r\nADL점수(세부점수)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth6
            // 
            this.lbMonth6.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth6, 2);
            this.lbMonth6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth6.Location = new System.Drawing.Point(835, 1);
            this.lbMonth6.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth6.Name = "lbMonth6";
            this.lbMonth6.Size = new System.Drawing.Size(164, 27);
            this.lbMonth6.TabIndex = 7;
            this.lbMonth6.Text = "Month6";
            this.lbMonth6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth5
            // 
            this.lbMonth5.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth5, 2);
            this.lbMonth5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth5.Location = new System.Drawing.Point(681, 1);
            this.lbMonth5.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth5.Name = "lbMonth5";
            this.lbMonth5.Size = new System.Drawing.Size(153, 27);
            this.lbMonth5.TabIndex = 6;
            this.lbMonth5.Text = "Month5";
            this.lbMonth5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth4
            // 
            this.lbMonth4.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth4, 2);
            this.lbMonth4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth4.Location = new System.Drawing.Point(527, 1);
            this.lbMonth4.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth4.Name = "lbMonth4";
            this.lbMonth4.Size = new System.Drawing.Size(153, 27);
            this.lbMonth4.TabIndex = 5;
            this.lbMonth4.Text = "Month4";
            this.lbMonth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth3
            // 
            this.lbMonth3.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth3, 2);
            this.lbMonth3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth3.Location = new System.Drawing.Point(373, 1);
            this.lbMonth3.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth3.Name = "lbMonth3";
            this.lbMonth3.Size = new System.Drawing.Size(153, 27);
            this.lbMonth3.TabIndex = 4;
            this.lbMonth3.Text = "Month3";
            this.lbMonth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth2
            // 
            this.lbMonth2.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth2, 2);
            this.lbMonth2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth2.Location = new System.Drawing.Point(219, 1);
            this.lbMonth2.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth2.Name = "lbMonth2";
            this.lbMonth2.Size = new System.Drawing.Size(153, 27);
            this.lbMonth2.TabIndex = 3;
            this.lbMonth2.Text = "Month2";
            this.lbMonth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.tbLayoutpn_Title.SetRowSpan(this.label1, 2);
            this.label1.Size = new System.Drawing.Size(63, 68);
            this.label1.TabIndex = 1;
            this.label1.Text = "이  름";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbMonth1
            // 
            this.lbMonth1.AutoSize = true;
            this.tbLayoutpn_Title.SetColumnSpan(this.lbMonth1, 2);
            this.lbMonth1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMonth1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbMonth1.Location = new System.Drawing.Point(65, 1);
            this.lbMonth1.Margin = new System.Windows.Forms.Padding(0);
            this.lbMonth1.Name = "lbMonth1";
            this.lbMonth1.Size = new System.Drawing.Size(153, 27);
            this.lbMonth1.TabIndex = 2;
            this.lbMonth1.Text = "Month1";
            this.lbMonth1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFormName
            // 
            this.lbFormName.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(178)))), ((int)(((byte)(197)))));
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1026, 56);
            this.lbFormName.TabIndex = 0;
            this.lbFormName.Text = "환    자    분    류    군    /    A    D    L";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnInformation
            // 
            this.pnInformation.Controls.Add(this.nbtInquiry);
            this.pnInformation.Controls.Add(this.nbtChangeExcel);
            this.pnInformation.Controls.Add(this.tableLayoutPanel1);
            this.pnInformation.Controls.Add(this.nLineControl1);
            this.pnInformation.Controls.Add(this.lbInfoText1);
            this.pnInformation.Controls.Add(this.lbInfoText2);
            this.pnInformation.Controls.Add(this.label26);
            this.pnInformation.Controls.Add(this.tbMonth);
            this.pnInformation.Controls.Add(this.label25);
            this.pnInformation.Controls.Add(this.cmbYear);
            this.pnInformation.Controls.Add(this.label24);
            this.pnInformation.Location = new System.Drawing.Point(8, 53);
            this.pnInformation.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnInformation.Name = "pnInformation";
            this.pnInformation.Size = new System.Drawing.Size(1000, 82);
            this.pnInformation.TabIndex = 2;
            // 
            // nbtInquiry
            // 
            this.nbtInquiry.ButtonRoundedEdgeValue = 10F;
            this.nbtInquiry.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtInquiry.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtInquiry.Location = new System.Drawing.Point(896, 33);
            this.nbtInquiry.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtInquiry.Name = "nbtInquiry";
            this.nbtInquiry.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtInquiry.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtInquiry.Size = new System.Drawing.Size(100, 20);
            this.nbtInquiry.TabIndex = 3;
            this.nbtInquiry.Text = "검         색";
            this.nbtInquiry.UseVisualStyleBackColor = false;
            this.nbtInquiry.Click += new System.EventHandler(this.nbtInquiry_Click);
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(896, 57);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtChangeExcel.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 4;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.722049F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.722048F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.322986F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.322508F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.323105F));
            this.tableLayoutPanel1.Controls.Add(this.label13, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 10);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 18);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label13.Location = new System.Drawing.Point(607, 0);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(189, 18);
            this.label13.TabIndex = 15;
            this.label13.Text = "경도";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(224)))), ((int)(((byte)(248)))));
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label12.Location = new System.Drawing.Point(800, 0);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(192, 18);
            this.label12.TabIndex = 14;
            this.label12.Text = "선택입원군";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(180)))), ((int)(((byte)(50)))));
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(414, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(189, 18);
            this.label11.TabIndex = 6;
            this.label11.Text = "중도";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Brown;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(2, 0);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(202, 18);
            this.label10.TabIndex = 4;
            this.label10.Text = "최고도";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(89)))), ((int)(((byte)(39)))));
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(208, 0);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(202, 18);
            this.label9.TabIndex = 3;
            this.label9.Text = "고도";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.lbInfoText1.Location = new System.Drawing.Point(3, 35);
            this.lbInfoText1.Name = "lbInfoText1";
            this.lbInfoText1.Size = new System.Drawing.Size(66, 12);
            this.lbInfoText1.TabIndex = 9;
            this.lbInfoText1.Text = "lbInfoText1";
            // 
            // lbInfoText2
            // 
            this.lbInfoText2.AutoSize = true;
            this.lbInfoText2.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText2.Location = new System.Drawing.Point(2, 56);
            this.lbInfoText2.Name = "lbInfoText2";
            this.lbInfoText2.Size = new System.Drawing.Size(66, 12);
            this.lbInfoText2.TabIndex = 8;
            this.lbInfoText2.Text = "lbInfoText2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.Location = new System.Drawing.Point(848, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "월까지";
            // 
            // tbMonth
            // 
            this.tbMonth.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMonth.Location = new System.Drawing.Point(807, 35);
            this.tbMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMonth.MaxLength = 2;
            this.tbMonth.Name = "tbMonth";
            this.tbMonth.Size = new System.Drawing.Size(36, 20);
            this.tbMonth.TabIndex = 2;
            this.tbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMonth_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.Location = new System.Drawing.Point(788, 39);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 3;
            this.label25.Text = "년";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(706, 36);
            this.cmbYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(80, 19);
            this.cmbYear.TabIndex = 1;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.Location = new System.Drawing.Point(642, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "기간선택 :";
            // 
            // pnClient
            // 
            this.pnClient.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.pnClient.Controls.Add(this.panel2);
            this.pnClient.Controls.Add(this.pnTop);
            this.pnClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnClient.Location = new System.Drawing.Point(0, 0);
            this.pnClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnClient.Name = "pnClient";
            this.pnClient.Size = new System.Drawing.Size(1026, 652);
            this.pnClient.TabIndex = 1;
            this.pnClient.SizeChanged += new System.EventHandler(this.pnClient_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.ndgvData);
            this.panel2.Controls.Add(this.tbLayoutpn_Controls);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 261);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.MinimumSize = new System.Drawing.Size(896, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1026, 391);
            this.panel2.TabIndex = 3;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.ndgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ndgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvData.ColumnHeadersVisible = false;
            this.ndgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            this.ndgvData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvData.Location = new System.Drawing.Point(6, 176);
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.ReadOnly = true;
            this.ndgvData.RowHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ndgvData.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ndgvData.RowTemplate.Height = 23;
            this.ndgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ndgvData.Size = new System.Drawing.Size(1002, 90);
            this.ndgvData.TabIndex = 4;
            this.ndgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.ndgvData_CellEndEdit);
            this.ndgvData.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ndgvData_CellMouseClick);
            this.ndgvData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ndgvData_CellMouseDown);
            this.ndgvData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ndgvData_CellMouseMove);
            this.ndgvData.Scroll += new System.Windows.Forms.ScrollEventHandler(this.ndgvData_Scroll);
            this.ndgvData.SelectionChanged += new System.EventHandler(this.ndgvData_SelectionChanged);
            this.ndgvData.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ndgvData_MouseClick);
            this.ndgvData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ndgvData_MouseDown);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 63;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.Width = 78;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.Width = 77;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 77;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.Width = 77;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.Width = 77;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.Width = 77;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Width = 77;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Width = 77;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Width = 77;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Column11";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Width = 77;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Column12";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Width = 77;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column13.HeaderText = "Column13";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // tbLayoutpn_Controls
            // 
            this.tbLayoutpn_Controls.BackColor = System.Drawing.SystemColors.Window;
            this.tbLayoutpn_Controls.ColumnCount = 1;
            this.tbLayoutpn_Controls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Location = new System.Drawing.Point(14, 0);
            this.tbLayoutpn_Controls.Margin = new System.Windows.Forms.Padding(0);
            this.tbLayoutpn_Controls.Name = "tbLayoutpn_Controls";
            this.tbLayoutpn_Controls.RowCount = 1;
            this.tbLayoutpn_Controls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Size = new System.Drawing.Size(1000, 94);
            this.tbLayoutpn_Controls.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 62;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 155;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 155;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 155;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Column5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 155;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 155;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.HeaderText = "Column7";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormPatScore
            // 
            this.AcceptButton = this.nbtInquiry;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1026, 652);
            this.Controls.Add(this.pnClient);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormPatScore";
            this.Text = "환자분류군/ADL";
            this.Load += new System.EventHandler(this.FormPatScore_Load);
            this.pnTop.ResumeLayout(false);
            this.pnPeriod.ResumeLayout(false);
            this.tbLayoutpn_Title.ResumeLayout(false);
            this.tbLayoutpn_Title.PerformLayout();
            this.pnInformation.ResumeLayout(false);
            this.pnInformation.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbFormName;
        public System.Windows.Forms.Panel pnClient;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private System.Windows.Forms.Panel pnInformation;
        private Nevron.UI.WinForm.Controls.NButton nbtOutputReport;
        private Nevron.UI.WinForm.Controls.NButton nbtInquiry;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private System.Windows.Forms.Label lbInfoText1;
        private System.Windows.Forms.Label lbInfoText2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbMonth;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Controls;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Title;
        private System.Windows.Forms.Label lbpatScoreHigh6;
        private System.Windows.Forms.Label lbpatScoreLow6;
        private System.Windows.Forms.Label lbpatScoreHigh5;
        private System.Windows.Forms.Label lbpatScoreLow5;
        private System.Windows.Forms.Label lbpatScoreHigh4;
        private System.Windows.Forms.Label lbpatScoreLow4;
        private System.Windows.Forms.Label lbpatScoreHigh3;
        private System.Windows.Forms.Label lbpatScoreLow3;
        private System.Windows.Forms.Label lbpatScoreHigh2;
        private System.Windows.Forms.Label lbpatScoreLow2;
        private System.Windows.Forms.Label lbpatScoreHigh1;
        private System.Windows.Forms.Label lbpatScoreLow1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbMonth6;
        private System.Windows.Forms.Label lbMonth5;
        private System.Windows.Forms.Label lbMonth4;
        private System.Windows.Forms.Label lbMonth3;
        private System.Windows.Forms.Label lbMonth2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbMonth1;
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private CustomPanel panel2;
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumnEx Column2;
        private DataGridViewTextBoxColumnEx Column3;
        private DataGridViewTextBoxColumnEx Column4;
        private DataGridViewTextBoxColumnEx Column5;
        private DataGridViewTextBoxColumnEx Column6;
        private DataGridViewTextBoxColumnEx Column7;
        private DataGridViewTextBoxColumnEx Column8;
        private DataGridViewTextBoxColumnEx Column9;
        private DataGridViewTextBoxColumnEx Column10;
        private DataGridViewTextBoxColumnEx Column11;
        private DataGridViewTextBoxColumnEx Column12;
        private DataGridViewTextBoxColumnEx Column13;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
    }
}
