/*
 * Shows an estimated score sheet for one year and month. For the chosen year, MDData fills two
 * tables, one for the medical part and one for the structure part. SetData reads the selected
 * month's column from each, turns values into standard scores of 1 to 5 using fixed bands, weights
 * them (70 medical, 30 structure, 100 in all) and writes everything into a fixed 14-row
 * merged-cell grid that SetndgvData lays out. SetMDData must run before InitializeForm; the first
 * InitializeForm builds the grid, and later calls go through ReInitializeForm. Changing the combo
 * reloads and rebuilds the grid, and the Excel button writes the grid out as an HTML table under
 * an .xls name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using System.IO;
using Microsoft.Office.Interop.Excel;
using Nevron.UI.WinForm.Controls;

namespace DradaRel
{
    public partial class FormProprietyEstimate3 : System.Windows.Forms.Form
    {
        #region 변수
        /// <summary>
        /// False until the first full build in InitializeForm; after that, InitializeForm hands
        /// every call to ReInitializeForm.
        /// </summary>
        private bool IsInitialized = false;
        private string ExcelFileName = null;// excel 파일 이름
        /// <summary>
        /// Stays null until a save dialog is confirmed, and ChangeExcel returns at once while it is
        /// null.
        /// </summary>
        private string SaveFilePath = null; // 저장할 경로
        int cntNullList = 0;
        /// <summary>
        /// Shared data source set by SetMDData; every load and every year list comes from it.
        /// </summary>
        private MDData myMDData;
        /// <summary>
        /// Period shown in the grid, held as strings; the month is parsed to an int to pick the
        /// table column, so it must hold a number from 1 up to the table's column count.
        /// </summary>
        private string InitialYear;
        private string InitialMonth;
        /// <summary>
        /// Medical-part rows in grid order, one row per indicator; SetData writes row k into grid
        /// row 2 + k.
        /// </summary>
        private System.Data.DataTable tb_Data;
        /// <summary>
        /// Structure-part rows; their order decides which grid cells and which scoring case each
        /// row feeds.
        /// </summary>
        private System.Data.DataTable st_Data;
        #endregion

        #region FormProprietyEstimate3()
        public FormProprietyEstimate3()
        {
            InitializeComponent();

            //Flictering 제거
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            // Applies the style flags set above to the form.
            this.UpdateStyles();
        }
        #endregion

        #region InitializeForm, ReInitializeForm
        /// <summary>
        /// 폼을 로드시킬때 데이터를 읽어와 표에 보여준다.
        /// </summary>
        public void InitializeForm()
        {
            this.panel2.Focus();

            // Only the first call builds the grid layout; later calls only refresh data.
            if (IsInitialized)
            {
                ReInitializeForm();
            }
            else
            {
                // Without SAM rows the tables stay null, so SetData returns early and only the
                // labels from SetndgvData appear.
                if (myMDData.tb_SAMData.Rows.Count > 0)
                {
                    //cmbYear에 년도값 세팅
                    List<string> years;
                    // Both branches fill the combo from GetYears; clearing first keeps entries
                    // from doubling when the combo already has items.
                    if (nComboBox1.Items.Count == 0)
                    {
                        years = myMDData.GetYears();
                        foreach (string year in years)
                        {
                            nComboBox1.Items.Add(year);
                        }
                    }
                    else
                    {
                        nComboBox1.Items.Clear();
                        years = myMDData.GetYears();
                        foreach (string year in years)
                        {
                            nComboBox1.Items.Add(year);
                        }
                    }
                    // A period is defaulted only when none is set yet, so a period chosen earlier
                    // in the combo is kept.
                    if (InitialYear == null && InitialMonth == null)
                    {
                        // strStartYearMonth is read as four year characters followed by two month
                        // characters; a string shorter than six characters throws
                        // ArgumentOutOfRangeException.
                        InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                        InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                    }
                    // Both tables are loaded by year alone; the month is applied later in SetData
                    // as a column position.
                    tb_Data = myMDData.GetProprietyEstimate(InitialYear, ref cntNullList);
                    st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
                }

                // Locking the column widths keeps the merged cells and the centring in
                // SetMidCenterPanel aligned.
                for (int i = 0; i < ndgvData.ColumnCount; i++)
                {
                    ndgvData.Columns[i].Resizable = DataGridViewTriState.False;
                }
                // The grid is hidden while it is rebuilt and shown again once every step has run.
                ndgvData.Visible = false;
                SetndgvData();
                SetData();
                SetMidCenterPanel();
                SetInformation();
                ndgvData.Visible = true;
                IsInitialized = true;

                this.panel2.Focus();
            }
        }

        /// <summary>
        /// Reloads only when MDData raises its upload flag for this form, so ordinary repeat visits
        /// just redraw the same tables through SetData.
        /// </summary>
        public void ReInitializeForm()
        {
            if (myMDData.tb_SAMData.Rows.Count > 0)
            {
                if (myMDData.IsUploadSAMFile_fmProprietyEstimate3)
                {
                    // The flag is cleared before loading, so one upload triggers exactly one
                    // reload here.
                    myMDData.IsUploadSAMFile_fmProprietyEstimate3 = false;
                    List<string> years;
                    if (nComboBox1.Items.Count == 0)
                    {
                        years = myMDData.GetYears();
                        foreach (string year in years)
                        {
                            nComboBox1.Items.Add(year);
                        }
                    }
                    else
                    {
                        nComboBox1.Items.Clear();
                        years = myMDData.GetYears();
                        foreach (string year in years)
                        {
                            nComboBox1.Items.Add(year);
                        }
                    }
                    if (InitialYear == null && InitialMonth == null)
                    {
                        InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                        InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                    }
                    tb_Data = myMDData.GetProprietyEstimate(InitialYear, ref cntNullList);
                    st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
                    ndgvData.Visible = true;
                }
            }
            else
            {
                // With no SAM rows left, a previously loaded period is dropped and the combo
                // emptied; SetData then returns early because tb_Data is null.
                if (tb_Data != null)
                {
                    tb_Data = null;
                    InitialYear = null;
                    InitialMonth = null;
                    nComboBox1.Items.Clear();
                    ndgvData.Visible = true;
                }
            }
            SetData();
            this.panel2.Focus();
        }
        #endregion

        #region SetMDData()

        /// <summary>
        /// Keeps the caller's MDData reference; it must be set before InitializeForm or the combo
        /// handler runs, since both read myMDData.
        /// </summary>
        public void SetMDData(ref MDData _MDData)
        {
            myMDData = _MDData;
        }

        #endregion

        // ndgvData 셋팅
        private void SetndgvData()
        {
            ndgvData.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            ndgvData.RowsDefaultCellStyle.BackColor = Color.White;
            // Selection colours match the normal colours, so clicking a cell shows no highlight.
            ndgvData.RowsDefaultCellStyle.SelectionBackColor = ndgvData.RowsDefaultCellStyle.BackColor;
            ndgvData.RowsDefaultCellStyle.SelectionForeColor = Color.Black;
            // Row layout: 0 is the part titles, 1 the column headers, 2 to 11 the indicators, 12
            // the part totals and 13 the grand total.
            ndgvData.RowCount = 14;
            // With a template height of 27 this gives 27 * 14 + 3 = 381 pixels.
            ndgvData.Height = ndgvData.RowTemplate.Height * ndgvData.RowCount + 3;
           
            // ColumnSpan on the custom cell merges across columns; the title at column 0 covers
            // columns 0 to 4, the medical part, and the one at column 5 covers columns 5 to 9, the
            // structure part.
            DataGridViewTextBoxCellEx cell8 = (DataGridViewTextBoxCellEx)ndgvData[0, 0];
            cell8.ColumnSpan = 5;
            ndgvData[0, 0].Value = "진료부분";
            ndgvData[0, 1].Value = "내역";
            ndgvData[1, 1].Value = "값";
            ndgvData[2, 1].Value = "표준점수";
            ndgvData[3, 1].Value = "가중점수";
            ndgvData[4, 1].Value = "가중치";
            ndgvData[0, 2].Value = "유치도뇨관이 있는 환자분율";
            ndgvData[0, 3].Value = "치매 환자 중 MMSE검사와 치매척도검사 실시 환자분율";
            ndgvData[0, 4].Value = "당뇨병 환자 중 HbA1c 검사결과 적정범위 환자분율";
            ndgvData[0, 5].Value = "장기입원 (181일 이상) 환자분율";
            ndgvData[0, 6].Value = "지역사회 복귀율";
            ndgvData[0, 7].Value = "전월 비교 5% 이상 체중감소 환자분율";
            ndgvData[0, 8].Value = "욕창이 새로 생긴 환자분율";
            ndgvData[0, 9].Value = "욕창 개선 환자분율";
            ndgvData[0, 10].Value = "중등도 이상 통증 개선 환자분율 ";
            ndgvData[0, 11].Value = "일상생활수행능력 (ADL) 개선 환자분율 ";
            ndgvData[0, 12].Value = "진료부분 합계";

            // Row 13 columns 0 to 4 are merged and left empty; the grand total sits in the
            // structure half.
            cell8 = (DataGridViewTextBoxCellEx)ndgvData[0, 13];
            cell8.ColumnSpan = 5;

            for (int i = 2; i <= 11; i++) //첫번째 제목을 제외한 내용 행을 세팅한다.
            {
                ndgvData[0, i].Style.ForeColor = Color.FromArgb(192, 64, 0);
            }

            cell8 = (DataGridViewTextBoxCellEx)ndgvData[5, 0];
            cell8.ColumnSpan = 5;

            ndgvData[5, 0].Value = "구조부분";
            ndgvData[5, 1].Value = "구조부분현황";
            ndgvData[6, 1].Value = "값";
            ndgvData[5, 2].Value = "해당기간 평균 환자수 ";
            ndgvData[5, 3].Value = "해당기간 평균 의사수";
            ndgvData[5, 4].Value = "해당기간 평균 간호사수";
            ndgvData[5, 5].Value = "해당기간 평균 간호인력수";
            ndgvData[5, 6].Value = "약사 재직일수율";
            ndgvData[5, 7].Value = "구조부분항목";
            ndgvData[6, 7].Value = "값";
            ndgvData[7, 7].Value = "표준점수";
            ndgvData[8, 7].Value = "가중점수";
            ndgvData[9, 7].Value = "가중치";

            // Rows 2 to 6 of column 5 label the raw structure counts in blue, while rows 8 to 11
            // below label the scored structure items.
            for (int i = 2; i <= 6; i++) //첫번째 제목을 제외한 내용 행을 세팅한다.
            {
                ndgvData[5, i].Style.ForeColor = Color.Blue;
            }
            ndgvData[5, 8].Value = "의사 1인당 환자수 ";
            ndgvData[5, 9].Value = "간호사 1인당 환자수";
            ndgvData[5, 10].Value = "간호인력 1인당 환자수";
            ndgvData[5, 11].Value = "약사 재직일수율";

            for (int i = 8; i <= 11; i++) //첫번째 제목을 제외한 내용 행을 세팅한다.
            {
                ndgvData[5, i].Style.ForeColor = Color.FromArgb(192, 64, 0);
            }

            ndgvData[5, 12].Value = "구조부분 합계";
            // Spanning columns 5 and 6 leaves columns 7, 8 and 9 of rows 12 and 13 for the score,
            // weighted-score and weight totals.
            cell8 = (DataGridViewTextBoxCellEx)ndgvData[5, 12];
            cell8.ColumnSpan = 2;
            ndgvData[5, 13].Value = "총 합계";

            cell8 = (DataGridViewTextBoxCellEx)ndgvData[5, 13];
            cell8.ColumnSpan = 2;

        }

        // ndgvData 내용 채우기.
        private void SetData()
        {
            // Both tables are needed; when either is null the grid keeps only whatever SetndgvData
            // or an earlier SetData wrote.
            if (tb_Data == null || st_Data == null)
                return;

            // 진료 부분
            int cnt = 0;
            // Holds the first structure row's value for the month, the average patient count,
            // which CalSutrct divides by each staff count.
            string numOfNurse = "0";
            // rstMedi is scratch for the current row's numeric value in both parts; rstTotal sums
            // the medical weighted scores.
            decimal rstMedi = 0;
            decimal rstTotal = 0;

            int rst = 0;
            // rstMedi2 sums the known medical standard scores, and rstStruct sums the structure
            // standard scores.
            int rstMedi2 = 0;
            int rstStruct = 0;
            decimal temp1 = 0;
            foreach (DataRow testRw in tb_Data.Rows)
            {
                // Each table row holds one column per month and is read by month position, so
                // month "03" reads column 2. A value of "-1" (no month to compare with) leaves the
                // value cell blank and the standard score "?", so the totals leave it out.
                if (testRw[Convert.ToInt32(InitialMonth) - 1].ToString() == "-1")
                {
                    ndgvData[1, 2 + cnt].Value = "";
                    ndgvData[2, 2 + cnt].Value = "?";
                    
                }
                else
                {
                    ndgvData[1, 2 + cnt].Value = (string)testRw[Convert.ToInt32(InitialMonth) - 1].ToString() + "%";
                    
                    // Convert.ToDecimal uses the current culture and throws on text that is not a
                    // number.
                    rstMedi = ToDecimal(testRw[Convert.ToInt32(InitialMonth) - 1].ToString());

                    // Only cases 2 and 6 have bands; every other indicator gets 0, which is shown
                    // as "?" and left out of both sums.
                    switch (cnt)
                    {
                        case 0: //유치도뇨관이 있는 환자분율		

                            rst = 0;
                            break;

                        case 1: //치매 환자 중 MMSE검사와 치매척도검사 실시 환자분율
                            rst = 0;
                            break;

                        case 2: //당뇨병 환자 중 HbA1c 검사결과 적정범위 환자분율
                            // Higher is better here: 92.5 fails the 95 band and meets the 90 band,
                            // giving 3.
                            if (rstMedi >= 100)
                                rst = 5;
                            else if (rstMedi >= 95) rst = 4;
                            else if (rstMedi >= 90) rst = 3;
                            else if (rstMedi >= 85) rst = 2;
                            else rst = 1;
                            break;

                        case 3: //장기입원 (181일 이상) 환자분율
                            rst = 0;
                            break;

                        case 4: //지역사회 복귀율
                            rst = 0;
                            break;

                        case 5: //전월 비교 5% 이상 체중감소 환자분율

                            rst = 0;
                            break;

                        case 6: //욕창이 새로 생긴 환자분율
                            // Lower is better here: 0.6 is under 0.75 but at least 0.5, giving 3;
                            // anything under 0.25 gives 5.
                            if (rstMedi >= 1) rst = 1;
                            else if (rstMedi >= 0.75m) rst = 2;
                            else if (rstMedi >= 0.5m) rst = 3;
                            else if (rstMedi >= 0.25m) rst = 4;
                            else rst = 5;
                            break;

                        case 7: //욕창 개선 환자분율
                            rst = 0;
                            break;

                        case 8: //중등도 이상 통증 개선 환자분율
                            rst = 0;
                            break;

                        case 9: //일상생활수행능력 (ADL) 개선 환자분율
                            rst = 0;
                            break;
                    }
                    // rst from the switch decides the cell: 0 writes "?", any other value is
                    // written and added to rstMedi2.
                    if (rst == 0)
                    {
                        ndgvData[2, 2 + cnt].Value = "?";
                        
                    }
                    else
                    {
                        ndgvData[2, 2 + cnt].Value = rst.ToString();
                        rstMedi2 += rst;
                    }
                }
                cnt += 1;
            }

            // With ten table rows, cnt ends at 10, so this writes the subtotal into row 12; the "
            // + ?" stands for the indicators without a score.
            ndgvData[2, 2 + cnt].Value = rstMedi2.ToString() + " + ?";
            
            // Fixed weights for rows 2 to 11 add up to the 70 written in row 12.
            ndgvData[4, 2].Value = "5";
            ndgvData[4, 3].Value = "6";
            ndgvData[4, 4].Value = "7";
            ndgvData[4, 5].Value = "2";
            ndgvData[4, 6].Value = "2";
            ndgvData[4, 7].Value = "6";
            ndgvData[4, 8].Value = "12";
            ndgvData[4, 9].Value = "10";
            ndgvData[4, 10].Value = "10";
            ndgvData[4, 11].Value = "10";
            ndgvData[4, 12].Value = "70";
            
            // Every row from 2 to 11 must already hold a standard score or "?", so tb_Data needs
            // at least ten rows or the ToString call fails on a null value.
            for (int i = 2; i <= 11; i++)
            {
                if (ndgvData[2, i].Value.ToString() != "?")
                {
                    // Weighted score = weight × standard score / 5, rounded to 2 places; a score
                    // of 3 with weight 7 gives 21 / 5 = 4.2, and a full score of 5 returns the
                    // weight itself.
                    temp1 = Math.Round((ToDecimal(ndgvData[4, i].Value.ToString()) * ToDecimal(ndgvData[2, i].Value.ToString())) / 5, 2, MidpointRounding.AwayFromZero);
                    ndgvData[3, i].Value = temp1.ToString();
                    rstTotal += temp1;
                }
                else
                {
                    ndgvData[3, i].Value = "?";
                }

            }
            // Sum of the known weighted scores only; "?" rows add nothing.
            ndgvData[3, 12].Value = rstTotal.ToString() + " + ?";

            // 구조 부분

            cnt = 0;
            foreach (DataRow testRw in st_Data.Rows)
            {
                // The first structure row is shown as a count and kept as the numerator for the
                // next three rows; it is not scored itself.
                if (cnt == 0)
                {
                    numOfNurse = testRw[Convert.ToInt32(InitialMonth) - 1].ToString();
                    ndgvData[6, 2 + cnt].Value = testRw[Convert.ToInt32(InitialMonth) - 1].ToString() + "명";

                }
                else if (cnt >= 1 && cnt <= 3)
                {
                    ndgvData[6, 2 + cnt].Value = testRw[Convert.ToInt32(InitialMonth) - 1].ToString() + "명";
                    // Rows 1 to 3 also fill the per-person ratio in rows 8 to 10 (grid row 2 + cnt
                    // + 5), and that ratio is what gets scored.
                    ndgvData[6, 2 + cnt + 5].Value = CalSutrct(testRw[Convert.ToInt32(InitialMonth) - 1].ToString(), numOfNurse) + "명";
                    rstMedi = ToDecimal(CalSutrct(testRw[Convert.ToInt32(InitialMonth) - 1].ToString(), numOfNurse));

                }
                else
                {
                    // cnt is raised by hand before continue because the increment at the loop's
                    // end is skipped; otherwise every later row would be read with the wrong
                    // index.
                    if (cnt == 4)
                    {
                        cnt += 1;
                        continue;
                    }
                    if (cnt == 5)
                    {
                        // The sixth structure row is a percentage, shown both in the status block
                        // at row 6 and in the scored block at row 11.
                        ndgvData[6, 6].Value = testRw[Convert.ToInt32(InitialMonth) - 1].ToString() + "%";
                        ndgvData[6, 11].Value = testRw[Convert.ToInt32(InitialMonth) - 1].ToString() + "%";
                        rstMedi = ToDecimal(testRw[Convert.ToInt32(InitialMonth) - 1].ToString());

                    }
                    else
                    {
                        cnt += 1;
                        continue;
                    }
                }
                // Only cnt 1, 2, 3 and 5 reach this point, since row 0 is skipped by this test and
                // rows 4 and beyond 5 leave through continue.
                if ((cnt != 0))
                {
                    switch (cnt)
                    {
                        case 1: //의사 1인당 환자수
                            // Fewer patients per doctor scores higher: a ratio of 45 meets the 40
                            // band but not the 50 band, giving 3.
                            if (rstMedi >= 60) rst = 1;
                            else if (rstMedi >= 50) rst = 2;
                            else if (rstMedi >= 40) rst = 3;
                            else if (rstMedi >= 30) rst = 4;
                            else rst = 5;
                            ndgvData[7, 8].Value = rst.ToString();
                            break;

                        case 2: //간호사 1인당 환자수

                            // A ratio of 10.5 meets the 9 band but not the 12 band, giving 4.
                            if (rstMedi >= 18) rst = 1;
                            else if (rstMedi >= 15) rst = 2;
                            else if (rstMedi >= 12) rst = 3;
                            else if (rstMedi >= 9) rst = 4;
                            else rst = 5;
                            ndgvData[7, 9].Value = rst.ToString();
                            break;

                        case 3: //간호인력 1인당 환자수

                            // A ratio of 5.5 meets the 5 band, giving 3; below 4 gives 5.
                            if (rstMedi >= 7) rst = 1;
                            else if (rstMedi >= 6) rst = 2;
                            else if (rstMedi >= 5) rst = 3;
                            else if (rstMedi >= 4) rst = 4;
                            else rst = 5;
                            ndgvData[7, 10].Value = rst.ToString();
                            break;

                        case 5: //약사 재직일수율

                            // Higher is better: 65 meets the 60 band, giving 4.
                            if (rstMedi >= 80) rst = 5;
                            else if (rstMedi >= 60) rst = 4;
                            else if (rstMedi >= 40) rst = 3;
                            else if (rstMedi >= 20) rst = 2;
                            else rst = 1;
                            ndgvData[7, 11].Value = rst.ToString();
                            break;
                    }
                    // rst keeps the value just set in this switch, since only cases 1, 2, 3 and 5
                    // get here.
                    rstStruct += rst;
                }
                
                cnt = cnt + 1;
            }
            // Stored as an int rather than a string; the totals below read it back with ToString.
            ndgvData[7, 12].Value = rstStruct;
            // Four structure items at 7.5 each add up to the 30 in row 12, and 70 + 30 gives the
            // 100 in row 13.
            ndgvData[9, 8].Value = "7.5";
            ndgvData[9, 9].Value = "7.5";
            ndgvData[9, 10].Value = "7.5";
            ndgvData[9, 11].Value = "7.5";
            ndgvData[9, 12].Value = "30";

            // Needs scores in rows 8 to 11, so st_Data must reach its sixth row; a short table
            // leaves a null cell and the ToString call fails.
            for (int i = 8; i <= 11; i++)
            {
                // Same formula as the medical part: 7.5 × 4 / 5 = 6.
                temp1 = Math.Round((ToDecimal(ndgvData[9, i].Value.ToString()) * ToDecimal(ndgvData[7, i].Value.ToString())) / 5, 2, MidpointRounding.AwayFromZero);
                ndgvData[8, i].Value = temp1.ToString();
            }

            // Four items with a maximum score of 5 each give 20, so 30 × rstStruct / 20 rescales
            // the summed scores to 30 points; a sum of 14 gives 21.
            temp1 = Math.Round((ToDecimal(ndgvData[9, 12].Value.ToString()) * ToDecimal(ndgvData[7, 12].Value.ToString())) / 20, 2, MidpointRounding.AwayFromZero);
            ndgvData[8, 12].Value = temp1.ToString();
            // Grand totals join both parts, and the " + ?" again covers the unscored medical
            // indicators.
            ndgvData[7, 13].Value = (rstMedi2 + rstStruct).ToString() + " + ?";
            ndgvData[8, 13].Value = (rstTotal + temp1).ToString() + " + ?";
            ndgvData[9, 13].Value = "100";
        }

        /// <summary>
        /// Throws FormatException for empty or non-numeric text, such as a value cell left blank.
        /// </summary>
        private decimal ToDecimal(string value)
        {
            return Convert.ToDecimal(value);
        }

        // 평균 환자수를 인원수로 나눈 값 (소수점 둘째 자리까지)
        private string CalSutrct(string value, string averPatient)
        {
            double result = 0;
            // An empty input gives "0" rather than an exception.
            if (value == "" || averPatient == "")
                return "0";

            // A zero on either side leaves result at 0, so no division by zero can happen.
            if (value != "0" && averPatient != "0")
            {
                result = Convert.ToDouble(averPatient) / Convert.ToDouble(value);
                // Multiplying by 100 and casting to int cuts the result to 2 decimals without
                // rounding: 100 / 3 = 33.333… becomes 33.33, and 123 / 4 = 30.75 stays 30.75.
                result = (int)(result * 100) / 100d;
            }
            return result.ToString();
        }


        /// <summary>
        /// 센터뷰테이블을 중앙에 오게 조정
        /// </summary>
        private void SetMidCenterPanel()
        {
            double nScreenWidth = panel2.Width;
            double nDataGridWidth = ndgvData.Width;

            // The cast applies to the difference before the integer division: a panel of 1034 and
            // a grid of 975 give 59 / 2 = 29.
            int nOffset = (int)(nScreenWidth - nDataGridWidth) / 2;

            // A grid wider than the panel would give a negative offset, so it is pinned at 10 and
            // panel2 scrolls instead.
            if (nOffset < 0)
            {
                nOffset = 10;
            }

            ndgvData.Left = nOffset;
            ndgvData.Margin = new Padding(nOffset, 3, nOffset, 3);

            pnPeriod.Width = (int)nDataGridWidth;
            pnPeriod.Left = nOffset;

            nLineControl1.Width = (int)nDataGridWidth;
            nLineControl1.Left = nOffset;

            lbInformation.Left = nOffset;
            lbInformation2.Left = nOffset;
            lbInformation3.Left = nOffset;
            lbInformation4.Left = nOffset;
            nrtbInformation.Left = nOffset;
            nrtbInformation.Top = ndgvData.Top + ndgvData.Height + 10;
            nrtbInformation.Width = ndgvData.Width;

            // The combo and the Excel button line up with the grid's right edge, 82 pixels in, and
            // label2 sits to their left.
            label2.Left = ndgvData.Left + ndgvData.Width - (nComboBox1.Width + 67);
            nComboBox1.Left = ndgvData.Left + ndgvData.Width - 82;
            nbtChangeExcel.Left = ndgvData.Left + ndgvData.Width - 82;
            nbtOutputReport.Left = ndgvData.Left + ndgvData.Width - nbtOutputReport.Width;

        }

        #region SetIformation()
        private void SetInformation()
        {
            // The period line shows the year and month strings exactly as stored, so the month
            // keeps any leading zero.
            lbPeriod.Text = this.InitialYear + " 년 " + this.InitialMonth + " 월";
        }
        #endregion



        #region pnClient_SizeChanged() - 클라이언트 사이즈에 변화가 있을 때
        private void pnClient_SizeChanged(object sender, EventArgs e)
        {
            // Re-centres on every resize; the grid is not rebuilt.
            this.SetMidCenterPanel();
        }
        #endregion



        #region nbtLoadBarChart_Click() - Bar Chart보기 클릭시
        private void nbtLoadBarChart_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region nbtOutputReport_Click() - Report 출력 클릭시
        private void nbtOutputReport_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region nComboBox1_SelectedIndexChanged
        private void nComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo entries are parsed like strStartYearMonth, four year characters then two month
            // characters, so each entry needs at least six characters.
            if (nComboBox1.Text != null && nComboBox1.Text != string.Empty)
            {
                string strYear = nComboBox1.Text.Substring(0, 4);
                string strMonth = nComboBox1.Text.Substring(4, 2);
                // Picking the period already shown does nothing, which avoids a reload when the
                // handler fires again for the same selection.
                if (InitialYear == strYear && InitialMonth == strMonth)
                    return;

                InitialYear = strYear;
                InitialMonth = strMonth;

                // The year and month are stored before the empty checks below, and the grid is
                // rebuilt only when both tables have rows.
                tb_Data = myMDData.GetProprietyEstimate(InitialYear, ref cntNullList);
                st_Data = myMDData.GetProprietyEstimate2(InitialYear, ref cntNullList);
                if (tb_Data.Rows.Count == 0)
                {
                    MessageBox.Show("진료부분 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else if (st_Data.Rows.Count == 0)
                {
                    MessageBox.Show("구조부분 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                lbPeriod.Text = this.InitialYear + " 년 " + this.InitialMonth + " 월";
                ndgvData.Visible = false;
                // SetndgvData runs again before SetData so the labels and merged cells are
                // rewritten before the values are filled.
                SetndgvData();
                SetData();
                SetMidCenterPanel();

                ndgvData.Visible = true;
                this.panel2.Focus();
            }
        }
        #endregion





        #region ndgvData_CellMouseMove


        /// <summary>
        /// ndgvData_CellMouseMove
        /// </summary>
        private void ndgvData_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The hand marks the cells ndgvData_CellMouseClick opens a DlgInfo for.
            if ((e.ColumnIndex == 5 && e.RowIndex >= 8 && e.RowIndex <= 11) ||
                (e.ColumnIndex == 0 && (e.RowIndex == 2 || e.RowIndex == 4 || e.RowIndex == 8)))
                ndgvData.Cursor = Cursors.Hand;
            else
                ndgvData.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// ndgvData_CellClick
        /// </summary>
        private void ndgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((ndgvData.Cursor == Cursors.Hand))
            {
            }
        }
        private void ndgvData_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The cells here match those given a hand cursor in ndgvData_CellMouseMove; each opens
            // a modeless dialog, so several can be open at once.
            if ((e.RowIndex >= 8 && e.RowIndex <= 10) && e.ColumnIndex == 5)
            {
                // 지원 항목 클릭 시
                DlgInfo1 dlg = new DlgInfo1();
                dlg.Show();
            }
            else if (e.RowIndex == 11 && e.ColumnIndex == 5)
            {
                // 해당기간 평균 약사수의 재직일수율로 계산
                DlgInfo2 dlg = new DlgInfo2();
                dlg.Show();
            }
            else if (e.RowIndex == 2 && e.ColumnIndex == 0)
            {
                // 유치도뇨관이 있는 환자분율 클릭 시
                DlgInfo7 dlg = new DlgInfo7();
                dlg.Show();
            }
            else if (e.RowIndex == 4 && e.ColumnIndex == 0)
            {
                // 당뇨병 환자 중 HbA1c 검사결과 적정범위 환자분율 클릭 시
                DlgInfo6 dlg = new DlgInfo6();
                dlg.Show();
            }
            else if (e.RowIndex == 8 && e.ColumnIndex == 0)
            {
                // 욕창이 새로 생긴 환자분율 클릭 시
                DlgInfo9 dlg = new DlgInfo9();
                dlg.Show();
            }
        }
        #region nbtChangeExcel_Click()
        /// <summary>
        /// Excel로 저장시키는 함수. (줄바꿈만 되지 않아 그냥 텍스트 파일을 다른 이름으로 받도록 처리)
        /// </summary>
        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // Export needs loaded tables; st_Data may be empty here, but the grid is exported as
            // it stands.
            if (tb_Data == null || tb_Data.Rows.Count == 0 || st_Data == null)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // Default name built from the hospital name and the period shown; the user may change
            // it in the dialog.
            this.ExcelFileName = PatManager.HospitalName + "- 예상점수보기(" + this.InitialYear.ToString() + "년" + InitialMonth + "월).xls";
            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDlg.FileName = ExcelFileName;
            DialogResult Result = saveFileDlg.ShowDialog();

            if (Result == DialogResult.OK)
            {
                this.SaveFilePath = saveFileDlg.FileName;
                // ChangeExcel runs only after OK; a cancelled dialog leaves SaveFilePath at its
                // previous value.
                ChangeExcel();          // 파일명 생성후 ChangeExcel() 실행

            }
            this.panel2.Focus();
        }

        private void ChangeExcel()
        {
            if (this.SaveFilePath == null)
                return;

            // The HTML table is first written to a new temporary file, then moved onto the chosen
            // .xls name.
            string tmpFilePath = Path.GetTempFileName();

            // 파일 스트림 설정
            FileStream file = new FileStream(tmpFilePath, FileMode.Create);
            // The grid is written as UTF-8 HTML, which Excel opens as a sheet despite the .xls
            // extension.
            StreamWriter sw = new StreamWriter(file, System.Text.Encoding.UTF8);

            string HeadStr = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName + "(" + this.InitialYear.ToString() + "년" + InitialMonth + "월)예상점수보기</b></h2></font></center></br>";
            string TableStartStr = "<table border=1 width=100% cellpadding=0 cellspacing=0>";
            sw.Write(HeadStr + TableStartStr);

            // 헤더 및 데이터 저장
            for (int i = 0; i < this.ndgvData.RowCount; i++)
            {
                sw.Write("<tr align=center>");
                for (int j = 0; j < this.ndgvData.ColumnCount; j++)
                {
                    DataGridViewTextBoxCellEx cell1 = (DataGridViewTextBoxCellEx)ndgvData[j, i];
                    // Cells covered by another cell's span have an OwnerCell and are skipped, so
                    // the colspan on the owner cell is not followed by extra cells.
                    if (cell1.OwnerCell == null)
                    {
                        sw.Write("<td");
                        if (cell1.ColumnSpan >= 2)
                        {
                            sw.Write(" colspan=" + cell1.ColumnSpan);
                        }
                        if (cell1.RowSpan >= 2)
                        {
                            sw.Write(" rowspan=" + cell1.RowSpan);
                        }
                        // Values go into the HTML as they are, so text such as "5 + ?" or "30.75명"
                        // appears unchanged.
                        if (ndgvData[j, i].Value == null)
                            sw.Write("></td>");
                        else
                            sw.Write( ">" + ndgvData[j, i].Value.ToString() + "</td>");
                    }
                }
                sw.Write("</tr>");
            }

            sw.Write("</table>");
            sw.Close();
            


            // File이 이미 존재하면 지우고 엑셀 파일 이름으로 바꾸어 저장하는 부분
            if (File.Exists(this.SaveFilePath) && !ExportFile.DeleteTarget(this.SaveFilePath, tmpFilePath)) return;
            // Reached only when no file was at the target path or DeleteTarget returned true.
            File.Move(tmpFilePath, this.SaveFilePath);


            // Keeps the text after the last backslash, so "C:\\out\\a.xls" shows as "a.xls".
            string tempFileName = SaveFilePath.Remove(0, (SaveFilePath.LastIndexOf("\\")) + 1);
            DialogResult result = MessageBox.Show("'" + tempFileName + "'을(를) 저장하였습니다.\r\n" + "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            // 저장을 완료했다는 메세지 박스
            if (result == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application app = null;
                Workbook wb = null;
                Worksheet ws = null;
                object missing = Type.Missing;
                app = new ApplicationClass();
                // Excel is shown to the user, and DisplayAlerts off suppresses its prompts while
                // the file opens.
                app.Visible = true;			        //파일이 진행됩니다는 표시.
                app.DisplayAlerts = false;			//엑셀진행 처리중 메세지 boxe 표시여부.

                wb = app.Workbooks.Open(this.SaveFilePath,
                    missing, missing, 6, missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing);

                // The first worksheet of the opened workbook is renamed; the workbook is left open
                // in Excel for the user.
                ws = (Worksheet)wb.Worksheets[1];
                ws.Name = "예상점수보기";
            }
        }
        #endregion

        private void ndgvData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
