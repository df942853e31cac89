/*
 * Builds a scrollable monthly report of patients who fail each of 48 data checks for a chosen year
 * and month, then saves the report as an HTML table file with an .xls name. SetMDData must supply
 * the data source before InitializeForm runs, because every query goes through that object.
 * InitializeForm and the period combo box both clear the panel, rebuild the title and call
 * SetData, which stacks one MonthReportControl per non-empty check from top to bottom. Each
 * control added also appends its title to strTitles, and the export walks the panel's controls in
 * that order to pair each grid with its title.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;
using Nevron.UI;
using System.IO;

namespace DradaRel
{
    public partial class FormReport : Form
    {
        /// <summary>
        /// Query source set by SetMDData; every report query and the year list read from it, so it
        /// must be assigned before InitializeForm runs.
        /// </summary>
        private DBCtrl.MDData myMDData;
        /// <summary>
        /// Year and month currently shown, as strings. They are filled from the data's start period
        /// on the first InitializeForm call and replaced by the combo box selection afterwards.
        /// </summary>
        private string InitialYear;
        private string InitialMonth;

        /// <summary>
        /// Name suggested in the save dialog, built from the hospital name and the current title
        /// text.
        /// </summary>
        string ExcelFileName = null;
        /// <summary>
        /// Path chosen in the save dialog; it stays null until the user confirms, and ChangeExcel
        /// does nothing while it is null.
        /// </summary>
        string SaveFilePath = null;

        /// <summary>
        /// One title per report control actually placed in panel1, in the same order as the
        /// controls. ChangeExcel reads entry k for the k-th report control, so the two lists must
        /// be kept in step.
        /// </summary>
        private List<string> strTitles;
        
        public FormReport()
        {
            // Controls must exist before the style calls and before any data method touches panel1
            // or the labels.
            InitializeComponent();

            // Double buffering and painting all in WM_PAINT reduce flicker while many report grids
            // are redrawn on scroll and resize.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);

            // Applies the styles set above to the already created window.
            this.UpdateStyles();

            // Created here so that export and the title list are usable even before any report is
            // built.
            strTitles = new List<string>();
        }

        /// <summary>
        /// Only the reference is stored; later changes to the passed object are seen by this form.
        /// </summary>
        public void SetMDData(ref DBCtrl.MDData _MDData)
        {
            myMDData = _MDData;
        }
        //초기 폼 화면을 그린다
        public void InitializeForm()
        {
            // Titles from a previous build are dropped because DelControl below removes the
            // controls they belonged to.
            strTitles.Clear();

            // With no source rows, the combo box and the stored period are left as they are, but
            // the panel is still cleared and rebuilt.
            if (myMDData.tb_SAMData.Rows.Count > 0)
            {
                // Both branches end with the combo box holding exactly the current year list; the
                // second first clears old entries so repeated calls do not duplicate items.
                if (nComboBox1.Items.Count == 0)
                {
                    List<string> strYears = myMDData.GetYears();
                    foreach (var item in strYears)
                    {
                        nComboBox1.Items.Add(item);
                    }
                }
                else
                {
                    nComboBox1.Items.Clear();

                    List<string> strYears = myMDData.GetYears();
                    foreach (var item in strYears)
                    {
                        nComboBox1.Items.Add(item);
                    }
                }

                // Only the very first build takes the start period; once a period is set, later
                // calls keep showing it.
                if (InitialYear == null && InitialMonth == null)
                {
                    // The start value is read as four year characters followed by two month
                    // characters; a string shorter than six characters throws here.
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }
            }

            // Clearing first keeps panel1 holding only the new report controls, which keeps
            // control order matched to strTitles for export.
            DelControl();
            SetTitle();
            SetData();
            SetMidCenterPanel();
        }

        //타이틀은 연, 월 정보를 이용하여 'xxxx년 xx월 리포트'로 설정된다
        private void SetTitle()
        {
            // The label text also becomes part of the export file name and the heading written
            // into the file.
            lbFormName.Text = InitialYear + "년 " + InitialMonth + "월 리포트";
        }
        //리포트 하나당 설정
        private int SetReportControl(int switcher, int INTHEADER, int INTEACHROW, int intHeight)
        {
            // Starts as an empty table so an unmatched switcher value falls through to the final
            // else and returns the height unchanged.
            DataTable dt = new DataTable();

            // Stays null when the query returns null; that case never reaches the branches that
            // use the title.
            string strTitle = null;

            // Each case runs one query for the stored year and month and builds a title that ends
            // with the returned row count, so the count shown always equals the rows placed in the
            // grid.
            switch (switcher)
            {
                case 0:
                    dt = myMDData.IsComaNotADL(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 ADL값 중 하나이상이 전적인 도움이 아닌 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 1:
                    dt = myMDData.IsSpineExcep(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "척수손상이나 하지, 사지, 편마비의 어디에도 체크되지 않은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 2:
                    dt = myMDData.IsHovering(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "배회와 신체기능의 불일치 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 3:
                    dt = myMDData.IsHemi(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "편마비이나 ADL이 10점 이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 4:
                    dt = myMDData.IsParkinson(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "파킨슨이나 ADL이 10점 이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 5:
                    dt = myMDData.IsRare(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "희귀성난치병이나 ADL이 10점 이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 6:
                    dt = myMDData.IsDiss(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "다발경화증이나 ADL이 10점 이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 7:
                    dt = myMDData.IsDip(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "사지마비이나 ADL이 10점 이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 8:
                    dt = myMDData.IsDailyCapablity(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "일상생활 수행능력 점수 상관관계1 (" + dt.Rows.Count.ToString() + "명) ※ADL 평가기준별 점수: 완전자립 1점, 감독필요 2점, 약간의 도움 3점, 상당한 도움 4점, 전적인 도움과 행위발생 안함은 5점."
                                                                            +"\n목욕하기가 식사하기,옷벗고입기,세수하기,양치질하기 이상이고, 식사하기는 옷벗고입기,세수하기,양치질하기,목욕하기 이하인게 보편적이나 이에 해당되지 않는 환자";
                    break;
                case 9:
                    dt = myMDData.IsDailyCapablity2(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "일상생활 수행능력 점수 상관관계2 (" + dt.Rows.Count.ToString() + "명) ※ADL 평가기준별 점수: 완전자립 1점, 감독필요 2점, 약간의 도움 3점, 상당한 도움 4점, 전적인 도움과 행위발생 안함은 5점."
                                                                            + "\n체위변경하기,일어나앉기,옮겨앉기,방밖으로나오기,화장실사용하기는 순서대로, 바로 앞의 행위와 비교하여 점수가 그 이상인게 보편적이나 이에 해당되지 않는 환자";
                    break;
                case 10:
                    dt = myMDData.IsBadSkin(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "욕창 2단계 이상에 하나이상 체크되었으나 치료 4개중 2개이상 실시하지 않은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 11:
                    dt = myMDData.IsSkinTrb(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "전월 3단계 이상의 욕창에 1개 이상 체크되었으나, 당월 환자평가표상에 욕창이 없는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 12:
                    dt = myMDData.IsInTra(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "중심정맥영양에 체크되어 있으나 의료최고도에 해당하지 않는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 13:
                    dt = myMDData.IsInTu(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "경관영양에 체크되어 있으나 의료고도에 해당하지 않은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 14:
                    dt = myMDData.IsSkinElse(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "피부의 기타문제에 체크되어 있으나 치료하지 않은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 15:
                    dt = myMDData.IsImplement (InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "K-MMSE점수와 인식기술이 불일치하는 환자 (" + dt.Rows.Count.ToString() + "명) ※아래의 인식기술과 K-MMSE점수는 관련논문에 나온 통계자료임 \n"
                                                                            +" 0.스스로 일관성있고 합리적인 의사결정을 함:25점이상, 1.새로운 상황에서만 의사결정이 어려움이 있음:24점이하, 2.인식기술이 다소 손상됨:15점이하, 3.인식기술이 심하게 손상됨:10점이하";
                    break;
                case 16:
                    dt = myMDData.IsHba1c(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "HbA1c검사기간이 3개월이상인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 17:
                    dt = myMDData.IsMMSEXceed(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "K-MMSE검사일과 환자평가표 작성월의 다음달 1일까지의 기간이 180일 넘는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 18:
                    dt = myMDData.IsInCur(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "질병 체크 누락 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 19:
                    dt = myMDData.IsWeightReduce(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "체중감소이나 체중감소여부에 체크하지 않은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 20:
                    dt = myMDData.IsNotWeightReduce(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "체중감소가 아니나 체크한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 21:
                    dt = myMDData.IsBedState(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "와상상태 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 22:
                    dt = myMDData.IsComaBed(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 와상상태가 아닌 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 23:
                    dt = myMDData.IsComaStool(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 대변조절이 가능한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 24:
                    dt = myMDData.IsComaAche(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 통증이 있는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 25:
                    dt = myMDData.IsComaFeeding(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 정맥, 경관, 중심정맥 영양이 없는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 26:
                    dt = myMDData.IsComaCalory(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 중심정맥영양없이 정맥, 경관영양으로 섭취한 칼로리 비율이 76%미만인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 27:
                    dt = myMDData.IsComaFluid(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "혼수이나 중심정맥영양없이 정맥, 경관영양으로 섭취한 수분량이 1000ml이하인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 28:
                    dt = myMDData.IsCPRShortMem(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "인공호흡기 부착이나 단기기억력이 정상인 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 29:
                    dt = myMDData.IsCPRUnderTech(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "인공호흡기 부착이나 의사결정 가능한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 30:
                    dt = myMDData.IsCPRUnderAblity(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "인공호흡기 부착이나 이해시키는 능력이 있는 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 31:
                    dt = myMDData.IsCPRMindExp(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "인공호흡기 부착이나 의사표현이 가능한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 32:
                    dt = myMDData.IsPosMoveSit(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "체위변경하기가 전적인 도움이면서 옮겨앉기가 완전자립~상당한도움인 환자 (" + dt.Rows.Count.ToString() + "명)"
                                    + "\n※ADL 평가기준별 점수: 완전자립 1점, 감독필요 2점, 약간의 도움 3점, 상당한 도움 4점, 전적인 도움과 행위발생 안함은 5점.";
                    break;
                case 33:
                    dt = myMDData.IsPosStandSit(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "체위변경하기가 전적인 도움이면서 일어나앉기가 완전자립~상당한도움인 환자 (" + dt.Rows.Count.ToString() + "명)"
                                    + "\n※ADL 평가기준별 점수: 완전자립 1점, 감독필요 2점, 약간의 도움 3점, 상당한 도움 4점, 전적인 도움과 행위발생 안함은 5점.";
                    break;
                case 34:
                    dt = myMDData.IsPosUseToilet(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "체위변경하기가 전적인 도움이면서 화장실 사용하기가 완전자립~상당한도움인 환자 (" + dt.Rows.Count.ToString() + "명)"
                                    + "\n※ADL 평가기준별 점수: 완전자립 1점, 감독필요 2점, 약간의 도움 3점, 상당한 도움 4점, 전적인 도움과 행위발생 안함은 5점.";
                    break;
                case 35:
                    dt = myMDData.IsMMSEBladder(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "MMSE점수가 0~19점인데 방광훈련을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 36:
                    dt = myMDData.IsUrineSch(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "소변조절이 가능하나 배뇨계획을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 37:
                    dt = myMDData.IsNotInUrine(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "유치도뇨관 없이 소변조절이 가능한 환자에게 방광훈련 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 38:
                    dt = myMDData.IsInterUrine(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "소변조절이 가능하나 규칙적 도뇨를 한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 39:
                    dt = myMDData.IsParaTrain(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "하지마비이나 방광훈련을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 40:
                    dt = myMDData.IsParaSch(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "하지마비이나 배뇨계획을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 41:
                    dt = myMDData.IsDipTrain(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "사지마비이나 방광훈련을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 42:
                    dt = myMDData.IsDipSch(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "사지마비이나 배뇨계획을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 43:
                    dt = myMDData.IsInUnrination(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "유치도뇨관이 있으면서 배뇨관련 루 관리를 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 44:
                    dt = myMDData.IsTrainUnri(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "방광훈련을 실시하면서 배뇨관련 루 관리를 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 45:
                    dt = myMDData.IsCVNIntra(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "중심정맥영양을 실시하면서 정맥내 영양을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 46:
                    dt = myMDData.IsCVNIntub(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "중심정맥영양을 실시하면서 경관영양을 실시한 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
                case 47:
                    dt = myMDData.IsUnder20(InitialYear, InitialMonth);
                    if (dt != null)
                        strTitle = "성인이면서 체중이 20kg보다 적은 환자 (" + dt.Rows.Count.ToString() + "명)";
                    break;
            }

            // Every report except 10 and 11 binds the table directly, so the grid shows the
            // table's own columns. Empty or null results add nothing and leave the running height
            // unchanged.
            if(dt != null && dt.Rows.Count >0 && switcher != 10 && switcher != 11)
            {
                MonthReportControl mrc = new MonthReportControl();
                mrc.Top = intHeight;
                // Height grows by INTEACHROW - 1 per extra row. With SetData's values 68 and 24
                // and 3 rows: 68 + 24 + 2 * 23 = 138 pixels.
                mrc.Height = INTHEADER + INTEACHROW + ((dt.Rows.Count - 1) * (INTEACHROW-1));
                mrc.lbReportTitle.Text = strTitle;
                mrc.nDataReport.DataSource = dt;

                panel1.Controls.Add(mrc);
                // Sets the width and left edge to match the panel's current size.
                SetMidControl(mrc);

                // The next report starts 50 pixels below this one; this running value is what
                // SetData passes back in.
                intHeight += mrc.Height + 50;

                // Added only when a control is added, which keeps strTitles aligned with the
                // report controls.
                strTitles.Add(strTitle);

                return intHeight;
            }
            else if(dt != null && dt.Rows.Count >0 && switcher == 10)
            {
                // Report 10 builds its own columns instead of binding, because its header carries
                // a second, painted row of group labels above the column names.
                MonthReportControl mrc = new MonthReportControl();

                mrc.Top = intHeight;
                // Uses a fixed 96 in place of INTHEADER to leave room for the doubled header; with
                // 3 rows this gives 96 + 24 + 46 = 166.
                mrc.Height = 96 + INTEACHROW + ((dt.Rows.Count - 1) * (INTEACHROW-1));
                mrc.lbReportTitle.Text = strTitle;
                // Rows are later copied by position from the table, so the table must return these
                // 11 values in this order: name, three stages for the first group, three for the
                // second, then four treatment columns.
                mrc.nDataReport.Columns.Add("Name","이름");

                mrc.nDataReport.Columns.Add("SecondBadSore", "2단계");
                mrc.nDataReport.Columns.Add("ThridBedSore", "3단계");
                mrc.nDataReport.Columns.Add("FouthBedSore", "4단계");

                mrc.nDataReport.Columns.Add("SecondBedUlcer", "2단계");
                mrc.nDataReport.Columns.Add("ThridBedUlcer", "3단계");
                mrc.nDataReport.Columns.Add("FouthBedUlcer", "4단계");

                mrc.nDataReport.Columns.Add("Reduce", "압력을 줄여주는 도구");
                mrc.nDataReport.Columns.Add("AlterPosition", "체위변경");
                mrc.nDataReport.Columns.Add("Nutri", "영양공급");
                mrc.nDataReport.Columns.Add("Dressing", "드레싱");

                mrc.nDataReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                // The doubled height gives the painted group label the upper half while the column
                // text sits in the lower half.
                mrc.nDataReport.ColumnHeadersHeight = mrc.nDataReport.ColumnHeadersHeight * 2;
                mrc.nDataReport.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

                // nDataReport_Paint draws the group labels over the upper half of the header after
                // the grid has painted.
                mrc.nDataReport.Paint += new PaintEventHandler(nDataReport_Paint);

                // Each table row is copied into a new grid row by its item array, filling columns
                // left to right.
                for (int bb = 0; bb < dt.Rows.Count; bb++)
                {
                    mrc.nDataReport.Rows.Add();
                    mrc.nDataReport.Rows[bb].SetValues(dt.Rows[bb].ItemArray);
                }

                panel1.Controls.Add(mrc);
                SetMidControl(mrc);

                intHeight += mrc.Height + 50;

                strTitles.Add(strTitle);

                return intHeight;
            }
            else if (dt != null && dt.Rows.Count > 0 && switcher == 11)
            {
                // Report 11 uses a three-level header: period, ulcer type and stage, painted by
                // nDataReport_Paint2.
                MonthReportControl mrc = new MonthReportControl();

                mrc.Top = intHeight;
                // A fixed 120 replaces INTHEADER to leave room for the tripled header.
                mrc.Height = 120 + INTEACHROW + ((dt.Rows.Count - 1) * (INTEACHROW-1));
                mrc.lbReportTitle.Text = strTitle;
                // The table must supply 13 values in this order: name, four previous-month stage
                // columns, then eight current-month stage columns.
                mrc.nDataReport.Columns.Add("Name", "이름");

                mrc.nDataReport.Columns.Add("PreThird0", "3단계");
                mrc.nDataReport.Columns.Add("PreFouth0", "4단계");

                mrc.nDataReport.Columns.Add("PreThird1", "3단계");
                mrc.nDataReport.Columns.Add("PreFouth1", "4단계");

                mrc.nDataReport.Columns.Add("NowFirst0", "1단계");
                mrc.nDataReport.Columns.Add("NowSecond0", "2단계");
                mrc.nDataReport.Columns.Add("NowThird0", "3단계");
                mrc.nDataReport.Columns.Add("NowFouth0", "4단계");

                mrc.nDataReport.Columns.Add("NowFirst1", "1단계");
                mrc.nDataReport.Columns.Add("NowSecond1", "2단계");
                mrc.nDataReport.Columns.Add("NowThird1", "3단계");
                mrc.nDataReport.Columns.Add("NowFouth1", "4단계");

                mrc.nDataReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                // Tripled so drawColumn can use the top third for the period label, the middle
                // third for the ulcer type, and leave the stage names at the bottom.
                mrc.nDataReport.ColumnHeadersHeight = mrc.nDataReport.ColumnHeadersHeight * 3;
                mrc.nDataReport.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

                mrc.nDataReport.Paint += new PaintEventHandler(nDataReport_Paint2);

                for (int bb = 0; bb < dt.Rows.Count; bb++)
                {
                    mrc.nDataReport.Rows.Add();
                    mrc.nDataReport.Rows[bb].SetValues(dt.Rows[bb].ItemArray);
                }

                panel1.Controls.Add(mrc);
                SetMidControl(mrc);

                intHeight += mrc.Height + 50;

                strTitles.Add(strTitle);

                return intHeight;
            }
            else 
                return intHeight;
        }
        //11번 차트 색상 표현
        private void nDataReport_Paint(object sender, PaintEventArgs e)
        {
            // Two group labels, each drawn across three stage columns of report 10.
            string[] strTItle = {"욕창(압박성궤양)","울형성 또는 허혈성 궤양"};

            NDataGridView dgv = (NDataGridView)sender;

            // Runs for column 1 and column 4, the first stage column of each group; i / 4 gives
            // label index 0 for i = 1 and 1 for i = 4.
            for (int i = 1; i < 6; i += 3)
            {
                // Row index -1 asks for the header cell of column i.
                Rectangle rect = dgv.GetCellDisplayRectangle(i, -1, true);
                int w2 =dgv.GetCellDisplayRectangle(i, -1, true).Width;

                rect.X += 1;
                rect.Y += 1;
                // Widens the band to cover three columns built from the first column's width: for
                // a width of 60, 60 + 2 * 59 = 178.
                rect.Width = rect.Width + 2 * (rect.Width - 1);
                // Only the upper half of the doubled header is covered, minus 2 pixels, so the
                // column names below stay visible.
                rect.Height = (rect.Height / 2) - 2;

                // Filling with the header background color erases the default header drawing under
                // the band before the label is written.
                e.Graphics.FillRectangle(new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.BackColor), rect);
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(strTItle[i / 4], dgv.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor), rect, strFormat);
            }
        }
        //12번 차트 색상 표현
        private void nDataReport_Paint2(object sender, PaintEventArgs e)
        {
            // Labels for the two header layers of report 11, with a color for each.
            string[] strTitle = { "전월", "당월", "압박성 궤양", "울혈성 궤양" };
            string[] strColor = { "#B9D48B", "#7AA7D6", "#C4D0F5" };

            // Top layer: the previous-month label spans columns 1 to 4 and the current-month label
            // spans columns 5 to 12.
            drawColumn(sender, e, strTitle[0],strColor[0],1,3,1);
            drawColumn(sender, e, strTitle[1],strColor[0],5,7,1);

            // Middle layer: each period splits into two ulcer types, spanning columns 1-2 and 3-4
            // for the previous month and 5-8 and 9-12 for the current month.
            drawColumn(sender, e, strTitle[2],strColor[1],1,1,2);
            drawColumn(sender, e, strTitle[3],strColor[2],3,1,2);

            drawColumn(sender, e, strTitle[2],strColor[1],5,3,2);
            drawColumn(sender, e, strTitle[3], strColor[2], 9, 3,2);
        }
        //Paint시 이벤트
        private void drawColumn(object sender, PaintEventArgs e, string title,string color,int columnIndex,int countColumn,int titleLayer)
        {
             // sender is cast to the grid type, so this is only attached to paint events of that
             // grid.
             NDataGridView dgv = (NDataGridView)sender;
             // Header cell of the first column in the band; its position and width anchor the
             // whole band.
             Rectangle rect = dgv.GetCellDisplayRectangle(columnIndex, -1, true);
             int w2 = dgv.GetCellDisplayRectangle(columnIndex, -1, true).Width;


             rect.X += 1;
             // Layer 1 starts just below the header's top edge; layer 2 starts one third down.
             // With a 69-pixel header, layer 2 starts at y = 23 - 1 = 22.
             if (titleLayer == 1)
                 rect.Y += 1;
             else
                rect.Y = rect.Height / 3 - 1;
             // The band spans countColumn + 1 columns, each counted at the first column's width:
             // columnIndex 5 with countColumn 7 covers eight widths.
             rect.Width = rect.Width + (countColumn) * rect.Width;
             // Each layer takes one third of the header less 3 pixels, so the stage names in the
             // bottom third are left showing.
             rect.Height = (rect.Height / 3) - 3;

             // The HTML-style color string is converted to a Color for the band fill.
             e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(color)), rect);
             StringFormat strFormat = new StringFormat();
             strFormat.Alignment = StringAlignment.Center;
             strFormat.LineAlignment = StringAlignment.Center;
             e.Graphics.DrawString(title, dgv.ColumnHeadersDefaultCellStyle.Font, new SolidBrush(dgv.ColumnHeadersDefaultCellStyle.ForeColor), rect, strFormat); ;
        }
        /// <summary>
        /// Lays out all reports top to bottom, threading the running height through each
        /// SetReportControl call.
        /// </summary>
        private void SetData()
        {
            int intHeight = 0;

            // Switcher values 0 to 47 match the 48 cases of SetReportControl; changing the number
            // of cases needs this bound changed too.
            for (int report = 0; report < 48; report++)
            {
                // 56 + 12 is the header height passed as INTHEADER and 24 the row height, both
                // used in the control height formula.
                intHeight = SetReportControl(report, 56 + 12, 24, intHeight);
            }

            // Puts focus back on the scrolling panel after it has been filled.
            panel1.Focus();
        }

        /// <summary>
        /// Keeps a report 5 pixels from the left and 25 pixels narrower than the panel; it also
        /// stretches the separator line to the panel width.
        /// </summary>
        private void SetMidControl(MonthReportControl control)
        {
            nLineControl1.Width = panel1.Width;
            control.Left = 5;
            control.Width = panel1.Width - 25;
        }

        /// <summary>
        /// Resizes every report control to the new panel width; other control types in the panel
        /// are skipped.
        /// </summary>
        private void panel1_Resize(object sender, EventArgs e)
        {
            foreach (Control var in panel1.Controls)
            {
                if (var.GetType() == typeof(MonthReportControl))
                {
                    MonthReportControl mrc = (MonthReportControl)var;
                    SetMidControl(mrc);
                }
            }

            panel1.Focus();
        }

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {
            panel1.Focus();
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            panel1.Focus();
        }

        /// <summary>
        /// Rebuilds the whole report for the chosen period, in the same steps as InitializeForm but
        /// without refilling the combo box.
        /// </summary>
        private void nComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text is skipped, so clearing the items does not trigger a rebuild.
            if (nComboBox1.Text != null && nComboBox1.Text != string.Empty)
            {
                // The entry is read as four year characters and two month characters; text shorter
                // than six characters throws here.
                string strYear = nComboBox1.Text.Substring(0, 4);
                string strMonth = nComboBox1.Text.Substring(4, 2);

                InitialYear = strYear;
                InitialMonth = strMonth;

                // Titles are dropped with the controls DelControl removes so the export pairs stay
                // aligned.
                strTitles.Clear();

                SetTitle();
                DelControl();
                SetData();
                SetMidCenterPanel();
            }
        }

        private void DelControl()
        {
            // Removes every child of panel1, including the report grids and their paint handlers.
            panel1.Controls.Clear();
        }

        private void pnClient_Resize(object sender, EventArgs e)
        {
            SetMidCenterPanel();
        }

        /// <summary>
        /// Places the save button 10 pixels left of the period label; the label is anchored right,
        /// so the button follows it when the client area resizes.
        /// </summary>
        private void SetMidCenterPanel()
        {
            nbtChangeExcel.Left = label1.Left - nbtChangeExcel.Width - 10;
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // An empty strTitles means no report control was placed, so there is nothing to write.
            if (strTitles.Count == 0)
            {
                MessageBox.Show("Excel로 변환할 데이터가 없습니다.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // The suggested name joins the hospital name with the title text, without a
                // separator.
                ExcelFileName = PatManager.HospitalName + lbFormName.Text + ".xls";

                saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                saveFileDlg.FileName = ExcelFileName;

                DialogResult dlr = saveFileDlg.ShowDialog();

                // A cancelled dialog leaves SaveFilePath as before and writes nothing.
                if (dlr == DialogResult.OK)
                {
                    SaveFilePath = saveFileDlg.FileName;
                    ChangeExcel();
                }

                panel1.Focus();
            }
        }

        /// <summary>
        /// Writes each report grid as an HTML table into a temporary file, moves it to the chosen
        /// path, and can open the result in Excel.
        /// </summary>
        private void ChangeExcel()
        {
            if (SaveFilePath == null)
                return;

            // The HTML is first written to a new temporary file and moved into place afterwards.
            string SaveFilePathTemp = Path.GetTempFileName();

            // FileMode.Create overwrites the file Path.GetTempFileName just created.
            FileStream fs = new FileStream(SaveFilePathTemp,FileMode.Create);
            StreamWriter wrt = new StreamWriter(fs,Encoding.UTF8);
            // Heading written once at the top of the file, combining hospital name and the current
            // title.
            string htmlOpen = "<br><p><center><font color='#6583c9'><h2><b>"+PatManager.HospitalName+"(" + lbFormName.Text + ")</b></h2></font></center></br>";
            string titleTemp;
            string tableOpen = "<table border=1 width=100% cellpadding=0 cellspacing=0>";

            wrt.Write(htmlOpen);

            int TitleCount = 0;

            // Controls are visited in the order they were added, which is the order titles were
            // appended, so TitleCount picks the matching title for each grid.
            foreach (Control ctrl in panel1.Controls)
            {
                if (ctrl.GetType() == typeof(MonthReportControl))
                {
                    titleTemp = "<br><p><center><h2><b>" + strTitles[TitleCount] + "</b></h2></center></br>";
                    wrt.Write(titleTemp + tableOpen);
                    MonthReportControl mrc = (MonthReportControl)ctrl;
                    wrt.Write("<tr align=center>");

                    // The header row uses each column's Name, not its header text: for report 10
                    // this writes names such as "SecondBadSore" rather than the stage labels, and
                    // the painted group labels are not exported.
                    for (int c = 0; c < mrc.nDataReport.ColumnCount; c++)
                    {
                        wrt.Write("<td>" + mrc.nDataReport.Columns[c].Name.ToString() + "</td>");
                    }

                    wrt.Write("</tr>");

                    for (int row = 0; row < mrc.nDataReport.RowCount; row++)
                    {
                        wrt.Write("<tr align=center>");

                        for (int c = 0; c < mrc.nDataReport.ColumnCount; c++)
                        {
                            // Cell values are written as their ToString text with no HTML
                            // encoding.
                            wrt.Write("<td>" + mrc.nDataReport[c, row].Value.ToString() + "</td>");
                        }

                        wrt.Write("</tr>");
                    }

                    wrt.Write("</table>");

                    TitleCount++;
                }
            }

            // Closing the writer flushes its buffer and closes the file stream, which must happen
            // before the file is moved.
            wrt.Close();

            // File.Move does not overwrite, so an existing target is first removed through
            // ExportFile.DeleteTarget; if that returns false the move is not attempted and the
            // method returns.
            if (File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, SaveFilePathTemp)) return;
            }
            File.Move(SaveFilePathTemp, SaveFilePath);

            // Keeps only the part after the last backslash: "C:\\out\\report.xls" becomes
            // "report.xls" for the message.
            string strFileName = SaveFilePath.Remove(0, SaveFilePath.LastIndexOf("\\") + 1);

            DialogResult dr = MessageBox.Show("'" + strFileName + "'을(를) 저장하였습니다.\r\n" + "파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (dr == DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Application ObjExcel = null;
                Microsoft.Office.Interop.Excel.Workbook ObjWorkBook = null;
                Microsoft.Office.Interop.Excel.Worksheet ObjWorkSheet = null;

                // Missing.Value is passed for every optional Open argument that is left at its
                // default.
                object Miss = System.Reflection.Missing.Value;

                ObjExcel = new Microsoft.Office.Interop.Excel.Application();
                // Excel is shown to the user, and DisplayAlerts is turned off so Excel raises no
                // prompt dialogs while it opens the file.
                ObjExcel.Visible = true;
                ObjExcel.DisplayAlerts = false;

                // The saved file is opened by path with a format value and a comma delimiter given
                // positionally.
                ObjWorkBook = ObjExcel.Workbooks.Open(SaveFilePath, Miss, Miss, 6, Miss, Miss, Miss, Miss, ",", Miss, Miss, Miss, Miss, Miss, Miss);
                // Worksheets are indexed from 1 in Excel interop, so this is the first sheet.
                ObjWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)ObjWorkBook.Worksheets[1];

                // Only the open sheet is renamed; the workbook is not saved, so the file on disk
                // keeps its contents.
                ObjWorkSheet.Name = "월리포트";
            }
        }
    }
}
