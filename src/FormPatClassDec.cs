/*
 * A Windows Forms screen that shows one year and month of patient class results. Each row gives a
 * name, a grade on its grade color, ADL detail, deciding items and joined notes, all read from
 * MDData.GetClassDecData. SetMDData must run before InitializeForm. The first InitializeForm call
 * builds the screen, and later calls only refresh it through ReInitializeForm. tb_Data is the one
 * table shared by the search, the two sort checkboxes and the Excel export. Each time it is
 * replaced, SetTitle and then SetControl redraw the header and the grid from it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Text;
using DradaRel.DBCtrl;

namespace DradaRel
{
    public class FormPatClassDec : Form
    {
        /// <summary>
        /// Public so the host can reach it; its SizeChanged handler re-centres the tables.
        /// </summary>
        public Panel pnClient;

        /// <summary>
        /// Shared data object handed in by SetMDData; an empty tb_SAMData means nothing is loaded
        /// or sortable on this screen.
        /// </summary>
        private MDData myMDData;

        // 현재있는 Data의 Year, Month를 나타냄.
        private string InitialYear = null;   // 처음 보여질 Year, Month
        /// <summary>
        /// Both are cut from strStartYearMonth: the first four characters give the year and the
        /// next two the month, so 201503 gives "2015" and "03".
        /// </summary>
        private string InitialMonth = null;

        /// <summary>
        /// Period currently displayed; used for the title, the export file name, and to reload the
        /// table when a search finds nothing.
        /// </summary>
        private string curYear, curMonth;

        /// <summary>
        /// Table behind the grid; null means no data and a hidden grid. Column 4 of each row holds
        /// a List&lt;string&gt;: [1] name, [2] grade, [3] HTML color, [4] ADL, [5] deciding items,
        /// [6..] notes.
        /// </summary>
        private DataTable tb_Data;

        private System.Drawing.Printing.PrintDocument printDocument1;

        /// <summary>
        /// Also cleared briefly around code that sets the sort checkboxes, so
        /// ncbSortName_CheckedChanged returns without re-sorting.
        /// </summary>
        private bool IsInitialized = false;   // 한번 Initial되었으면 true값을 갖음.

        /// <summary>
        /// Default name proposed in the save dialog.
        /// </summary>
        private string ExcelFileName = null;
        /// <summary>
        /// Path picked in the save dialog; ChangeExcel does nothing while it is null.
        /// </summary>
        private string SaveFilePath = null;
        private List<Control> listControl = new List<Control>();   // 예외처리를 포함한 모든 컨트롤들
        
        public FormPatClassDec()
        {
            InitializeComponent();

            // 화면깜박임 현상을 제거하기 위해 Form이 그려지는 방식을 수정합니다.

            this.SetStyle(ControlStyles.DoubleBuffer, true);   // 화면이 그려질 때 Double Buffer를 사용(보이지 않게 메모리에서 버퍼링 후에 화면에 표시
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);   // WM_ERASEBKGND 무시(깜빡임 제거)
            this.SetStyle(ControlStyles.ResizeRedraw, true);   // Resize시에 다시 그림
            this.UpdateStyles();   // 위의 Style들을 적용
        }

        /// <summary>
        /// Must follow SetMDData, because every branch reads myMDData. The legend colors are
        /// reapplied on every call, but only the first call builds the year list, the layout and
        /// the sort state; later calls go to ReInitializeForm.
        /// </summary>
        public void InitializeForm()
        {
            panel2.Focus();

            #region 범례 컬러       

            // These colors replace the BackColor values the designer gives the legend labels.
            label10.BackColor = ColorTranslator.FromHtml("#50143d");
            label10.ForeColor = Color.White;

            label9.BackColor = ColorTranslator.FromHtml("#A00F42");
            label9.ForeColor = Color.White;

            label11.BackColor = ColorTranslator.FromHtml("#B82D12");
            label11.ForeColor = Color.White;

            label13.BackColor = ColorTranslator.FromHtml("#FFB399");
            label13.ForeColor = Color.Black;

            label12.BackColor = ColorTranslator.FromHtml("#C08FA0");
            label12.ForeColor = Color.Black;
            #endregion

            if (IsInitialized == false)   // 처음 실행될 때
            {
                // With no data, tb_Data stays null, so SetTitle leaves the label unchanged and
                // SetControl hides the grid.
                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    #region 기간선택의 comboBox 생성

                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);   // ComboBox에 나타나는 초기 값 
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);   // TextBox의 나타나는 초기 값

                    // Adds five years in ascending order ending at the start year; 2015 gives
                    // 2011, 2012, 2013, 2014, 2015.
                    for (int i = 4; i >= 0; i--)
                        cmbYear.Items.Add(Convert.ToInt32(InitialYear) - i);

                    // The combo starts blank, so a search needs the user to pick a year.
                    cmbYear.SelectedIndex = -1;
                    #endregion

                    tb_Data = myMDData.GetClassDecData(InitialYear, InitialMonth);
                    curYear = InitialYear;
                    curMonth = InitialMonth;
                }

                #region Grid 행 셀의 틈 조절
                // ================================================
                // Column의 Header와 Column의 틈 조절
                // ================================================
                ndgvData.RowTemplate.DefaultCellStyle.Padding
                    = new Padding(0, 5, 0, 5);
                #endregion

                // The table is hidden while its rows and height are rebuilt and shown again
                // afterwards.
                tbLayoutpn_Controls.Visible = false;

                // SetTitle and SetControl both read tb_Data, so it has to be loaded first.
                // SetMidCenterPanel then centres the tables using the current widths.
                SetTitle();
                SetControl();
                SetMidCenterPanel();
                SetInformation();

                tbLayoutpn_Controls.Visible = true;

                // IsInitialized is still false here, so the name-sort handler returns early and
                // the rows keep the order GetClassDecData returned.
                nchbSortName.Checked = true;
                nchbSortPatScore.Checked = false;

                IsInitialized = true;   // 처음 실행이 끝나면 true로 변경
                panel2.Focus();
            }
            else   // 재 실행될 때
            {
                // Repeat calls only reload when the shared upload flag is set or the data has
                // disappeared.
                ReInitializeForm();
            }
        }

        /// <summary>
        /// With data present and no new upload flag, nothing changes. With no data, the screen is
        /// cleared once; later calls then see tb_Data as null and skip.
        /// </summary>
        public void ReInitializeForm()
        {
            // 만약 DB에서 sam_patient에 데이터 변화가 있었다면
            if (myMDData.tb_SAMData.Rows.Count != 0)   // 데이터가 있다면
            {
                if (myMDData.ISUploadSAMFile_fmPatClassDec == true)   // 업로드한 샘파일이 있으면
                {
                    // The flag is reset first so the next call does not reload the same upload
                    // again.
                    myMDData.ISUploadSAMFile_fmPatClassDec = false;

                    // The year list is rebuilt only when the start year changed; a new month
                    // within the same year keeps the existing five entries.
                    if (InitialYear != myMDData.strStartYearMonth.Substring(0, 4))   // 기간이 변경되었을 때
                    {
                        #region 기간선택의 comboBox 생성
                        // ComboBox Item들 삭제
                        cmbYear.Items.Clear();

                        for (int i = 4; i >= 0; i--)
                            cmbYear.Items.Add(Convert.ToInt32(myMDData.strStartYearMonth.Substring(0, 4)) - i);

                        cmbYear.SelectedIndex = -1;
                        #endregion
                    }

                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);   // ComboBox에 나타나는 초기 값 
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);   // TextBox의 나타나는 초기 값

                    this.tb_Data = myMDData.GetClassDecData(InitialYear, InitialMonth);
                    curYear = InitialYear;
                    curMonth = InitialMonth;

                    tbLayoutpn_Controls.Visible = false;

                    SetTitle();
                    SetControl();

                    tbLayoutpn_Controls.Visible = true;

                    // Clearing the flag makes the name-sort handler skip, so the checkbox can show
                    // "name" without re-sorting the freshly loaded table.
                    this.IsInitialized = false;   // CheckBox 값을 수정하기위한 코드

                    nchbSortName.Checked = true;
                    nchbSortPatScore.Checked = false;

                    this.IsInitialized = true;

                    // Clears any earlier search input so it cannot be confused with the reloaded
                    // period.
                    cmbYear.SelectedIndex = -1;
                    tbMonth.Text = "";
                    panel2.Focus();
                }
            }
            else   // 데이터가 없다면
            {
                // The null check makes this clearing happen only once per loss of data.
                if (this.tb_Data != null)   // 이전 데이터가 있으면
                {
                    this.tb_Data = null;

                    InitialYear = "";   // ComboBox에 나타나는 초기 값 
                    InitialMonth = "";   // TextBox의 나타나는 초기 값

                    #region 기간선택의 comboBox 초기화
                    // ComboBox Item들 삭제
                    cmbYear.Items.Clear();
                    #endregion

                    // Reset here because SetTitle returns early when tb_Data is null.
                    lbPeriod.Text = "기간";

                    tbLayoutpn_Controls.Visible = false;

                    SetTitle();
                    SetControl();

                    tbLayoutpn_Controls.Visible = true;

                    // Both handlers return at once because tb_SAMData is empty.
                    nchbSortName.Checked = false;
                    nchbSortPatScore.Checked = false;
                    panel2.Focus();
                }
            }
        }

        /// <summary>
        /// Keeps a reference to the caller's object, so flags and tables changed on it later are
        /// seen here.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        #region 각 컨트롤들의 Size/Font/Color 및 데이터 설정 관련 함수
        /// <summary>
        /// Builds text such as "2015년 3월 (12명)" from "2015", "3" and 12 rows; the values are
        /// trimmed because the combo and text box can carry spaces.
        /// </summary>
        private void SetTitle()
        {
            if (tb_Data == null) return;

            if (curYear != null)
                curYear = curYear.Trim();
            if (curMonth != null)
                curMonth = curMonth.Trim();

            lbPeriod.Text = curYear + "년 " + curMonth + "월" +
                            " (" + tb_Data.Rows.Count + "명)";
        }

        #region PatScoreDec 컨트롤 설정

        /// <summary>
        /// Rebuilds the grid from tb_Data, then sizes the host table to the total row height so the
        /// whole grid shows and panel2, which scrolls, handles the overflow.
        /// </summary>
        private void SetControl()
        {
            ndgvData.Rows.Clear();

            // Data가 없다면
            if (this.tb_Data == null)
            {
                ndgvData.Visible = false;
            }
            // Data가 있다면
            else
            {
                if (ndgvData.Visible == false) ndgvData.Visible = true;

                int DGVHeight = 100;
                int iRowCount = tb_Data.Rows.Count;

                tbLayoutpn_Controls.RowCount = 1;
                // A placeholder height; it is replaced by the summed row heights below.
                tbLayoutpn_Controls.Height = Convert.ToInt32(tbLayoutpn_Controls.RowStyles[0].Height) + DGVHeight;
                // Adding the grid here moves it out of panel2 into the table's single cell.
                tbLayoutpn_Controls.Controls.Add(this.ndgvData, 0, 0);   // 열, 행 번호를 계속 증가해나가며 붙임.
                ndgvData.Dock = DockStyle.Fill;
                ndgvData.Margin = new Padding(0, 0, 0, 0);

                // One empty grid row is made per data row before SetData writes cells by index.
                ndgvData.RowCount = iRowCount;

                DataRow dr_Data = null;
                int TotalHeight = 0;

                for (int i = 0; i < iRowCount; i++)
                {
                    dr_Data = this.tb_Data.Rows[i];   // DataRow값 가져오기

                    // A skipped row keeps its empty grid row, but its height is not added to
                    // TotalHeight.
                    if (dr_Data.ItemArray[0] == null) continue;

                    SetData(dr_Data, i);
                    // Mono's auto size leaves the padding out of the row and clips its text.
                    ndgvData.Rows[i].MinimumHeight = GridRowHeight.Of(ndgvData.Rows[i]);

                    TotalHeight += ndgvData.Rows[i].Height;
                }

                // The row style and the panel both take the summed height, so the grid has no
                // inner scrolling.
                tbLayoutpn_Controls.RowStyles[0].Height = TotalHeight;
                tbLayoutpn_Controls.Height = TotalHeight + 2;

                // Leaves no row looking selected after a redraw.
                ndgvData.CurrentCell = null;
            }
        }

        /// <summary>
        /// Fills the five cells of grid row _idxRow. Column 0 comes from ItemArray[0] and
        /// ItemArray[3]; the rest come from the List&lt;string&gt; in ItemArray[4].
        /// </summary>
        private void SetData(DataRow tb_DataRow, int _idxRow)
        {
            int iCellCount = 5;

            for (int i = 0; i < iCellCount; i++)
            {
                // The cast needs column 4 to hold a List<string>, which tb_SortPatScore keeps when
                // it copies the table.
                List<string> _listData = (List<string>)tb_DataRow.ItemArray[4];
                List<string> _listData4 = new List<string>();

                // Items from index 6 on are notes; a list of six or fewer items gives no notes.
                for (int j = 6; j < _listData.Count; j++)
                {
                    _listData4.Add(_listData[j]);
                }

                if (i == 0)   // 환자이름(성별)
                {
                    if (tb_DataRow.ItemArray[3].ToString() != "")
                        ndgvData[i, _idxRow].Value
                            = tb_DataRow.ItemArray[0].ToString() + "(" + tb_DataRow.ItemArray[3].ToString() + ")";
                    else
                        ndgvData[i, _idxRow].Value = tb_DataRow.ItemArray[0].ToString();
                }
                else if (i == 1)   // 환자등급
                {
                    // Index 2 is the grade text and index 3 its HTML color, parsed by
                    // ColorTranslator.FromHtml; the text is drawn white on that color.
                    ndgvData[i, _idxRow].Value = _listData[2];   // 환자등급 입력

                    string _strColor = _listData[3];
                    Color _realColor = ColorTranslator.FromHtml(_strColor);   // 해당 등급의 Color값 가져오기

                    ndgvData[i, _idxRow].Style.BackColor = _realColor;   // DataGridViewCell의 배경색 입력
                    ndgvData[i, _idxRow].Style.ForeColor = Color.White;   // DataGridViewCell의 글자색 입력
                }
                else if (i == 2)   // ADL(세부점수)
                {
                    ndgvData[i, _idxRow].Value = _listData[4];
                }
                else if (i == 3)   // 환자등급결정항목
                {
                    ndgvData[i, _idxRow].Value = _listData[5];
                }
                else if (i == 4)   // 기타사항
                {
                    for (int j = 0; j < _listData4.Count; j++)
                    {
                        if (j == _listData4.Count - 1)   // 마지막 값일 때
                        {
                            ndgvData[i, _idxRow].Value += (_listData4[j]);
                        }
                        else
                        ndgvData[i, _idxRow].Value += (_listData4[j] + "\r\n \u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD\u00AD \r\n");
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Centres the tables horizontally in panel2. The cast applies before the division, so
        /// widths 1017 and 1000 give 17 / 2 = 8. A narrower panel gives a negative value, which
        /// becomes 10.
        /// </summary>
        private void SetMidCenterPanel()
        {
            double panel2_Width = panel2.Width;
            double TblMain_Width = tbLayoutpn_Controls.Width;

            int TableLeft = (int)(panel2_Width - TblMain_Width) / 2;

            if (TableLeft < 0) TableLeft = 10; // 여기서 표의 왼쪽 끝 위치가 조절됨, Default = 10

            tbLayoutpn_Controls.Left = TableLeft;
            pnInformation1.Left = TableLeft;
            pnPeriod.Left = TableLeft;
            tbLayoutpn_Title.Left = TableLeft;
        }

        /// <summary>
        /// Fixed guidance text; the second line stays blank.
        /// </summary>
        private void SetInformation()
        {
            lbInfoText1.Text = "ㆍ조회기간(년/월 따로)중 하나만 입력하셔도 됩니다./기본값=최근값";
            lbInfoText2.Text = "";
        }

        #endregion

        /// <summary>
        /// Keeps the tables centred whenever the client area is resized.
        /// </summary>
        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }

        #region 각 버튼 메소드
        /// <summary>
        /// Builds a default file name such as "[hospital]환자분류군 결정항목(2015년 3월).xls" from the current
        /// period. The file is written only when the dialog returns OK.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)   // 엑셀변경 메소드
        {
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                ExcelFileName = "[" + PatManager.HospitalName + "]" +
                    "환자분류군 결정항목(" + curYear + "년 " + curMonth + "월).xls";
                saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                saveFileDlg.FileName = ExcelFileName;

                DialogResult dr = saveFileDlg.ShowDialog();
                if (dr == DialogResult.OK)   // 저장 버튼을 눌렀을 때 엑셀 저장, Cancel버튼 누르면 저장 X
                {
                    this.SaveFilePath = saveFileDlg.FileName;
                    this.ChangeExcel();
                }

                panel2.Focus();
            }
        }

        /// <summary>
        /// The file is HTML written under the chosen .xls name. It is written to a new temporary
        /// file and moved over the target only after writing has finished.
        /// </summary>
        private void ChangeExcel()
        {
            // Only reached after the dialog sets SaveFilePath, but this guard keeps a null path
            // from being used.
            if (this.SaveFilePath == null) return;

            // txt -> html 부분
            string txtPath = Path.GetTempFileName();
            // GetTempFileName already creates the file; FileMode.Create reopens it empty, and the
            // text is written with Encoding.Default.
            FileStream _fileStream = new FileStream(txtPath, FileMode.Create);
            StreamWriter _sw = new StreamWriter(_fileStream, System.Text.Encoding.Default);

            string _strLineBreak = "<br />\n";

            // The header repeats the hospital name, period and row count shown on screen.
            string _strTitle = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName +
                " 환자분류군 결정항목(" + curYear + "년 " + curMonth
                + "월-" + tb_Data.Rows.Count + "명)</b></h2></font></center></br>";

            string _strContentName = "<table border='1' width='100%' cellpadding='5'>" +
                "<tr align=center>" + "<td width='150'>" + "이름" + "</td>" +
                "<td width='123'>" + "환자등급" + "</td><td width='120'>" + "ADL(세부점수)" + "</td>" +
                "<td>" + "환자등급결정항목" + "</td><td>" + "기타사항" + "</td></tr>";

            _sw.Write(_strTitle + _strContentName);

            List<string> _listData;   // 등급, 색상, 점수 테이블 1행 List
            string _strName;
            string _strPatScoreValue;   // 환자등급 점수
            string _strPatScoreColor;   // 환자등급 색상
            string _strADLValue;   // ADL
            string _strPatScoreCheck;
            string _strAdditional = null;

            // Writes one table row per data row in the current order, so the export follows
            // whichever sort is active.
            foreach (DataRow row_Data in tb_Data.Rows)
            {
                _listData = (List<string>)row_Data.ItemArray[4];
                // The export takes the name from list item 1, while the grid uses ItemArray[0].
                _strName = _listData[1].Trim();
                if (row_Data.ItemArray[3].ToString() != "")
                    _strName = _strName + "(" + row_Data.ItemArray[3].ToString() + ")";
                _strPatScoreValue = _listData[2];
                _strPatScoreColor = _listData[3];
                _strADLValue = _listData[4];
                _strPatScoreCheck = _listData[5];
                // Reset per row; a row with no notes writes an empty cell, since concatenating
                // null gives "".
                _strAdditional = null;
                for (int i = 6; i < _listData.Count; i++)
                {
                    if (_strAdditional == null)
                    {
                        _strAdditional = _listData[i];
                    }
                    else _strAdditional = _strAdditional + "<br><hr width='100%' style='height:1px; background-color:#00ff00; color:#00ff00; border:none;'>" + _listData[i];
                }
                
                _sw.Write(_strLineBreak);
                _sw.Write("<tr><td width='150'>" + _strName);
                _sw.Write("</td>");
                _sw.Write("<td bgcolor=" + _strPatScoreColor + " align='center'><font color='#ffffff'>" + _strPatScoreValue + "</font></td>");
                _sw.Write("<td align='center'>" + _strADLValue + "</td>");
                _sw.Write("<td align='center'><b>" + _strPatScoreCheck + "</b></td>");
                _sw.Write("<td>" + _strAdditional + "</td></tr>");
            }
            _sw.Write("</table>");
            // Close flushes the writer and closes the file, which must happen before it can be
            // moved.
            _sw.Close();

            // An existing target is removed first because File.Move fails when the destination
            // exists. If DeleteTarget returns false, the method stops before the move and shows no
            // message.
            if (File.Exists(this.SaveFilePath))   // SaveFilePath에 해당 파일이 존재한다면
            {
                if (!ExportFile.DeleteTarget(this.SaveFilePath, txtPath)) return;   // 해당 파일 삭제
            }

            File.Move(txtPath, this.SaveFilePath);   // txtPath에 해당하는 파일을 SaveFilePath에 해당하는 이름으로 복사+삭제

            // Keeps the text after the last backslash, so C:\a\b.xls gives b.xls; a path with no
            // backslash is kept whole.
            string shortName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);
            DialogResult dres = MessageBox.Show("'" + shortName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (dres == DialogResult.OK)
            {
                // Opening is optional. Excel is started visible with alerts off, and the first
                // sheet is renamed after the workbook opens.
                Microsoft.Office.Interop.Excel.Application applicationEx = null;
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;

                object missingValue = System.Type.Missing;

                applicationEx = new Microsoft.Office.Interop.Excel.Application();
                applicationEx.Visible = true;
                applicationEx.DisplayAlerts = false;

                workbook = applicationEx.Workbooks.Open(
                    SaveFilePath, missingValue, missingValue, Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV,
                    missingValue, missingValue, missingValue, missingValue, ",", missingValue, missingValue, missingValue, missingValue,
                    missingValue, missingValue);

                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets[1];
                worksheet.Name = "환자분류군 결정항목";
            }
        }

        // 보고서 출력
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            // Same empty-data guard as the export; the button itself is hidden in the designer.
            if (tb_Data == null || tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                panel2.Focus();
                // The dialog gets the current table in its current sort order and opens without
                // blocking this form.
                DlgPrintReport rptDlg = new DlgPrintReport();
                rptDlg.SetRptPatScoreDec(tb_Data);
                rptDlg.Show();  
            }
        }


        /// <summary>
        /// Clears only the search inputs; the grid, curYear and curMonth are left as they are.
        /// </summary>
        private void nbtClear_Click(object sender, EventArgs e)   // 초기화 메소드
        {
            cmbYear.Text = "";
            cmbYear.SelectedIndex = -1;
            tbMonth.Text = "";

            panel2.Focus();
        }

        #endregion

        #region 정렬 관련 메소드
        /// <summary>
        /// Checking sorts by pat_patient_name ascending, and unchecking sorts descending unless the
        /// grade box is checked. Unchecking the grade box here raises its handler, which returns
        /// because this box is checked.
        /// </summary>
        private void ncbSortName_CheckedChanged(object sender, EventArgs e)   // 이름순 정렬 메소드
        {
            // This tests the shared tb_SAMData, not tb_Data.
            if (myMDData.tb_SAMData.Rows.Count == 0) return;

            if (nchbSortName.Checked)   // 체크버튼이 눌러져있으면
            {
                if (IsInitialized == false)   // 폼 초기화 중이면
                {
                    return;
                }

                if (nchbSortPatScore.Checked) nchbSortPatScore.Checked = false;

                tb_Data.DefaultView.Sort = "pat_patient_name ASC";
                // ToTable copies the rows in view order into a new table, which becomes the source
                // for the redraw.
                tb_Data = tb_Data.DefaultView.ToTable();
            }
            else   // 체크가 풀려있으면
            {
                if (nchbSortPatScore.Checked) return;   //  반대쪽 체크버튼이 체크되어있으면

                tb_Data.DefaultView.Sort = "pat_patient_name DESC";
                tb_Data = tb_Data.DefaultView.ToTable();
            }

            tbLayoutpn_Controls.Visible = false;

            SetTitle();                
            SetControl();

            tbLayoutpn_Controls.Visible = true;
            panel2.Focus();
        }

        /// <summary>
        /// Checking sorts grades ascending, and unchecking sorts them descending unless the name
        /// box is checked. Unchecking the name box here raises its handler, which returns at its
        /// own check because this box is already checked.
        /// </summary>
        private void ncbSortPatScore_CheckedChanged(object sender, EventArgs e)   // 환자등급순 정렬 메소드
        {
            if (myMDData.tb_SAMData.Rows.Count == 0) return;

            if (nchbSortPatScore.Checked)   // 체크버튼이 눌러져있으면
            {
                if (nchbSortName.Checked) nchbSortName.Checked = false;

                tb_Data = tb_SortPatScore(true);
            }
            else   // 체크가 풀려있으면
            {
                if (nchbSortName.Checked) return;   //  반대쪽 체크버튼이 체크되어있으면

                tb_Data = tb_SortPatScore(false);
            }

            tbLayoutpn_Controls.Visible = false;

            SetTitle();
            SetControl();
            tbLayoutpn_Controls.Visible = true;
            panel2.Focus();
        }

        /// <summary>
        /// Orders rows by the grade order in ScoreManager. A grade with entries in listScoreName is
        /// replaced by those entries. With listScore [A, B] and B holding [B1, B2], ascending gives
        /// A, B1, B2 and descending gives B2, B1, A.
        /// </summary>
        private DataTable tb_SortPatScore(bool IsAscending)
        {
            DataTable _DataTable = new DataTable();   // return으로 돌려줄 DataTable

            List<string> listDec = new List<string>();   // 등급 점수, 색상 설정파일 기준 등급 배열(default)

            // ADL세부점수는 정렬 대상이 아님
            if (IsAscending)   // 환자등급 오름차순
            {
                foreach (string patDec in ScoreManager.listScore)
                {
                    if (ScoreManager.dicScore[patDec].listScoreName.Count == 0)
                    {
                        listDec.Add(patDec);
                    }
                    else
                    {
                        foreach (string scoreName in ScoreManager.dicScore[patDec].listScoreName)
                        {
                            listDec.Add(scoreName);
                        }
                    }
                }
            }
            else   // 환자등급 내림차순
            {
                for (int i = ScoreManager.listScore.Count - 1; i >= 0; i--)
                {
                    if (ScoreManager.dicScore[ScoreManager.listScore[i]].listScoreName.Count == 0)
                    {
                        listDec.Add(ScoreManager.listScore[i]);
                    }
                    else
                    {
                        for (int j = ScoreManager.dicScore[ScoreManager.listScore[i]].listScoreName.Count - 1; j >= 0; j--)
                        {
                            listDec.Add(ScoreManager.dicScore[ScoreManager.listScore[i]].listScoreName[j]);
                        }
                    }
                }
            }

            // Copies the column names. Only the last column keeps the List<string> type; the
            // others are added as string columns.
            for (int i = 0; i < tb_Data.Columns.Count; i++)   // 이전 테이블의 열 구성 복사
            {
                if (i == tb_Data.Columns.Count - 1)
                {
                    _DataTable.Columns.Add(new DataColumn(tb_Data.Columns[i].ColumnName, typeof(List<string>)));
                }
                else
                {
                    _DataTable.Columns.Add(tb_Data.Columns[i].ColumnName);
                }
            }

            // Rows are added once per matching order entry. A row whose grade (list item 2) is not
            // in listDec is left out, and an entry listed twice adds its rows twice.
            foreach (string _str in listDec)
            {
                foreach (DataRow _dr in tb_Data.Rows)
                {
                    List<string> _listStr = (List<string>)_dr.ItemArray[4];

                    if (_str == _listStr[2])
                    {
                        _DataTable.Rows.Add(_dr.ItemArray);
                    }
                }
            }

            return _DataTable;
        }
        #endregion

        #region 기간별 검색 버튼 관련 메소드
        /// <summary>
        /// Both the year and the month must be filled in. The month must be all digits and between
        /// 1 and 12; the year list only offers listed years because the combo is a DropDownList.
        /// </summary>
        private void nbtInquiry_Click(object sender, EventArgs e)
        {
            string strYear = cmbYear.Text.Trim();
            string strMonth = tbMonth.Text.Trim();

            // 년 텍스트박스 공백이면
            if (strYear == "")
            {
                MessageBox.Show("년도를 기입하세요.", "DradaRel", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
            }
                // 월 텍스트박스 공백이면
            else if (strMonth == "")
            {
                MessageBox.Show("달을 기입하세요.", "DradaRel", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);

            }
            else   // 텍스트박스 둘 다 공백이 아니면
            {
                // Each character is checked separately, so "1a" is rejected and "07" passes and
                // converts to 7; MaxLength limits the box to two characters.
                for (int i = 0; i < strMonth.Length; i++)
                {
                    // 문자열 저장값이 숫자값인지 판단, 숫자값이 아님
                    if (!(Microsoft.VisualBasic.Information.IsNumeric(strMonth.Substring(i, 1))))
                    {
                        MessageBox.Show("숫자를 기입하세요.", "DradaRel", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        tbMonth.Text = "";   // 텍스트박스 초기화
                        return;
                    }
                }

                if (Convert.ToInt32(strMonth) <= 0 || Convert.ToInt32(strMonth) > 12)
                {
                    MessageBox.Show("1~12의 값만 가능합니다.", "DradaRel", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    tbMonth.Text = "";
                    return;
                }

                string _strTmpYear = strYear;
                string _strTmpMonth = strMonth;

                // When the period has no rows, the table for the displayed period is reloaded and
                // the grid is left as drawn.
                tb_Data = myMDData.GetClassDecData(_strTmpYear, _strTmpMonth);   // 데이터셋 추출
                if (tb_Data.Rows.Count == 0)   // 해당 년월에 추출된 데이터가 없을 때
                {
                    MessageBox.Show(_strTmpYear + "년 " + _strTmpMonth + "월 의 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK,
                      MessageBoxIcon.Warning);

                    tb_Data = myMDData.GetClassDecData(curYear, curMonth);   // data 이전 값으로 초기화
                    
                    panel2.Focus();                    
                }
                else
                {        
                    // The month is kept as typed, so "3" and "03" give different title text and
                    // export names.
                    curYear = strYear;
                    curMonth = strMonth;

                    tbLayoutpn_Controls.Visible = false;

                    SetTitle();
                    SetControl();

                    tbLayoutpn_Controls.Visible = true;

                    // With the flag cleared, setting the name box either raises no event or raises
                    // one that returns early, so the new rows keep the loader's order.
                    IsInitialized = false;
                    nchbSortName.Checked = true;
                    nchbSortPatScore.Checked = false;
                    IsInitialized = true;
                    panel2.Focus();
                }

            }
        }

        /// <summary>
        /// Enter in the month box runs the same search as the button.
        /// </summary>
        private void tbMonth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.nbtInquiry_Click(sender, e);
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid's AllCells row sizing and wrapping cell style let multi-line
        /// notes make rows taller, and Column5 fills the remaining width.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nbtClose = new Nevron.UI.WinForm.Controls.NButton();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.pnTop = new System.Windows.Forms.Panel();
            this.tbLayoutpn_Title = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbNameTitle = new System.Windows.Forms.Label();
            this.lbPatScoreTitle = new System.Windows.Forms.Label();
            this.lbFormName = new System.Windows.Forms.Label();
            this.pnInformation1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nbtChangeExcel = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtOutputReport = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtClear = new Nevron.UI.WinForm.Controls.NButton();
            this.nbtInquiry = new Nevron.UI.WinForm.Controls.NButton();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.lbInfoText1 = new System.Windows.Forms.Label();
            this.lbInfoText2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tbMonth = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pnPeriod = new System.Windows.Forms.Panel();
            this.nchbSortName = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.nchbSortPatScore = new Nevron.UI.WinForm.Controls.NCheckBox();
            this.lbPeriod = new System.Windows.Forms.Label();
            this.pnClient = new System.Windows.Forms.Panel();
            this.panel2 = new CustomPanel();
            this.ndgvData = new Nevron.UI.WinForm.Controls.NDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbLayoutpn_Controls = new System.Windows.Forms.TableLayoutPanel();
            this.pnTop.SuspendLayout();
            this.tbLayoutpn_Title.SuspendLayout();
            this.pnInformation1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnPeriod.SuspendLayout();
            this.pnClient.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // nbtClose
            // 
            this.nbtClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.nbtClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtClose.Font = new System.Drawing.Font("맑은 고딕", 11F);
            this.nbtClose.Location = new System.Drawing.Point(850, 3);
            this.nbtClose.Name = "nbtClose";
            this.nbtClose.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)2;
            this.nbtClose.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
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
            this.pnTop.Size = new System.Drawing.Size(1016, 215);
            this.pnTop.TabIndex = 4;
            // 
            // tbLayoutpn_Title
            // 
            this.tbLayoutpn_Title.BackColor = System.Drawing.Color.White;
            this.tbLayoutpn_Title.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tbLayoutpn_Title.ColumnCount = 5;
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tbLayoutpn_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tbLayoutpn_Title.Controls.Add(this.label5, 3, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label4, 4, 0);
            this.tbLayoutpn_Title.Controls.Add(this.label3, 2, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbNameTitle, 0, 0);
            this.tbLayoutpn_Title.Controls.Add(this.lbPatScoreTitle, 1, 0);
            this.tbLayoutpn_Title.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbLayoutpn_Title.Location = new System.Drawing.Point(7, 186);
            this.tbLayoutpn_Title.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.tbLayoutpn_Title.Name = "tbLayoutpn_Title";
            this.tbLayoutpn_Title.RowCount = 1;
            this.tbLayoutpn_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLayoutpn_Title.Size = new System.Drawing.Size(1000, 27);
            this.tbLayoutpn_Title.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(552, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(192, 25);
            this.label5.TabIndex = 6;
            this.label5.Text = "환자등급결정항목";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(751, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(245, 25);
            this.label4.TabIndex = 5;
            this.label4.Text = "기타사항";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.Location = new System.Drawing.Point(353, 1);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 25);
            this.label3.TabIndex = 4;
            this.label3.Text = "ADL(세부점수)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNameTitle
            // 
            this.lbNameTitle.AutoSize = true;
            this.lbNameTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNameTitle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbNameTitle.Location = new System.Drawing.Point(4, 1);
            this.lbNameTitle.Name = "lbNameTitle";
            this.lbNameTitle.Size = new System.Drawing.Size(143, 25);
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
            this.lbPatScoreTitle.Location = new System.Drawing.Point(154, 1);
            this.lbPatScoreTitle.Name = "lbPatScoreTitle";
            this.lbPatScoreTitle.Size = new System.Drawing.Size(192, 25);
            this.lbPatScoreTitle.TabIndex = 2;
            this.lbPatScoreTitle.Text = "환자등급";
            this.lbPatScoreTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbFormName
            // 
            this.lbFormName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFormName.Font = new System.Drawing.Font("맑은 고딕", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbFormName.ForeColor = System.Drawing.Color.FromArgb(142, 178, 197);
            this.lbFormName.Location = new System.Drawing.Point(0, 0);
            this.lbFormName.Name = "lbFormName";
            this.lbFormName.Size = new System.Drawing.Size(1016, 56);
            this.lbFormName.TabIndex = 1;
            this.lbFormName.Text = "환    자    분    류    군    결    정    항    목";
            this.lbFormName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnInformation1
            // 
            this.pnInformation1.Controls.Add(this.tableLayoutPanel1);
            this.pnInformation1.Controls.Add(this.nbtChangeExcel);
            this.pnInformation1.Controls.Add(this.nbtOutputReport);
            this.pnInformation1.Controls.Add(this.nbtClear);
            this.pnInformation1.Controls.Add(this.nbtInquiry);
            this.pnInformation1.Controls.Add(this.nLineControl1);
            this.pnInformation1.Controls.Add(this.lbInfoText1);
            this.pnInformation1.Controls.Add(this.lbInfoText2);
            this.pnInformation1.Controls.Add(this.label26);
            this.pnInformation1.Controls.Add(this.tbMonth);
            this.pnInformation1.Controls.Add(this.label25);
            this.pnInformation1.Controls.Add(this.cmbYear);
            this.pnInformation1.Controls.Add(this.label24);
            this.pnInformation1.Location = new System.Drawing.Point(9, 53);
            this.pnInformation1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnInformation1.Name = "pnInformation1";
            this.pnInformation1.Size = new System.Drawing.Size(1000, 107);
            this.pnInformation1.TabIndex = 3;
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
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 9);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 18);
            this.tableLayoutPanel1.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.FromArgb(255, 210, 210);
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
            this.label12.BackColor = System.Drawing.Color.FromArgb(160, 224, 248);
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
            this.label11.BackColor = System.Drawing.Color.FromArgb(255, 180, 50);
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
            this.label9.BackColor = System.Drawing.Color.FromArgb(139, 89, 39);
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
            // nbtChangeExcel
            // 
            this.nbtChangeExcel.ButtonRoundedEdgeValue = 10F;
            this.nbtChangeExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtChangeExcel.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtChangeExcel.Location = new System.Drawing.Point(896, 82);
            this.nbtChangeExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtChangeExcel.Name = "nbtChangeExcel";
            this.nbtChangeExcel.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtChangeExcel.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtChangeExcel.Size = new System.Drawing.Size(100, 20);
            this.nbtChangeExcel.TabIndex = 22;
            this.nbtChangeExcel.Text = "Excel  저장";
            this.nbtChangeExcel.UseVisualStyleBackColor = false;
            this.nbtChangeExcel.Click += new System.EventHandler(this.nbtChangeExcel_Click);
            // 
            // nbtOutputReport
            // 
            this.nbtOutputReport.ButtonRoundedEdgeValue = 10F;
            this.nbtOutputReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtOutputReport.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtOutputReport.Location = new System.Drawing.Point(789, 82);
            this.nbtOutputReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtOutputReport.Name = "nbtOutputReport";
            this.nbtOutputReport.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtOutputReport.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtOutputReport.Size = new System.Drawing.Size(100, 20);
            this.nbtOutputReport.TabIndex = 20;
            this.nbtOutputReport.Text = "Report 출력";
            this.nbtOutputReport.UseVisualStyleBackColor = false;
            this.nbtOutputReport.Visible = false;
            this.nbtOutputReport.Click += new System.EventHandler(this.nbtOutputReport_Click);
            // 
            // nbtClear
            // 
            this.nbtClear.ButtonRoundedEdgeValue = 10F;
            this.nbtClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nbtClear.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nbtClear.Location = new System.Drawing.Point(896, 57);
            this.nbtClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nbtClear.Name = "nbtClear";
            this.nbtClear.Palette.Scheme = (Nevron.UI.WinForm.Controls.ColorScheme)13;
            this.nbtClear.RoundedCornersType = (Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)1;
            this.nbtClear.Size = new System.Drawing.Size(100, 20);
            this.nbtClear.TabIndex = 18;
            this.nbtClear.Text = "초   기   화";
            this.nbtClear.UseVisualStyleBackColor = false;
            this.nbtClear.Click += new System.EventHandler(this.nbtClear_Click);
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
            this.nbtInquiry.TabIndex = 16;
            this.nbtInquiry.Text = "검         색";
            this.nbtInquiry.UseVisualStyleBackColor = false;
            this.nbtInquiry.Click += new System.EventHandler(this.nbtInquiry_Click);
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
            this.lbInfoText1.Location = new System.Drawing.Point(7, 41);
            this.lbInfoText1.Name = "lbInfoText1";
            this.lbInfoText1.Size = new System.Drawing.Size(66, 12);
            this.lbInfoText1.TabIndex = 11;
            this.lbInfoText1.Text = "lbInfoText1";
            // 
            // lbInfoText2
            // 
            this.lbInfoText2.AutoSize = true;
            this.lbInfoText2.Font = new System.Drawing.Font("굴림", 9F);
            this.lbInfoText2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbInfoText2.Location = new System.Drawing.Point(7, 58);
            this.lbInfoText2.Name = "lbInfoText2";
            this.lbInfoText2.Size = new System.Drawing.Size(66, 12);
            this.lbInfoText2.TabIndex = 9;
            this.lbInfoText2.Text = "lbInfoText2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label26.Location = new System.Drawing.Point(872, 39);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "월";
            // 
            // tbMonth
            // 
            this.tbMonth.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tbMonth.Location = new System.Drawing.Point(831, 35);
            this.tbMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbMonth.MaxLength = 2;
            this.tbMonth.Name = "tbMonth";
            this.tbMonth.Size = new System.Drawing.Size(36, 20);
            this.tbMonth.TabIndex = 4;
            this.tbMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbMonth_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label25.Location = new System.Drawing.Point(812, 39);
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
            this.cmbYear.Location = new System.Drawing.Point(730, 36);
            this.cmbYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(80, 19);
            this.cmbYear.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label24.Location = new System.Drawing.Point(666, 39);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(61, 12);
            this.label24.TabIndex = 1;
            this.label24.Text = "기간선택 :";
            // 
            // pnPeriod
            // 
            this.pnPeriod.Controls.Add(this.nchbSortName);
            this.pnPeriod.Controls.Add(this.nchbSortPatScore);
            this.pnPeriod.Controls.Add(this.lbPeriod);
            this.pnPeriod.Location = new System.Drawing.Point(9, 161);
            this.pnPeriod.Name = "pnPeriod";
            this.pnPeriod.Size = new System.Drawing.Size(1000, 20);
            this.pnPeriod.TabIndex = 4;
            // 
            // nchbSortName
            // 
            this.nchbSortName.AutoSize = true;
            this.nchbSortName.ButtonProperties.BorderOffset = 2;
            this.nchbSortName.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nchbSortName.Location = new System.Drawing.Point(1, 1);
            this.nchbSortName.Name = "nchbSortName";
            this.nchbSortName.Size = new System.Drawing.Size(62, 19);
            this.nchbSortName.TabIndex = 8;
            this.nchbSortName.Text = "이름순";
            this.nchbSortName.CheckedChanged += new System.EventHandler(this.ncbSortName_CheckedChanged);
            // 
            // nchbSortPatScore
            // 
            this.nchbSortPatScore.AutoSize = true;
            this.nchbSortPatScore.ButtonProperties.BorderOffset = 2;
            this.nchbSortPatScore.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.nchbSortPatScore.Location = new System.Drawing.Point(70, 0);
            this.nchbSortPatScore.Name = "nchbSortPatScore";
            this.nchbSortPatScore.Size = new System.Drawing.Size(62, 19);
            this.nchbSortPatScore.TabIndex = 9;
            this.nchbSortPatScore.Text = "등급순";
            this.nchbSortPatScore.CheckedChanged += new System.EventHandler(this.ncbSortPatScore_CheckedChanged);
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
            this.panel2.Location = new System.Drawing.Point(0, 215);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1016, 437);
            this.panel2.TabIndex = 6;
            // 
            // ndgvData
            // 
            this.ndgvData.AllowUserToAddRows = false;
            this.ndgvData.AllowUserToDeleteRows = false;
            this.ndgvData.AllowUserToResizeColumns = false;
            this.ndgvData.AllowUserToResizeRows = false;
            this.ndgvData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.ndgvData.BackgroundColor = System.Drawing.Color.FromArgb(225, 225, 225);
            this.ndgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ndgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ndgvData.ColumnHeadersVisible = false;
            this.ndgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.ndgvData.GridColor = System.Drawing.Color.FromArgb(180, 180, 180);
            this.ndgvData.Location = new System.Drawing.Point(10, 83);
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
            this.ndgvData.Size = new System.Drawing.Size(1000, 73);
            this.ndgvData.TabIndex = 9;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 150;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 199;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 199;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 199;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tbLayoutpn_Controls
            // 
            this.tbLayoutpn_Controls.BackColor = System.Drawing.SystemColors.Window;
            this.tbLayoutpn_Controls.ColumnCount = 1;
            this.tbLayoutpn_Controls.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Location = new System.Drawing.Point(10, 0);
            this.tbLayoutpn_Controls.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tbLayoutpn_Controls.Name = "tbLayoutpn_Controls";
            this.tbLayoutpn_Controls.RowCount = 1;
            this.tbLayoutpn_Controls.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbLayoutpn_Controls.Size = new System.Drawing.Size(1000, 28);
            this.tbLayoutpn_Controls.TabIndex = 1;
            // 
            // FormPatClassDec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 652);
            this.Controls.Add(this.pnClient);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FormPatClassDec";
            this.Text = "환자분류군 결정항목";
            this.pnTop.ResumeLayout(false);
            this.tbLayoutpn_Title.ResumeLayout(false);
            this.tbLayoutpn_Title.PerformLayout();
            this.pnInformation1.ResumeLayout(false);
            this.pnInformation1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnPeriod.ResumeLayout(false);
            this.pnPeriod.PerformLayout();
            this.pnClient.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ndgvData)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PrintDialog printDialog1;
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
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Two-character month input; pressing Enter in it searches.
        /// </summary>
        private System.Windows.Forms.TextBox tbMonth;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// DropDownList filled with five years by InitializeForm and ReInitializeForm.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Panel pnPeriod;
        private System.Windows.Forms.Label lbPeriod;
        private CustomPanel panel2;
        /// <summary>
        /// Starts in panel2; SetControl moves it into tbLayoutpn_Controls and docks it there.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NDataGridView ndgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.TableLayoutPanel tbLayoutpn_Controls;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private Nevron.UI.WinForm.Controls.NButton nbtInquiry;
        private Nevron.UI.WinForm.Controls.NButton nbtClear;
        private Nevron.UI.WinForm.Controls.NButton nbtOutputReport;
        private Nevron.UI.WinForm.Controls.NButton nbtChangeExcel;
        /// <summary>
        /// These two checkboxes are kept mutually exclusive by their handlers: name order and grade
        /// order.
        /// </summary>
        private Nevron.UI.WinForm.Controls.NCheckBox nchbSortName;
        private Nevron.UI.WinForm.Controls.NCheckBox nchbSortPatScore;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;

        #endregion
    }
}
