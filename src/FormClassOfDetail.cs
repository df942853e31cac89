/*
 * Shows a yearly grid of counts per classification for each month, with two columns per month
 * headed 주 and 부, filled from an MDData object that must be handed in through SetMDData before
 * InitializeForm runs. InitializeForm builds the fixed row and column labels once with
 * SetndgvData, fills counts and a totals row with SetData, then places the surrounding controls
 * with SetMidCenterPanel. Later calls go through ReInitializeForm, which reloads the data only
 * after an upload flag on MDData is set. Picking a year in the combo box rebuilds the grid for
 * that year. Clicking a non-empty count opens a patient-list dialog, and the buttons open a chart,
 * a report or an HTML export saved under an .xls name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Nevron;

#region Nevron Chart
using Nevron.Chart.WinForm;
using Nevron.Chart;
using Nevron.System;
using Nevron.Data;
using Nevron.GraphicsCore;
using Nevron.Compatibility;
#endregion

namespace DradaRel
{
    public partial class FormClassOfDetail : System.Windows.Forms.Form
    {
        #region Initializations

        /// <summary>
        /// Builds the designer controls, then turns on double buffering and full redraw on resize
        /// to reduce flicker on this large grid.
        /// </summary>
        public FormClassOfDetail()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// 폼이 로딩될 때 폼 초기화가 필요한 이벤트를 처리합니다.  
        /// </summary>
        public void InitializeForm()
        {
            this.panel2.Focus();

            string levelOfMonth = "";
            // IsInitialized is set only at the end of the first full build, so the grid layout and
            // label text are created once and later calls only refresh the data.
            if (IsInitialized)
            {
                ReInitializeForm();//데이터의 변경이 있을 수 있으니 따로 처리함.
            }
            else
            {
                // With an empty table nothing below sets curYear or tb_Data, so the grid shows
                // blank counts and the period label reads " 년".
                if (myMDData.tb_SAMData.Rows.Count != 0)
                {
                    // The first four characters of strStartYearMonth are taken as the year, so the
                    // string must hold at least four characters.
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    this.curYear = this.InitialYear;

                    // Fills the combo with the five years ending at the start year, oldest first;
                    // for a start year of 2015 the items are 2011 through 2015.
                    for (int ii = 4; ii >= 0; ii--)
                    {
                        cmbYear.Items.Add((Convert.ToInt32(InitialYear) - ii));
                    }

                    // With no selected item the SelectedValueChanged handler returns at once, so
                    // no reload is triggered here.
                    cmbYear.SelectedIndex = -1;
                    this.tb_Data = myMDData.GetMonthClassOfDet(curYear);
                    levelOfMonth = curYear + "년";
                }// end of myMDData.tb_SAMData~

                #region Set color of dataGridView Column

                // Turns off resizing on every column so the spans and fixed widths set up for the
                // grid stay aligned.
                for (int i = 0; i < this.ndgvData.ColumnCount; i++)
                {
                    this.ndgvData.Columns[i].Resizable = DataGridViewTriState.False;
                }

                #endregion

                // The grid is hidden while its cells are rebuilt and shown again afterwards.
                this.ndgvData.Visible = false;
                this.SetndgvData();
                this.SetData();
                SetMidCenterPanel();
                SetInformation();
                this.ndgvData.Visible = true;

                this.IsInitialized = true;
                this.panel2.Focus();
            }
            
        }// end of InitializeForm function

        /// <summary>
        /// 폼이 두 번 이상 로딩될 때 폼 초기화가 필요한 이벤트를 처리합니다.  
        /// </summary>
        public void ReInitializeForm()
        {
            // A non-empty table means data is loaded; the empty branch below clears the grid.
            if (myMDData.tb_SAMData.Rows.Count != 0)//파일 업로드 후
            {
                // Data is reloaded only when the upload flag is set; clearing it first keeps a
                // repeat call from reloading the same data again.
                if (myMDData.IsUploadSAMFile_fmClassOfDet == true)
                {
                    myMDData.IsUploadSAMFile_fmClassOfDet = false;

                    // The year list is rebuilt only when the start year has changed, keeping the
                    // same five-year window as the first build.
                    if (InitialYear != myMDData.strStartYearMonth.Substring(0, 4))
                    {
                        cmbYear.Items.Clear();

                        for (int ii = 4; ii >= 0; ii--)
                        {
                            cmbYear.Items.Add((Convert.ToInt32(myMDData.strStartYearMonth.Substring(0, 4)) - ii));
                        }

                        // cmbYear는 최대값 최소값 바뀔때만...
                        cmbYear.SelectedIndex = -1;
                    }

                    //myMDData 변경주기 플래그가 true일 때만 curYear, InitialYear 변경...
                    //파일 업로드 후 curYear 수정..
                    this.InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    // After an upload the view always jumps back to the start year, even if
                    // another year was being viewed.
                    this.curYear = this.InitialYear;

                    // Only SetData runs here, because the row labels, spans and colors from
                    // SetndgvData do not depend on the year.
                    this.tb_Data = this.myMDData.GetMonthClassOfDet(this.curYear);
                    this.lbPeriod.Text = curYear + " 년";

                    this.ndgvData.Visible = false;
                    this.SetData();
                    // Clears the combo selection so it shows no year; the handler ignores a null
                    // selection.
                    cmbYear.SelectedIndex = -1;
                    this.ndgvData.Visible = true;
                    this.panel2.Focus();
                }
            }
            else//데이터베이스가 비어있을 때
            {
                // The tb_Data null check makes this clearing run once; later calls with an empty
                // table do nothing.
                if (this.tb_Data != null)
                {
                    this.tb_Data = null;
                    this.InitialYear = "";

                    this.cmbYear.Items.Clear();

                    this.ndgvData.Visible = false;
                    this.SetData();
                    this.ndgvData.Visible = true;
                    this.panel2.Focus();
                }
            }
        }

        /// <summary>
        /// SAM파일이 처음에 로드될 때 MDData를 전달받아 저장합니다.
        /// </summary>
        public void SetMDData(ref DBCtrl.MDData _MDData)
        {
            // Keeps a reference to the shared MDData; every data lookup and the upload flag in
            // this form go through it.
            this.myMDData = _MDData;
        }
        #endregion

        #region etcFunctions

        /// <summary>
        /// ndgvData 데이터그리드 뷰를 디자인합니다.
        /// </summary>
        private void SetndgvData()
        {
            this.ndgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ndgvData.RowsDefaultCellStyle.BackColor = Color.White;
            // Selection colors match the normal colors so clicking a cell does not visibly
            // highlight it.
            this.ndgvData.RowsDefaultCellStyle.SelectionBackColor = this.ndgvData.RowsDefaultCellStyle.BackColor;
            this.ndgvData.RowsDefaultCellStyle.SelectionForeColor = Color.Black;

            // 43 rows: two header rows, rows 2 to 41 for classifications and row 42 for totals;
            // the height fits them all, 27 × 43 + 3 = 1164 pixels, so the grid itself does not
            // scroll.
            this.ndgvData.RowCount = 43;
            this.ndgvData.Height = this.ndgvData.RowTemplate.Height *(this.ndgvData.RowCount) + 3;

            // The top-left header cell covers both label columns and both header rows.
            DataGridViewTextBoxCellEx cell00 = (DataGridViewTextBoxCellEx)this.ndgvData[0, 0];

            cell00.ColumnSpan = 2;
            cell00.RowSpan = 2;

            this.ndgvData.Rows[1].DividerHeight = 2;

            #region SetText

            this.ndgvData[0, 0].Value = "구분";

            int aa = 0;

            // Month headers sit on columns 2, 4, … 24, each spanning two columns, giving months 1
            // to 12 with the 주 column on the even index and the 부 column on the odd one.
            for (int k = 2; k < this.ndgvData.ColumnCount; k += 2)
            {
                ((DataGridViewTextBoxCellEx)this.ndgvData[k, 0]).ColumnSpan = 2;

                ++aa;
                this.ndgvData[k, 0].Value = aa.ToString() + "월";
                this.ndgvData[k, 1].Value = "주";
                this.ndgvData[k + 1, 1].Value = "부";

            }// end of for loop      ------   curYear-month 셋팅

            // A thicker divider after column 1 separates the label columns from the monthly
            // counts.
            this.ndgvData.Columns[1].DividerWidth = 2;

            int position = 2;
            // Each score name takes one row if it has no sub-entries, spanning both label columns;
            // otherwise it spans one row per sub-entry, with the sub-entry names in column 1. The
            // rows used by all names are expected to fit rows 2 to 41, since row 42 is written as
            // the totals row afterwards.
            foreach (string item in ScoreManager.listScore)
            {
                GalnetraScoreClass m_Class = new GalnetraScoreClass();
                m_Class = ScoreManager.dicScore[item];
                int lengthOfListElement = m_Class.listClassOfDet.Count;

                this.ndgvData[0, position].Value = item;
                if (lengthOfListElement == 0)
                {
                    ((DataGridViewTextBoxCellEx)this.ndgvData[0, position]).ColumnSpan = 2;
                    this.ndgvData.Rows[position].DividerHeight = 1;
                    position++;
                }
                else
                {
                    ((DataGridViewTextBoxCellEx)this.ndgvData[0, position]).RowSpan = lengthOfListElement;

                    // The divider under the last sub-entry marks the end of this group.
                    for (int j = 0; j < lengthOfListElement; j++)
                    {
                        if (j == lengthOfListElement - 1)
                        {
                            this.ndgvData.Rows[position].DividerHeight = 1;
                        }
                        this.ndgvData[1, position].Value = m_Class.listClassOfDet[j];
                        position++;
                    }
                }

            }// end of foreach loop          -------   분류군-환자분류군 셋팅

            ((DataGridViewTextBoxCellEx)this.ndgvData[0, (this.ndgvData.RowCount - 1)]).ColumnSpan = 2;
            // The last row is labeled as the totals row and spans both label columns.
            this.ndgvData[0, (this.ndgvData.RowCount - 1)].Value = "합     계";

            #endregion

            #region SetColor

            // Colors months 1, 3, 5, 7, 9 and 11, starting at columns 2, 6, 10 and so on, in both
            // their columns, so alternate months stand out.
            Color _color = Color.Azure;
            for (int col = 2; col < this.ndgvData.ColumnCount; col += 4)
            {
                for (int row = 0; row < this.ndgvData.RowCount; row++)
                {
                    this.ndgvData[col, row].Style.BackColor = _color;
                    this.ndgvData[col + 1, row].Style.BackColor = _color;
                    this.ndgvData[col, row].Style.SelectionBackColor = _color;
                    this.ndgvData[col + 1, row].Style.SelectionBackColor = _color;
                }
            }// end of for loop     -----

            #endregion

            #region SetDividerHeight

            // A thicker divider sits just above the totals row.
            this.ndgvData.Rows[this.ndgvData.RowCount - 2].DividerHeight = 3;

            #endregion
        }//end of SetndgvData function


        /// <summary>
        /// 데이터그리드 뷰의 데이터를 셋팅합니다.
        /// </summary>
        private void SetData()
        {
            // With no data every count cell, totals row included, is blanked while the labels
            // stay.
            if (this.tb_Data == null)//데이터베이스가 비어있을 때
            {
                for (int row = 2; row < this.ndgvData.RowCount; row++)
                {
                    for (int col = 2; col < this.ndgvData.ColumnCount; col++)
                    {
                        this.ndgvData[col, row].Value = "";
                    }
                }

            }
            else
            {
                // Table row i and column j go to grid row i + 2 and column j + 2, after the header
                // rows and label columns; each value is cast to string, so the table must hold
                // strings.
                for (int i = 0; i < this.tb_Data.Rows.Count; i++)
                {
                    int row = i + 2;

                    for (int j = 0; j < this.tb_Data.Columns.Count; j++)
                    {
                        int column = j + 2;
                        string value = ((string)this.tb_Data.Rows[i][j]);

                        // A count of "0" is shown as an empty cell, which also makes it
                        // unclickable.
                        if (value == "0")
                            value = "";

                        this.ndgvData[column, row].Value = value;
                    }
                }

                // Sums each count column over rows 2 to 41 and writes the result in the last row;
                // for cells "3", "" and "5" the total is 8, and a zero total is shown as blank.
                for (int cc = 2; cc < this.ndgvData.ColumnCount; cc++)
                {
                    int _total = 0;

                    for (int rr = 2; rr < this.ndgvData.RowCount; rr++)
                    {
                        if (rr == this.ndgvData.RowCount - 1)
                        {
                            if (_total == 0)
                            {
                                this.ndgvData[cc, rr].Value = "";
                            }
                            else
                            {
                                this.ndgvData[cc, rr].Value = _total.ToString();
                            }
                        }
                        else
                        {
                            // Blank cells stand for zero and are skipped instead of being parsed.
                            if ((string)this.ndgvData[cc, rr].Value == "")
                                continue;

                            _total += Convert.ToInt32(this.ndgvData[cc, rr].Value);
                        }
                    }
                }
            }
        }//end of SetData function

        /// <summary>
        /// LoadBarChart버튼, Excel 저장버튼, 연도선택콤보박스
        /// 의 정렬위치를 조절합니다.
        /// </summary>
        private void SetMidCenterPanel()
        {
            // data grid view 가운데 정렬

            double _pnSize = this.panel2.Width;
            // The cast applies to the difference before dividing by 2; a 1300-pixel panel and
            // 1220-pixel grid give a left offset of 40.
            double _dgvSize = this.ndgvData.Width;

            int left = (int)(_pnSize - _dgvSize) / 2;

            // When the grid is wider than the panel, as with the designer's 1016 and 1220 giving
            // -102, a fixed offset of 10 is used and the scrolling panel handles the overflow.
            if (left < 0)
            {
                left = 10;
            }

            this.ndgvData.Left = left;
            // Equal left and right margins give the auto-scrolling panel room on both sides of the
            // grid.
            this.ndgvData.Margin = new Padding(left, 3, left, 3);

            // 기간 line
            this.pnPeriod.Width = (int)_dgvSize;
            this.pnPeriod.Left = left;
            // The period bar and line are kept as wide as the grid and aligned with its left edge.
            this.nLineControl1.Width = (int)_dgvSize;
            this.nLineControl1.Left = left;
            
            // information view
            this.lbInformation.Left = left;
            this.nrtbInformation.Left = left;
            // Places the explanation box 10 pixels below the grid, so it follows the grid height
            // set in SetndgvData.
            this.nrtbInformation.Top = this.ndgvData.Top + this.ndgvData.Height + 10;
            this.nrtbInformation.Width = this.ndgvData.Width;

            // 연도선택 콤보박스 위치 조절
            this.label2.Left = this.ndgvData.Left + this.ndgvData.Width - (this.cmbYear.Width + this.label1.Width + 67);
            // The year label, combo and "년" label are aligned right to left from the grid's right
            // edge using fixed pixel offsets.
            this.cmbYear.Left = this.ndgvData.Left + this.ndgvData.Width - (this.label1.Width + 82);
            this.label1.Left = this.ndgvData.Left + this.ndgvData.Width - 18;

            // LoadBarChart버튼, ChangeExcel버튼 위치 조절
            this.nbtLoadBarChart.Left = this.ndgvData.Left + this.ndgvData.Width - this.nbtLoadBarChart.Width;
            // The chart button sits flush with the grid's right edge and the Excel button 10
            // pixels to its left.
            this.nbtChangeExcel.Left = this.nbtLoadBarChart.Left - this.nbtChangeExcel.Width - 10;
            
        }// end of SetMidCenterPanel Function
        
        /// <summary>
        /// 기간, 의료서비스 class별 인원수 합계, 정보 등을 설정합니다.
        /// </summary>
        private void SetInformation()
        {
            // Written again here because on the first load it has not been set anywhere else.
            this.lbPeriod.Text = curYear + " 년";
            this.lbInformation.Text = "＊해당 값을 클릭하시면 환자들을 확인하실 수 있습니다.";

            this.nrtbInformation.Text =
                "※주/부 항목에 대한 설명\r\n\r\n" +
                "주/부 분류에서 먼저 부항목은 환자평가표상 환자분류군 항목 중 해당되는 모든 항목을 나타냅니다.\r\n예를 들어 환자가 혼수, 경관영양, 기관절개, 편마비 항목에 해당된다면 부항목은 각각 혼수, 경관영양, 기관절개, 편마비에 체크가 되게 됩니다.\r\n" +
                "이 경우 주항목은 가장 분류군이 높은 의료최고도에 해당하는 혼수 항목이 주항목에 체크됩니다.\r\n" +
                "주항목은 해당월에 환자평가표를 작성한 신체기능저하군을 제외한 환자수와 동일하게 됩니다.\r\n" +
                "부항목은 환자마다 여러 개의 항목에 체크가 가능하므로 개수는 주항목의 개수보다 몇배로 증가하게 됩니다.";

            #region SetStringFormat

            // The search patterns are used as regular expressions, so any text added here with
            // characters such as parentheses would need escaping.
            string stringPattern = "※주/부 항목에 대한 설명";
            System.Text.RegularExpressions.Regex modelReg = new System.Text.RegularExpressions.Regex(stringPattern);

            System.Text.RegularExpressions.MatchCollection matches = modelReg.Matches(this.nrtbInformation.Text);

            foreach (var item in matches)
            {
                System.Text.RegularExpressions.Match searchMatch = (System.Text.RegularExpressions.Match)item;
                int start = searchMatch.Index;
                int length = searchMatch.Length;

                this.nrtbInformation.Select(start, length);
                this.nrtbInformation.SelectionFont = new Font("굴림", 10, FontStyle.Bold);
                this.nrtbInformation.SelectionColor = Color.Navy;
            }


            // Each selection set here keeps its styling when the next text is selected; the
            // heading, the words 주항목 and 부항목, then two key phrases are styled in that order.
            for (int aa = 0; aa < 2; aa++)
            {
                if (aa == 0)
                    stringPattern = "주항목";
                else if (aa == 1)
                    stringPattern = "부항목";

                modelReg = new System.Text.RegularExpressions.Regex(stringPattern);

                matches = modelReg.Matches(this.nrtbInformation.Text);

                foreach (var item in matches)
                {
                    System.Text.RegularExpressions.Match searchMatch = (System.Text.RegularExpressions.Match)item;
                    int start = searchMatch.Index;
                    int length = searchMatch.Length;

                    this.nrtbInformation.Select(start, length);
                    this.nrtbInformation.SelectionFont = new Font("굴림", 10, FontStyle.Bold);
                }
            }


            // These two phrases are colored red without changing their font.
            for (int aa = 0; aa < 2; aa++)
            {
                if (aa == 0)
                    stringPattern = "환자평가표상 환자분류군 항목 중 해당되는 모든 항목";
                else if (aa == 1)
                    stringPattern = "가장 분류군이 높은 의료최고도에 해당하는 혼수 항목";

                modelReg = new System.Text.RegularExpressions.Regex(stringPattern);

                matches = modelReg.Matches(this.nrtbInformation.Text);

                foreach (var item in matches)
                {
                    System.Text.RegularExpressions.Match searchMatch = (System.Text.RegularExpressions.Match)item;
                    int start = searchMatch.Index;
                    int length = searchMatch.Length;

                    this.nrtbInformation.Select(start, length);
                    this.nrtbInformation.SelectionColor = Color.Red;
                }
            }

            #endregion

        }//end of SetInformation function
        #endregion

        #region EventHandles for Resize

        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            // Re-centers the grid and realigns the controls whenever the client panel is resized.
            this.SetMidCenterPanel();
        }

        #endregion

        #region EventHandles for Buttons

        //그래프 출력 버튼 클릭
        private void nbtLoadBarChart_Click(object sender, EventArgs e)
        {
            // Blocks the chart when no data is loaded or the chosen year returned no rows.
            if (this.tb_Data == null || this.tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("차트를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.Data.DataTable _tb_Data = new System.Data.DataTable();
            // Averages are fetched for the year being shown, not for the combo selection.
            _tb_Data = this.myMDData.GetAverageClassOfDet(this.curYear);

            panel2.Focus();

            DlgAverageBar dlgAverageBar = new DlgAverageBar();
            dlgAverageBar.SetInformation();
            dlgAverageBar.SetAverBar_ClassOfDet(_tb_Data, this.curYear);
            // Shown without a modal wait, so several chart windows can be open at once.
            dlgAverageBar.Show();
        }//end of function     -----      nbtLoadBarChart_Click
        
        //Report 출력 버튼 클릭
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
            // Same data check as the chart button; the report gets the currently shown table and
            // year.
            if (this.tb_Data == null || this.tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Report를 출력할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.panel2.Focus();

            DlgPrintReport dlgPrintReport = new DlgPrintReport();
            dlgPrintReport.SetRptClassOfDetail(this.tb_Data, this.curYear);
            dlgPrintReport.Show();
        }//end of function      -----      nbtOutputReport_Click

        //콤보박스(연도 선택) Value 변경
        private void cmbYear_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns when the selection is cleared, which other methods use to reset the combo
            // without reloading.
            if (cmbYear.SelectedItem == null)
                return;

            string _Year = cmbYear.SelectedItem.ToString();
            // Data is fetched before the year check, so choosing the year already shown reloads
            // the same data and leaves the grid unchanged.
            this.tb_Data = myMDData.GetMonthClassOfDet(_Year);

            if (curYear == _Year)
                return;

            // A year with no rows keeps the old year, and the old data is fetched again because
            // tb_Data was just replaced.
            if (this.tb_Data.Rows.Count == 0)
            {
                MessageBox.Show(_Year + "년의 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                this.tb_Data = myMDData.GetMonthClassOfDet(curYear);
                // Clearing the selection fires this handler again, which returns at the null
                // check.
                cmbYear.SelectedIndex = -1;
            }
            else
            {
                curYear = _Year;

                this.lbPeriod.Text = curYear + " 년";

                this.ndgvData.Visible = false;
                // The whole layout is rebuilt before the counts are filled in, then the controls
                // are aligned to the grid.
                this.SetndgvData();
                this.SetData();
                this.SetMidCenterPanel();
                this.ndgvData.Visible = true;
                this.panel2.Focus();
            }
                

        }// end of function      -----      cmbYear_SelectedValueChanged
        #endregion

        #region EventHandlers of form load/close

        //ndgvData에서 환자분류군 click -> 해당 환자분류군에 있는 환자의 리스트 출력
        private void ndgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Columns 2 to 25 and rows 2 to 42 hold counts, the totals row included.
            if(e.ColumnIndex >= 2 && e.ColumnIndex <=25 && e.RowIndex >=2 && e.RowIndex <=42)
            {
                // Only non-empty cells get the hand cursor, and that cursor is what CellClick
                // checks.
                if (this.ndgvData[e.ColumnIndex, e.RowIndex].Value.ToString() != "")
                {
                    this.ndgvData.Cursor = Cursors.Hand;
                }
                else
                {
                    this.ndgvData.Cursor = Cursors.Default;
                }
            }
            else
            {
                this.ndgvData.Cursor = Cursors.Default;
            }
        }

        private void ndgvData_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // The cursor set in CellMouseMove decides whether a click opens a dialog, so clicks on
            // labels or blank counts do nothing.
            if (this.ndgvData.Cursor == Cursors.Hand)
            {
                // Indices shifted by 2 map the 24 count columns and 41 count rows onto the 24 × 41
                // dialog array; each click on a cell replaces the reference stored for it, and the
                // dialog gets the grid's own row and column.
                this.dlgWhoIsClass[(e.ColumnIndex - 2), (e.RowIndex - 2)] = new DlgWhoIsClass();
                this.dlgWhoIsClass[(e.ColumnIndex - 2), (e.RowIndex - 2)].SetProperty(e.RowIndex, e.ColumnIndex, this.curYear, this.myMDData);
                this.dlgWhoIsClass[(e.ColumnIndex - 2), (e.RowIndex - 2)].Show();
            }
        }//end of function      -----      ndgvData_CellClick

        //폼 로딩 이벤트
        private void FormClassOfDetail_Load(object sender, EventArgs e)
        {

        }//end of function      -----      FormClassOfDetail_Load


        #endregion

        #region Excel Changer

        /// <summary>
        /// Excel로 chageExcel 버튼 클릭.
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // Export needs loaded data, checked the same way as the other buttons.
            if (this.tb_Data == null || this.tb_Data.Rows.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The default name combines the hospital name and the shown year.
            this.ExcelFileName = PatManager.HospitalName + "- 주_부 분류(" + this.curYear.ToString() + "년).xls";

            this.saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            this.saveFileDlg.FileName = this.ExcelFileName;

            // Nothing is written if the dialog is cancelled; focus returns to the panel either
            // way.
            DialogResult result = saveFileDlg.ShowDialog();

            if (result == DialogResult.OK)
            {
                this.SaveFilePath = this.saveFileDlg.FileName;
                this.ChangeExcel();
            }

            this.panel2.Focus();
        }// enf of function      -----      nbtChangeExcel_Click

        /// <summary>
        /// ndgvData의 내용을 HTML 표로 저장하고, 원하면 Excel로 엽니다.
        /// </summary>
        private void ChangeExcel()
        {
            // A null path means no file has been chosen, so nothing is written.
            if (this.SaveFilePath == null)
                return;

            // The HTML is first written to a new temporary file, then moved onto the chosen path.
            string tempFilePath = Path.GetTempFileName();
            // The HTML is written in UTF-8 so the Korean text in the headings and cells keeps its
            // characters.
            var fileStream = new FileStream(tempFilePath, FileMode.Create);
            var writer = new StreamWriter(fileStream, Encoding.UTF8);

            string _headHTML = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName + "(" + this.curYear + "년)주 / 부 분류</b></h2></font></center></br>";
            string _dataHTML = "<table border=1 width=100% cellpadding=0 cellspacing=0>";

            writer.Write(_headHTML + _dataHTML);

            // Rows and columns are walked in grid order, so the HTML table follows the grid's
            // layout.
            for (int irow = 0; irow < this.ndgvData.RowCount; irow++)
            {
                writer.Write("<tr align=center>");

                for (int jcol = 0; jcol < this.ndgvData.ColumnCount; jcol++)
                {
                    DataGridViewTextBoxCellEx cell = (DataGridViewTextBoxCellEx)ndgvData[jcol, irow];
                    // Cells with an OwnerCell set are skipped, so the spanning cell alone covers
                    // their area through its colspan and rowspan.
                    if (cell.OwnerCell == null)
                    {
                        writer.Write("<td");
                        // Span attributes are written only for spans of two or more.
                        if (cell.ColumnSpan >= 2)
                        {
                            writer.Write(" colspan=" + cell.ColumnSpan);
                        }
                        if (cell.RowSpan >= 2)
                        {
                            writer.Write(" rowspan=" + cell.RowSpan);
                        }

                        // Every written cell needs a non-null Value, since ToString is called on
                        // it directly.
                        writer.Write(">" + ndgvData[jcol, irow].Value.ToString()  + "</td>");
                    }

                }
                writer.Write("</tr>");
            }

            writer.Write("</table>");
            // Closing the writer flushes the text and releases the temporary file before it is
            // moved.
            writer.Close();

            //--------
            if (System.IO.File.Exists(this.SaveFilePath))
            {
                // An existing file is handed to ExportFile.DeleteTarget first, and the export
                // stops if that returns false.
                if (!ExportFile.DeleteTarget(this.SaveFilePath, tempFilePath)) return;
            }

            // Moves the finished temporary file to the chosen path.
            System.IO.File.Move(tempFilePath, this.SaveFilePath);

            // Keeps the part after the last backslash for the message; a path without one is left
            // whole.
            string fileName = this.SaveFilePath.Remove(0, (this.SaveFilePath.LastIndexOf(@"\") + 1));
            var msgResult = MessageBox.Show("'" + fileName + "'을(를) 저장하였습니다.\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (msgResult == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application excelApp = null;
                Microsoft.Office.Interop.Excel.Workbook workbook = null;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                object missValue = System.Type.Missing;

                // Excel is started visible and left running so the user can work with the opened
                // file.
                excelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;
                // Optional arguments are passed as Type.Missing to keep Excel's defaults; the
                // format and delimiter values are passed as given.
                workbook = (Microsoft.Office.Interop.Excel.Workbook)(excelApp.Workbooks.Open(this.SaveFilePath, missValue, missValue, (object)6, missValue, missValue, missValue, missValue, (object)(","), missValue, missValue, missValue, missValue, missValue, missValue));
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Worksheets.get_Item(1);
                // Renames the first worksheet in the opened workbook; the change stays in Excel
                // and is not saved by this code.
                worksheet.Name = "주_부 분류";
            }
        }// end of function      -----      ChangeExcel

        #endregion
    }// end of class
}
