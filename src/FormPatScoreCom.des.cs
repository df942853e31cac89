/*
 * Designer layout for the form. pnClient fills the form and holds a top panel with the title, year
 * combo, buttons, info labels and divider, above a scrolling panel that holds the grid. The grid
 * has 25 DataGridViewTextBoxColumnEx columns: Column1 is 200 pixels, Column2 is 42, and the rest
 * fill the remaining width. Column and row headers are hidden, cells are read-only and rows are 27
 * pixels tall, so the code-built first two rows serve as the header. Event wiring for resize, grid
 * clicks and hover, the buttons and cmbYear is set up here.
 */
namespace DradaRel
{
    partial class FormPatScoreCom
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그러지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components before the base form releases its own
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new DradaRel.CustomPanel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.pnTop = new System.Windows.Forms.Panel();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.lbInformation = new System.Windows.Forms.Label();
            this.nbtClose = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtLoadBarChart = new Nevron.UI.WinForm.Controls.NButton();
            this.label2 = new System.Windows.Forms.Label();
            this.nbtOutputReport = new Nevron.UI.WinForm.Controls.NButton();
            this.lbFormName = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumnEx1 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx2 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx3 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx4 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx5 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx6 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx7 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx8 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx9 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx10 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx11 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx12 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx13 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx14 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx15 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.dataGridViewTextBoxColumnEx16 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.Column1 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column2 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column3 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column4 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column5 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column6 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column7 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column8 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column9 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column10 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column11 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column12 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column13 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column14 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column15 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column16 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column17 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column18 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column19 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column20 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column21 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column22 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column23 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column24 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.Column25 = new DradaRel.DataGridViewTextBoxColumnEx();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.pnTop.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.SuspendLayout();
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
            this.pnClient.Size = new System.Drawing.Size(1016, 652);
            this.pnClient.TabIndex = 8;
            this.pnClient.SizeChanged += new System.EventHandler(this.pnClient_SizeChanged);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.ndgvData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 159);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 493);
            this.panel2.TabIndex = 8;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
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
            this.Column13,
            this.Column14,
            this.Column15,
            this.Column16,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21,
            this.Column22,
            this.Column23,
            this.Column24,
            this.Column25});
            this.ndgvData.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.ndgvData.Location = new System.Drawing.Point(6, 12);
            this.ndgvData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ndgvData.Name = "ndgvData";
            this.ndgvData.ReadOnly = true;
            this.ndgvData.RowHeadersVisible = false;
            this.ndgvData.RowTemplate.Height = 27;
            this.ndgvData.Size = new System.Drawing.Size(1220, 442);
            this.ndgvData.TabIndex = 4;
            this.ndgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ndgvData_CellClick);
            this.ndgvData.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.ndgvData_CellMouseLeave);
            this.ndgvData.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ndgvData_CellMouseMove);
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.nbtChangeExcel);
            this.pnTop.Controls.Add(this.nLineControl1);
            this.pnTop.Controls.Add(this.pnPeriod);
            this.pnTop.Controls.Add(this.lbInformation);
            this.pnTop.Controls.Add(this.nbtClose);
            this.pnTop.Controls.Add(this.nbtLoadBarChart);
            this.pnTop.Controls.Add(this.label2);
            this.pnTop.Controls.Add(this.nbtOutputReport);
            this.pnTop.Controls.Add(this.lbFormName);
            this.pnTop.Controls.Add(this.cmbYear);
            this.pnTop.Controls.Add(this.label1);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(1016, 159);
            this.pnTop.TabIndex = 0;
            // 
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(790, 83);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.nbtChangeExcel.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.TopLeftBottomRight;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 27;
            this.nbtChangeExcel.Text = "Excel 저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // nLineControl1
            // 
            this.nLineControl1.Font = new System.Drawing.Font("굴림", 9F);
            this.nLineControl1.Location = new System.Drawing.Point(15, 110);
            this.nLineControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new System.Drawing.Size(986, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(8, 127);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(1000, 20);
            this.pnPeriod.TabIndex = 26;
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
            // lbInformation
            // 
            this.lbInformation.AutoSize = true;
            this.lbInformation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbInformation.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInformation.Location = new System.Drawing.Point(12, 91);
            this.lbInformation.Name = "lbInformation";
            this.lbInformation.Size = new System.Drawing.Size(32, 12);
            this.lbInformation.TabIndex = 25;
            this.lbInformation.Text = "label";
            // 
            // nbtClose
            // 
            this.nbtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nbtClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtClose.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.nbtClose.Location = new System.Drawing.Point(853, 3);
            this.nbtClose.Name = "nbtClose";
            this.nbtClose.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(2));
            this.nbtClose.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.TopLeftBottomRight;
            this.nbtClose.Size = new System.Drawing.Size(160, 25);
            this.nbtClose.TabIndex = 4;
            this.nbtClose.Text = "닫기";
            this.nbtClose.UseVisualStyleBackColor = false;
            this.nbtClose.Visible = false;
            // 
            // nbtLoadBarChart
            // 
            this.nbtLoadBarChart.ButtonRoundedEdgeValue = 10F;
            this.nbtLoadBarChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtLoadBarChart.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtLoadBarChart.Location = new System.Drawing.Point(900, 83);
            this.nbtLoadBarChart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtLoadBarChart.Name = "nbtLoadBarChart";
            this.nbtLoadBarChart.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.nbtLoadBarChart.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.TopLeftBottomRight;
            this.nbtLoadBarChart.Size = new System.Drawing.Size(100, 20);
            this.nbtLoadBarChart.TabIndex = 23;
            this.nbtLoadBarChart.Text = "차 트 보 기";
            this.nbtLoadBarChart.UseVisualStyleBackColor = false;
            this.nbtLoadBarChart.Click += new System.EventHandler(this.nbtLoadBarChart_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(829, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "기간선택 :";
            // 
            // nbtOutputReport
            // 
            this.nbtOutputReport.ButtonRoundedEdgeValue = 10F;
            this.nbtOutputReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtOutputReport.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtOutputReport.Location = new System.Drawing.Point(617, 83);
            this.nbtOutputReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtOutputReport.Name = "nbtOutputReport";
            this.nbtOutputReport.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Blue;
            this.nbtOutputReport.RoundedCornersType = Nevron.UI.WinForm.Controls.ButtonRoundedCornersType.TopLeftBottomRight;
            this.nbtOutputReport.Size = new System.Drawing.Size(100, 20);
            this.nbtOutputReport.TabIndex = 17;
            this.nbtOutputReport.Text = "Report 출력";
            this.nbtOutputReport.UseVisualStyleBackColor = false;
            this.nbtOutputReport.Visible = false;
            this.nbtOutputReport.Click += new System.EventHandler(this.nbtOutputReport_Click);
            // 
            // lbFormName
            // 
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(178)))), ((int)(((byte)(197)))));
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1016, 56);
            this.lbFormName.TabIndex = 0;
            this.lbFormName.Text = "환    자    분    류    군    구    성";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(900, 59);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(80, 19);
            this.cmbYear.TabIndex = 21;
            this.cmbYear.SelectedValueChanged += new System.EventHandler(this.cmbYear_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(984, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "년";
            // 
            // dataGridViewTextBoxColumnEx1
            // 
            this.dataGridViewTextBoxColumnEx1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumnEx1.Name = "dataGridViewTextBoxColumnEx1";
            this.dataGridViewTextBoxColumnEx1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumnEx1.Width = 180;
            // 
            // dataGridViewTextBoxColumnEx2
            // 
            this.dataGridViewTextBoxColumnEx2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx2.HeaderText = "Column2";
            this.dataGridViewTextBoxColumnEx2.Name = "dataGridViewTextBoxColumnEx2";
            this.dataGridViewTextBoxColumnEx2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx3
            // 
            this.dataGridViewTextBoxColumnEx3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx3.HeaderText = "Column3";
            this.dataGridViewTextBoxColumnEx3.Name = "dataGridViewTextBoxColumnEx3";
            this.dataGridViewTextBoxColumnEx3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx4
            // 
            this.dataGridViewTextBoxColumnEx4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx4.HeaderText = "Column4";
            this.dataGridViewTextBoxColumnEx4.Name = "dataGridViewTextBoxColumnEx4";
            this.dataGridViewTextBoxColumnEx4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx5
            // 
            this.dataGridViewTextBoxColumnEx5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx5.HeaderText = "Column5";
            this.dataGridViewTextBoxColumnEx5.Name = "dataGridViewTextBoxColumnEx5";
            this.dataGridViewTextBoxColumnEx5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx6
            // 
            this.dataGridViewTextBoxColumnEx6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx6.HeaderText = "Column6";
            this.dataGridViewTextBoxColumnEx6.Name = "dataGridViewTextBoxColumnEx6";
            this.dataGridViewTextBoxColumnEx6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx7
            // 
            this.dataGridViewTextBoxColumnEx7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx7.HeaderText = "Column7";
            this.dataGridViewTextBoxColumnEx7.Name = "dataGridViewTextBoxColumnEx7";
            this.dataGridViewTextBoxColumnEx7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx8
            // 
            this.dataGridViewTextBoxColumnEx8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx8.HeaderText = "Column8";
            this.dataGridViewTextBoxColumnEx8.Name = "dataGridViewTextBoxColumnEx8";
            this.dataGridViewTextBoxColumnEx8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx9
            // 
            this.dataGridViewTextBoxColumnEx9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx9.HeaderText = "Column9";
            this.dataGridViewTextBoxColumnEx9.Name = "dataGridViewTextBoxColumnEx9";
            this.dataGridViewTextBoxColumnEx9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx10
            // 
            this.dataGridViewTextBoxColumnEx10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx10.HeaderText = "Column10";
            this.dataGridViewTextBoxColumnEx10.Name = "dataGridViewTextBoxColumnEx10";
            this.dataGridViewTextBoxColumnEx10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx11
            // 
            this.dataGridViewTextBoxColumnEx11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx11.HeaderText = "Column11";
            this.dataGridViewTextBoxColumnEx11.Name = "dataGridViewTextBoxColumnEx11";
            this.dataGridViewTextBoxColumnEx11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx12
            // 
            this.dataGridViewTextBoxColumnEx12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx12.HeaderText = "Column12";
            this.dataGridViewTextBoxColumnEx12.Name = "dataGridViewTextBoxColumnEx12";
            this.dataGridViewTextBoxColumnEx12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx13
            // 
            this.dataGridViewTextBoxColumnEx13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx13.HeaderText = "Column13";
            this.dataGridViewTextBoxColumnEx13.Name = "dataGridViewTextBoxColumnEx13";
            this.dataGridViewTextBoxColumnEx13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx14
            // 
            this.dataGridViewTextBoxColumnEx14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx14.HeaderText = "Column14";
            this.dataGridViewTextBoxColumnEx14.Name = "dataGridViewTextBoxColumnEx14";
            this.dataGridViewTextBoxColumnEx14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx15
            // 
            this.dataGridViewTextBoxColumnEx15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx15.HeaderText = "Column15";
            this.dataGridViewTextBoxColumnEx15.Name = "dataGridViewTextBoxColumnEx15";
            this.dataGridViewTextBoxColumnEx15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumnEx16
            // 
            this.dataGridViewTextBoxColumnEx16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumnEx16.HeaderText = "Column16";
            this.dataGridViewTextBoxColumnEx16.Name = "dataGridViewTextBoxColumnEx16";
            this.dataGridViewTextBoxColumnEx16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnEx16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column2.Width = 42;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column10
            // 
            this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column10.HeaderText = "Column10";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column11
            // 
            this.Column11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column11.HeaderText = "Column11";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column12
            // 
            this.Column12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column12.HeaderText = "Column12";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column13
            // 
            this.Column13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column13.HeaderText = "Column13";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column14
            // 
            this.Column14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column14.HeaderText = "Column14";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            this.Column14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column15
            // 
            this.Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column15.HeaderText = "Column15";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            this.Column15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column16
            // 
            this.Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column16.HeaderText = "Column16";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            this.Column16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column17
            // 
            this.Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column17.HeaderText = "Column17";
            this.Column17.Name = "Column17";
            this.Column17.ReadOnly = true;
            this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column18
            // 
            this.Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column18.HeaderText = "Column18";
            this.Column18.Name = "Column18";
            this.Column18.ReadOnly = true;
            this.Column18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column19
            // 
            this.Column19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column19.HeaderText = "Column19";
            this.Column19.Name = "Column19";
            this.Column19.ReadOnly = true;
            this.Column19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column20
            // 
            this.Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column20.HeaderText = "Column20";
            this.Column20.Name = "Column20";
            this.Column20.ReadOnly = true;
            this.Column20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column21
            // 
            this.Column21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column21.HeaderText = "Column21";
            this.Column21.Name = "Column21";
            this.Column21.ReadOnly = true;
            this.Column21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column22
            // 
            this.Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column22.HeaderText = "Column22";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            this.Column22.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column23
            // 
            this.Column23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column23.HeaderText = "Column23";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column24
            // 
            this.Column24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column24.HeaderText = "Column24";
            this.Column24.Name = "Column24";
            this.Column24.ReadOnly = true;
            this.Column24.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column25
            // 
            this.Column25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column25.HeaderText = "Column25";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // FormPatScoreCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormPatScoreCom";
            this.Text = "환자분류군 구성";
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.pnPeriod.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Public, so code outside the form can reach the client panel.
        /// </summary>
        public System.Windows.Forms.Panel pnClient;
        /// <summary>
        /// Scrolling container of the grid; SetMidCenterPanel centers the grid within its width,
        /// and several handlers return focus to it.
        /// </summary>
        private CustomPanel panel2;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbFormName;
        private Nevron.UI.WinForm.Controls.NButton nbtClose;
        /// <summary>
        /// Its cells are cast to DataGridViewTextBoxCellEx for row and column spans, which requires
        /// every grid column to be a DataGridViewTextBoxColumnEx.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx1;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx2;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx3;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx4;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx5;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx6;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx7;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx8;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx9;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx10;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx11;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx12;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx13;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx14;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx15;
        private DataGridViewTextBoxColumnEx dataGridViewTextBoxColumnEx16;
        private Nevron.UI.WinForm.Controls.NButton nbtOutputReport;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Drop-down list style, so the user picks one of the five years filled in code and cannot
        /// type a year.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbYear;
        private Nevron.UI.WinForm.Controls.NButton nbtLoadBarChart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbInformation;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        /// <summary>
        /// Save dialog used by the Excel export; its filter and file name are set before each
        /// showing.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDlg;
        /// <summary>
        /// Label column holding 구분, the score names and the total caption; the month pairs follow
        /// from Column2 on.
        /// </summary>
        private DataGridViewTextBoxColumnEx Column1;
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
        private DataGridViewTextBoxColumnEx Column14;
        private DataGridViewTextBoxColumnEx Column15;
        private DataGridViewTextBoxColumnEx Column16;
        private DataGridViewTextBoxColumnEx Column17;
        private DataGridViewTextBoxColumnEx Column18;
        private DataGridViewTextBoxColumnEx Column19;
        private DataGridViewTextBoxColumnEx Column20;
        private DataGridViewTextBoxColumnEx Column21;
        private DataGridViewTextBoxColumnEx Column22;
        private DataGridViewTextBoxColumnEx Column23;
        private DataGridViewTextBoxColumnEx Column24;
        private DataGridViewTextBoxColumnEx Column25;
    }
}
