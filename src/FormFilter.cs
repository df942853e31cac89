/*
 * Shows a filter screen where the user picks a year-month and ticks assessment items grouped by
 * section, then lists the matching records in a grid and can export that grid. SetMDData must run
 * before InitializeForm, because every later step reads myMDData. InitializeForm fills the year
 * combo, sets the title and builds one group box of check boxes per section in panel1. The search
 * button swaps panel1's content for a grid bound to myMDData.Filter, which reads the check states
 * through ncbElements. Export writes the grid as an HTML table to a temporary file, moves it to
 * the chosen path, and can open it in Excel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using DradaRel.NormalService.PatControl;
using DradaRel.DBCtrl;
using Nevron.UI.WinForm.Controls;

namespace DradaRel
{
    public partial class FormFilter : Form
    {
        /// <summary>
        /// Data source for the year list, the starting year-month and the Filter query; it stays
        /// null until SetMDData is called.
        /// </summary>
        private MDData myMDData;

        /// <summary>
        /// Year and month text shown in the title and in the export file name; both stay null until
        /// InitializeForm finds rows or a year-month is picked.
        /// </summary>
        private String InitialYear;
        private String InitialMonth;

        private String ExcelFileName = null;
        private String SaveFilePath = null;

        /// <summary>
        /// One box per entry of arrSubtitle. Index i here, in arrElements and in ncbElements always
        /// refers to the same section.
        /// </summary>
        private FilterGroupBox[] fgbSubTitle;
        /// <summary>
        /// Jagged array of check boxes, with ncbElements[i][j] labelled arrElements[i][j]. It is
        /// handed to Filter as is, so its shape must match arrElements.
        /// </summary>
        private NCheckBox[][] ncbElements;

        /// <summary>
        /// A single grid instance is reused by every search; only its DataSource changes.
        /// </summary>
        private NDataGridView ndgvFilter = new NDataGridView();

        #region 그룹별 문항 배열
        /// <summary>
        /// Must have exactly as many entries as arrElements, since SetGroupBox indexes arrElements
        /// by the subtitle index. Titles must also be unique, because ncbSubTitle_Click finds a
        /// section by comparing text.
        /// </summary>
        String[] arrSubtitle = { "A. 일반사항", "B. 의식상태", "C. 인지기능", "D. 신체기능", "E. 배설기능", 
                                 "F-1. 질병진단", "F-2. 영양관련장애", "G. 건강상태", "H. 구강 및 영양상태", "I. 피부상태",
                                 "J. 투약", "K. 투약/전문재활 치료", "L. 작성자" };

        /// <summary>
        /// Item labels per section, in display order. Each inner array's length sets its box height
        /// and check box count.
        /// </summary>
        String[][] arrElements = {
   new String[]{"입원일", "요양개시일", "평가구분", "작성일", "입원 직전 있던 곳", "교육수준", "수축기혈압", "이완기혈압", "건강생활습관 a.담배", "b.술", "c.운동", "d.식사", "장기요양등급 및 신청", 
  "장기요양등급 및 이용서비스 a.등급", "b.이용 서비스 (1)주·야간보호", "(2)방문요양", "(3)방문간호", "(4)방문목욕", "(5)단기보호", "(6)복지용구 구입 및 대여", "(7)시설입소", "(8)기타", 
  "장기요양서비스 이용 의향", "사회환경 선별조사 a.응답거부", "b.식사준비,간병 등", "c.전기.수도 등", "d.거주지", "e.병원비, 주거비 등", "f.교통수단", "g.긴급도움"} , 
 //B    
   new String[]{"혼수", "섬망"},
 //C
   new String[]{"단기기억력", "인식기술", "이해시키는 능력", "의사표현", "망상", "환각", "초조/공격성", "우울/낙담", "불안", "들뜬 기분/다행감", "무감동/무관심",
 "탈억제", "과민/불안정", "이상운동/반복적행동", "수면/야간행동", "식욕/식습관의변화", "케어의저항", "배회", "K-MMSE 실시여부", "K-MMSE 점수", "K-MMSE 검사일", 
 "CDR 실시여부", "CDR 점수", "CDR 검사일", "GDS 실시여부", "GDS 점수", "GDS 검사일"} , 
 //D
 new String[]{"옷벗고 입기", "세수하기", "양치질하기", "목욕하기", "식사하기", "체위변경하기", "일어나앉기", "옮겨앉기", "방밖으로 나오기", "화장실 사용하기", "와상상태"} , 
 //E
 new String[]{"대변조절", "소변조절", "배뇨계획", "방광훈련", "규칙적 도뇨", "외부(콘돔형) 카테터", "패드,팬티형 기저귀", "인공루", "유치도뇨관 삽입", "유치도뇨관 삽입일자",
 "E 해당사항없음", "배뇨일지 작성 여부", "배뇨일지 작성일수"} ,
 //F-1
 new String[]{"당뇨", "혈당검사실시여부", "공복시 혈당", "식후2시간 혈당", "HbA1c실시 여부", "HbA1c실시 결과", "HbA1c 검사일", "고혈압", "요로감염", "말초혈관질환",
 "하지마비", "사지마비", "편마비", "뇌성마비", "뇌혈관질환", "파킨슨병", "척수손상", "중증근무력증/기타 근신경장애", "근육의 원발성장애", "다발경화증", "헌팅톤병",
 "유전성 운동실조", "척수성 근위축/증후군", "전신위축", "안근마비", "비정형바이러스감염", "아급성 괴사성 뇌병증", "후천성면역결핍증", "치매", "고지혈증", "심부전",
 "만성폐색성폐질환", "천식", "F-1 해당사항없음"} ,
 //F-2
 new String[]{"콰시오르코르", "영양성 소모증", "소모성 콰시오르코르", "상세불병의 중증 단백질-에너지 영양실조", "중증도/경도의 단백질-에너지 영양실조",
 "단백질-에너지 영양실조로 인한 발육지연", "상세불명의 단백질-에너지 영양실조", "F-2 해당사항없음"} , 
 //G
 new String[]{"열", "체온", "검사와 처치", "발열 일수", "탈수", "구토", "수술 3개월이내 루 관리", "출혈·감염 등의 문제로 인한 루 관리", "G 해당사항없음",
 "통증 발생 빈도", "시각 통증 등급", "숫자 통증 등급", "얼굴 통증 등급", "통증관련 치료", "암성통증 치료", "30일 이내 낙상", "31~180일 사이에 낙상", "말기질환"} , 
 //H
 new String[]{"삼키기", "체중 측정여부", "체중", "체중 측정일", "체중 감소", "키(신장) 측정여부", "키", "키 측정일", "정맥영양", "경관영양", "경관영양 일수", 
 "칼로리", "수분량"} ,
 //I
new String[]{"압박성 궤양 1단계", "압박성 궤양 2단계", "압박성 궤양 3단계", "압박성 궤양 4단계", "울/허혈성 궤양 1단계", "울/허혈성 궤양 2단계", "울/허혈성 궤양 3단계",
 "울/허혈성 궤양 4단계", "새로운 욕창 발생여부", "새로운 욕창 발생일", "욕창(압박성 궤양) 과거력", "2도이상의 화상", "개방성 피부병변", "수술 창상", "발의 감염",
 "I-1 해당사항없음", "압력을 줄여주는 도구 사용", "체위변경", "피부문제해결위한 영양공급", "피부궤양 드레싱", "드레싱 부위-발", "드레싱 부위-발이외", 
 "피부궤양 이외의 드레싱", "드레싱 부위-발2", "드레싱 부위-발이외2", "수술창상 치료", "화상관련 처치", "I-2 해당사항없음"} , 
 //J
 new String[]{"인슐린 주사제 투여 일수", "행동심리증상에 대한 약물 치료 여부", "치매관련 약제 투여 여부", "복용한 의약품 수"} , 
 //K
 new String[]{"정맥주사에 의한 투약", "정맥주사 투여일수", "배뇨관련 루 관리", "배변관련 루 관리", "영양관련 루 관리", "산소요법", "산소포화도", "산소투여일수",
 "하기도 증기흡입치료", "흡입", "기관절개관 관리", "인공호흡기", "인공호흡기-개인용", "인공호흡기-병원용", "중심정맥영양", "K 해당사항 없음", 
 "전무재활치료 실시일수"} ,
 //L
 new String[]{"의사", "간호사"}
        };

        #endregion

        public FormFilter()
        {
            InitializeComponent();
            // Double buffering, painting only in WM_PAINT and full redraw on resize reduce flicker
            // when the form is resized.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            UpdateStyles();
        }

        public void SetMDData(ref MDData _MDData)
        {
            // Keeps the caller's instance, so later changes to that object show up in this form.
            myMDData = _MDData;
        }

        public void InitializeForm()
        {
            // With no rows, the combo stays empty and InitialYear/InitialMonth may remain null, so
            // the title shows only the fixed words.
            if (myMDData.tb_SAMData.Rows.Count > 0)
            {
                if (this.nCBYear.Items.Count == 0)
                {
                    List<String> li = myMDData.GetYears();
                    foreach (String yearmonth in li)
                    {
                        this.nCBYear.Items.Add(yearmonth);
                    }
                }
                else
                {
                    // Clearing first keeps a repeated InitializeForm from listing each year-month
                    // twice.
                    this.nCBYear.Items.Clear();
                    List<String> li = myMDData.GetYears();
                    foreach (String yearmonth in li)
                    {
                        this.nCBYear.Items.Add(yearmonth);
                    }
                }
                
                // Only the first call takes the start period; afterwards the period last chosen in
                // the combo is kept.
                if (InitialYear == null && InitialMonth == null)
                {
                    // strStartYearMonth is read as year-then-month text, so it needs at least six
                    // characters or Substring throws.
                    InitialYear = myMDData.strStartYearMonth.Substring(0, 4);
                    InitialMonth = myMDData.strStartYearMonth.Substring(4, 2);
                }
            }

            SetTitle();
            SetGroupBox();
            // Safe to index 0 here because SetGroupBox has just added every group box.
            panel1.Controls[0].Focus();
        }

        private void SetTitle()
        {
            lbFormName.Text = InitialYear + "년 " + InitialMonth + "월 필터 검색 뷰어";
            // Stretches the divider line to the current width of the top panel.
            this.nLineControl1.Width = pnTop.Width;
        }

        private void DelControl()
        {
            // Removes either the group boxes or the grid. The check boxes survive in ncbElements
            // with their Checked state, which is what Filter reads after the boxes leave the
            // panel.
            this.panel1.Controls.Clear();
        }

        private void SetGroupBox()
        {
            Int32[] Height = new Int32[4];
            Int32 x = 715;
            Int32 BOXWidth = this.Width;
            // Left edge of the first column, measured back from the form's current width.
            Int32 placex = BOXWidth - x;

            fgbSubTitle = new FilterGroupBox[arrSubtitle.Length];
            ncbElements = new NCheckBox[arrElements.Length][];

            for (int i = 0; i < arrSubtitle.Length; i++)
            {
                int seq = i % 4;

                fgbSubTitle[i] = new FilterGroupBox();

                if (seq == 0)                //첫번째 
                {
                    fgbSubTitle[i].Top = 5 + Height[seq];
                    // Height is 45 for the title area plus 29 per item. Section A has 30 items,
                    // giving 45 + 870 = 915, so section E in the same column starts at 5 + 920 =
                    // 925.
                    fgbSubTitle[i].Height = 45 + arrElements[i].Length * 29;
                    fgbSubTitle[i].Left = placex;
                    Height[seq] += fgbSubTitle[i].Height + 5;
                }
                else if (seq == 1)            //두번째
                {
                    fgbSubTitle[i].Top = 5 + Height[seq];
                    fgbSubTitle[i].Height = 45 + arrElements[i].Length * 29;
                    // Columns 1 to 3 are offset by whole box widths plus a gap of 10, 15 or 20
                    // pixels.
                    fgbSubTitle[i].Left = placex + fgbSubTitle[i].Width + 10;
                    Height[seq] += fgbSubTitle[i].Height + 5;
                }
                else if (seq == 2)            //세번째
                {
                    fgbSubTitle[i].Top = 5 + Height[seq];
                    fgbSubTitle[i].Height = 45 + arrElements[i].Length * 29;
                    fgbSubTitle[i].Left = placex + (fgbSubTitle[i].Width * 2) + 15;
                    Height[seq] += fgbSubTitle[i].Height + 5;
                }
                else                         //네번째
                {
                    fgbSubTitle[i].Top = 5 + Height[seq];
                    fgbSubTitle[i].Height = 45 + arrElements[i].Length * 29;
                    fgbSubTitle[i].Left = placex + (fgbSubTitle[i].Width * 3) + 20;
                    Height[seq] += fgbSubTitle[i].Height + 5;
                }
                
                fgbSubTitle[i].ncbSubTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                fgbSubTitle[i].ncbSubTitle.Text = arrSubtitle[i];
                // The section's title check box toggles all of its items through
                // ncbSubTitle_Click.
                fgbSubTitle[i].ncbSubTitle.Click += new EventHandler(ncbSubTitle_Click);


                // Recreated on every call, so rebuilding the boxes drops all previous ticks.
                ncbElements[i] = new NCheckBox[arrElements[i].Length];

                for (int j = 0; j < arrElements[i].Length; j++)
                {
                    ncbElements[i][j] = new NCheckBox();
                    // Works out to 45 + j * 29, matching the height formula: the first item sits
                    // at 45 and the second at 74.
                    ncbElements[i][j].Top = 45 + ((j + 1) - 1) * 29;
                    ncbElements[i][j].Left = 5;
                    ncbElements[i][j].Width = 250;
                    ncbElements[i][j].Font = new Font("맑은고딕", 9F, FontStyle.Regular);
                    ncbElements[i][j].TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                    ncbElements[i][j].Text = arrElements[i][j];
                    fgbSubTitle[i].Controls.Add(ncbElements[i][j]);
                }
                panel1.Controls.Add(fgbSubTitle[i]);
            }
        }

        /// <summary>
        /// Finds the section whose title text matches the clicked box, then copies the title's
        /// Checked state to every NCheckBox directly inside that section's box.
        /// </summary>
        private void ncbSubTitle_Click(Object sender, EventArgs e)
        {
            if (sender is NCheckBox)
            {
                NCheckBox ncbTitle = (NCheckBox)sender;
                if (ncbTitle.Checked == true)
                {
                    for (int i = 0; i < arrSubtitle.Length; i++)
                    {
                        if (ncbTitle.Text == arrSubtitle[i])
                        {
                            foreach (Control ctr in fgbSubTitle[i].Controls)
                            {
                                if (ctr is NCheckBox)
                                {
                                    NCheckBox ncb = (NCheckBox)ctr;
                                    ncb.Checked = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < arrSubtitle.Length; i++)
                    {
                        if (ncbTitle.Text == arrSubtitle[i])
                        {
                            foreach (Control ctr in fgbSubTitle[i].Controls)
                            {
                                if (ctr is NCheckBox)
                                {
                                    NCheckBox ncb = (NCheckBox)ctr;
                                    ncb.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void nbtLoadBarChart_Click(object sender, EventArgs e)
        {
            // "nComboBox1" is the designer's placeholder text, so seeing it means no year-month
            // has been picked yet.
            if (nCBYear.Text == "nComboBox1")
            {
                MessageBox.Show("필터할 년월을 선택하세요.");
                nCBYear.Focus();
                return;
            }

            // Removing the boxes does not reset ncbElements, so the ticks chosen before the search
            // still drive Filter on the next line.
            DelControl();

            ndgvFilter.Dock = DockStyle.Fill;
            ndgvFilter.AllowUserToDeleteRows = true;
            ndgvFilter.AllowUserToAddRows = true;
            // Filter gets the combo's year-month text and the whole check box array.
            ndgvFilter.DataSource = myMDData.Filter(nCBYear.Text, ncbElements);

            panel1.Controls.Add(ndgvFilter);

            panel1.Controls[0].Focus();
        }

        private void nCBYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A single control in panel1 means the grid is showing, so the group boxes are rebuilt
            // with cleared ticks. Otherwise the boxes stay and only the title changes.
            if (panel1.Controls.Count == 1)
            {
                DelControl();
                // The first four characters are the year and the next two the month.
                InitialYear = nCBYear.Text.Substring(0, 4);
                InitialMonth = nCBYear.Text.Substring(4, 2);
                SetTitle();
                SetGroupBox();
            }
            else
            {
                InitialYear = nCBYear.Text.Substring(0, 4);
                InitialMonth = nCBYear.Text.Substring(4, 2);
                SetTitle();
            }
            panel1.Controls[0].Focus();
        }

        private void nButton1_Click(object sender, EventArgs e)
        {
            // Same logic as a year change: returns from the grid to a fresh set of group boxes, or
            // only refreshes the title.
            if (panel1.Controls.Count == 1)
            {
                DelControl();
                InitialYear = nCBYear.Text.Substring(0, 4);
                InitialMonth = nCBYear.Text.Substring(4, 2);
                SetTitle();
                SetGroupBox();
            }
            else
            {
                InitialYear = nCBYear.Text.Substring(0, 4);
                InitialMonth = nCBYear.Text.Substring(4, 2);
                SetTitle();
            }
            panel1.Controls[0].Focus();
        }

        private void nbtChangeExcel_Click(object sender, EventArgs e)
        {
            // The default name is built from the hospital name and the displayed period, not from
            // the combo's current text.
            ExcelFileName = PatManager.HospitalName + "- 필터검색뷰어(" + InitialYear + "년" + InitialMonth + "월).xls";
            saveFileDlg.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            saveFileDlg.FileName = ExcelFileName;
            DialogResult result = saveFileDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The path is set only when the dialog returns OK, so cancelling never triggers a
                // write.
                SaveFilePath = saveFileDlg.FileName;
                ChangeExcel();
            }
            panel1.Focus();
        }

        private void ChangeExcel()
        {
            // Guards against a call made before any path was chosen.
            if (SaveFilePath == null)
                return;

            // The table is written to a new temporary file first and then moved into place.
            string tempfilepath = Path.GetTempFileName();
            FileStream fs = new FileStream(tempfilepath, FileMode.Create);
            // The table is written as HTML markup in UTF-8 under an .xls name, so Excel opens it
            // as a web table.
            StreamWriter sw = new StreamWriter(fs, Encoding.UTF8);

            string strWriter0 = "<br><p><center><font color='#6583c9'><h2><b>" + PatManager.HospitalName + "(" + InitialYear + "년" + InitialMonth + "월)" + "필터검색뷰어</b></h2></font></center></br>";
            string strWriter1 = "<table border=1 width=100% cellpadding=0 cellspacing=0>";
            sw.Write(strWriter0 + strWriter1);

            sw.Write("<tr align=center>");
            // Column names become the header row.
            for (int i = 0; i < ndgvFilter.ColumnCount; i++)
            {
                sw.Write("<td>" + ndgvFilter.Columns[i].Name + "</td>");
            }
            sw.Write("</tr>");

            for (int j = 0; j < ndgvFilter.RowCount; j++)
            {
                sw.Write("<tr align=center>");
                for (int i = 0; i < ndgvFilter.ColumnCount; i++)
                {
                    // Null cells are written as empty cells so every row keeps the same column
                    // count.
                    if (ndgvFilter[i, j].Value == null)
                        sw.Write("<td></td>");
                    else
                        sw.Write("<td>" + ndgvFilter[i, j].Value.ToString() + "</td>");
                }
                sw.Write("</tr>");
            }

            sw.Write("</table>");
            sw.Close();

            // File.Move throws if the target exists, so an existing file has to be handled first.
            // A false result from DeleteTarget ends the export before the move.
            if (System.IO.File.Exists(SaveFilePath))
            {
                if (!ExportFile.DeleteTarget(SaveFilePath, tempfilepath)) return;
            }

            System.IO.File.Move(tempfilepath, SaveFilePath);

            String savedpath = SaveFilePath;
            // Keeps only the text after the last backslash, so "dir\name.xls" is shown as
            // "name.xls".
            savedpath = savedpath.Remove(0, savedpath.LastIndexOf("\\") + 1);

            DialogResult result = MessageBox.Show("'" + savedpath + "'을(를) " + "저장하였습니다." + "\r\n파일을 여시겠습니까?", "DradaRel", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

            if (result == DialogResult.OK)
            {
                Excel.Application excelApp = null;
                Excel.Workbook excelWorkbook = null;
                Excel.Worksheet worksheet2 = null;
                object missing = System.Reflection.Missing.Value;

                // A visible Excel instance is started with alerts off, and the saved file is
                // opened in it.
                excelApp = new Excel.Application();
                excelApp.Visible = true;
                excelApp.DisplayAlerts = false;
                excelWorkbook = excelApp.Workbooks.Open(SaveFilePath, missing, missing, 6,
                                    missing, missing, missing, missing, ",", missing, missing, missing, missing, missing, missing);
                worksheet2 = (Excel.Worksheet)excelWorkbook.Worksheets.get_Item(1);        // Excel 에 한개의 Sheet 만 존재하는 경우.
                //Excel의 첫번째 Sheet 를 재명명함.
                worksheet2.Name = "팰터검색뷰어";
            }
        }

    }
}
