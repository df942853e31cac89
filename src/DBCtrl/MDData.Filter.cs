/*
 * Builds a report table from the rows of tb_SAMData for one year, with a name column plus one
 * column for each checked box the caller passes in. Thirteen hard-coded groups of Korean labels
 * serve as both the output column names and the switch keys, so the checkbox jagged array must
 * line up with them group by group and index by index. The method sets a row filter and a sort on
 * the table's DefaultView and then walks the rows that view exposes. For every output column it
 * looks up the column's label in one switch, which picks a fixed source column, optionally passes
 * the raw text through a helper method, and stores the result. The filter and sort are left in
 * place on the shared view after the method returns.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.UI;
using Nevron.UI.WinForm.Controls;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Returns a new DataTable and never writes to tb_SAMData itself. ncbElements[i][j] is read
        /// as the box for label strItem[i][j]. With no boxes passed, the result has only the name
        /// column. A group index past 12, or a box index past its group's label count, throws
        /// IndexOutOfRangeException only when that box is checked, because the label is looked up
        /// inside the Checked test. Fewer boxes than labels just leaves the later labels
        /// unselectable.
        /// </summary>
        public DataTable Filter(string _year, params NCheckBox[][] ncbElements)
        {
            // Jagged array of 13 label groups. A label's group and position decide which checkbox
            // selects it. Its flat position across all groups, plus 3, is the source column the
            // switch reads. For example, 혼수 is the 31st label overall (flat position 30), so it
            // comes from column 33.
            string[][] strItem = new string[13][];

            // Group 0 has 30 labels, read from source columns 3 through 32. Label j comes from
            // column 3 + j, so label 0 uses column 3 and label 29 uses column 32. Dates are at j =
            // 0, 1 and 3 (columns 3, 4 and 6).
            strItem[0] = new string[30] { "입원일",
                                          "요양개시일",
                                          "평가구분",
                                          "작성일",
                                          "입원 직전 있던 곳",
                                          "교육수준",
                                          "수축기혈압",
                                          "이완기혈압",
                                          "건강생활습관 a.담배",
                                          "b.술",
                                          "c.운동",
                                          "d.식사",
                                          "장기요양등급 및 신청",
                                          "장기요양등급 및 이용서비스 a.등급",
                                          "b.이용 서비스 (1)주·야간보호",
                                          "(2)방문요양",
                                          "(3)방문간호",
                                          "(4)방문목욕",
                                          "(5)단기보호",
                                          "(6)복지용구 구입 및 대여",
                                          "(7)시설입소",
                                          "(8)기타",
                                          "장기요양서비스 이용 의향",
                                          "사회환경 선별조사 a.응답거부",
                                          "b.식사준비,간병 등",
                                          "c.전기.수도 등",
                                          "d.거주지",
                                          "e.병원비, 주거비 등",
                                          "f.교통수단",
                                          "g.긴급도움"};

            // Group 1 follows group 0's 30 labels, so its two labels map to source columns 33 and
            // 34.
            strItem[1] = new string[2] { "혼수", "섬망" };

            // Group 2 has 27 labels, mapped to columns 35 through 61. Its three test dates sit at
            // columns 55, 58 and 61, each just after the matching score column.
            strItem[2] = new string[27] { "단기기억력",
                                          "인식기술",
                                          "이해시키는 능력",
                                          "의사표현",
                                          "망상",
                                          "환각",
                                          "초조/공격성",
                                          "우울/낙담",
                                          "불안",
                                          "들뜬 기분/다행감",
                                          "무감동/무관심",
                                          "탈억제",
                                          "과민/불안정",
                                          "이상운동/반복적행동",
                                          "수면/야간행동",
                                          "식욕/식습관의변화",
                                          "케어의저항",
                                          "배회",
                                          "K-MMSE 실시여부",
                                          "K-MMSE 점수",
                                          "K-MMSE 검사일",
                                          "CDR 실시여부",
                                          "CDR 점수",
                                          "CDR 검사일",
                                          "GDS 실시여부",
                                          "GDS 점수",
                                          "GDS 검사일" };

            // Group 3 has 11 labels, mapped to columns 62 through 72. The first ten share one
            // conversion helper; the last uses Ox.
            strItem[3] = new string[11] { "옷벗고 입기",
                                          "세수하기",
                                          "양치질하기",
                                          "목욕하기",
                                          "식사하기",
                                          "체위변경하기",
                                          "일어나앉기",
                                          "옮겨앉기",
                                          "방밖으로 나오기",
                                          "화장실 사용하기",
                                          "와상상태" };

            // Group 4 has 13 labels, mapped to columns 73 through 85. The catheter insertion date
            // at position 9 reads column 82.
            strItem[4] = new string[13] { "대변조절", 
                                          "소변조절",
                                          "배뇨계획",
                                          "방광훈련",
                                          "규칙적 도뇨",
                                          "외부(콘돔형) 카테터",
                                          "패드,팬티형 기저귀",
                                          "인공루",
                                          "유치도뇨관 삽입",
                                          "유치도뇨관 삽입일자",
                                          "E 해당사항없음",
                                          "배뇨일지 작성 여부",
                                          "배뇨일지 작성일수" };

            // Group 5 is the largest, with 34 labels mapped to columns 86 through 119. Its single
            // date, at position 6, reads column 92.
            strItem[5] = new string[34] { "당뇨",
                                          "당뇨검사실시여부",
                                          "공복시 혈당",
                                          "식후2시간 혈당",
                                          "HbA1c실시 여부",
                                          "HbA1c실시 결과",
                                          "HbA1c 검사일",
                                          "고혈압",
                                          "요로감염",
                                          "말초혈관질환",
                                          "하지마비",
                                          "사지마비",
                                          "편마비",
                                          "뇌성마비",
                                          "뇌혈관질환",
                                          "파킨슨병",
                                          "척수손상",
                                          "중증근무력증/기타 근신경장애",
                                          "근육의 원발성장애",
                                          "다발경화증",
                                          "헌팅톤병",
                                          "유전성 운동실조",
                                          "척수성 근위축/증후군",
                                          "전신위축",
                                          "안근마비",
                                          "비정형바이러스감염",
                                          "아급성 괴사성 뇌병증",
                                          "후천성면역결핍증",
                                          "치매",
                                          "고지혈증",
                                          "심부전",
                                          "만성폐색성폐질환",
                                          "천식",
                                          "F-1 해당사항없음" };

            // Group 6 has 8 labels, mapped to columns 120 through 127, and all of them go through
            // Ox.
            strItem[6] = new string[8] { "콰시오르코르",
                                         "영양성 소모증",
                                         "소모성 콰시오르코르",
                                         "상세불병의 중증 단백질-에너지 영양실조",
                                         "중증도/경도의 단백질-에너지 영양실조",
                                         "단백질-에너지 영양실조로 인한 발육지연",
                                         "상세불명의 단백질-에너지 영양실조",
                                         "F-2 해당사항없음" };

            // Group 7 has 18 labels, mapped to columns 128 through 145. The trailing comma after
            // the last element is accepted by C# and adds no extra element, so the count stays 18.
            strItem[7] = new string[18] { "열",
                                          "체온",
                                          "검사와 처치",
                                          "발열일수",
                                          "탈수",
                                          "구토",
                                          "수술 3개월이내 루 관리",
                                          "출혈·감염 등의 문제로 인한 루 관리",
                                          "G 해당사항없음",
                                          "통증 발생 빈도",
                                          "시각 통증 등급",
                                          "숫자 통증 등급",
                                          "얼굴 통증 등급",
                                          "통증관련 치료",
                                          "암성통증 치료",
                                          "30일 이내 낙상",
                                          "31~180일 사이에 낙상",
                                          "말기질환", };

            // Group 8 has 13 labels, mapped to columns 146 through 158. Weight and height get a
            // unit suffix appended in the switch.
            strItem[8] = new string[13] { "삼키기",
                                          "체중 측정여부",
                                          "체중",
                                          "체중 측정일",
                                          "체중 감소",
                                          "키(신장) 측정여부",
                                          "키",
                                          "키 측정일",
                                          "정맥영양",
                                          "경관영양",
                                          "경관영양일수",
                                          "칼로리",
                                          "수분량" };

            // Group 9 has 28 labels, mapped to columns 159 through 186. It also ends with a
            // trailing comma that adds no element.
            strItem[9] = new string[28] { "압박성 궤양 1단계",
                                          "압박성 궤양 2단계",
                                          "압박성 궤양 3단계",
                                          "압박성 궤양 4단계",
                                          "울/허혈성 궤양 1단계",
                                          "울/허혈성 궤양 2단계",
                                          "울/허혈성 궤양 3단계",
                                          "울/허혈성 궤양 4단계",
                                          "새로운 욕창 발생여부",
                                          "새로운 욕창 발생일",
                                          "욕창(압박성 궤양) 과거력",
                                          "2도이상의 화상",
                                          "개방성 피부병변",
                                          "수술 창상",
                                          "발의 감염",
                                          "I-1 해당사항없음",
                                          "압력을 줄여주는 도구 사용",
                                          "체위변경",
                                          "피부문제해결위한 영양공급",
                                          "피부궤양 드레싱",
                                          "드레싱 부위-발",
                                          "드레싱 부위-발이외",
                                          "피부궤양 이외의 드레싱",
                                          "드레싱 부위-발2",
                                          "드레싱 부위-발이외2",
                                          "수술창상치료",
                                          "화상관련처치",
                                          "I-2 해당사항없음", };

            // Group 10 has 4 labels, mapped to columns 187 through 190.
            strItem[10] = new string[4] { "인슐린 주사제 투여 일수",
                                          "행동심리증상에 대한 약물 치료 여부",
                                          "치매관련 약제 투여 여부",
                                          "복용한 의약품 수" };

            // Group 11 has 17 labels, mapped to columns 191 through 207.
            strItem[11] = new string[17] { "정맥주사에 의한 투약",
                                          "정맥주사 투여일수",
                                          "배뇨관련 루 관리",
                                          "배변관련 루 관리",
                                          "영양관련 루 관리",
                                          "산소요법",
                                          "산소포화도",
                                          "산소투여일수",
                                          "하기도 증기흡입치료",
                                          "흡입",
                                          "기관절개관 관리",
                                          "인공호흡기",
                                          "인공호흡기-개인용",
                                          "인공호흡기-병원용",
                                          "중심정맥영양",
                                          "K 해당사항 없음",
                                          "전무재활치료 실시일수" };

            // Group 12 has the last two labels, mapped to columns 208 and 209, the highest source
            // indices this method reads.
            strItem[12] = new string[2] { "의사", "간호사" };

            // Array assignment copies only the reference. dbElements, strUseItems and strItem are
            // therefore the same object, and the column names and the row writes use the very same
            // label strings.
            string[][] dbElements = strItem;

            string[][] strUseItems = dbElements;
            // The table starts with no columns. The name column is added first, then the checked
            // labels in group order.
            DataTable dtb = new DataTable(); // 초기화


            // DefaultView returns the same view object every time it is read. Setting RowFilter on
            // dvA therefore changes what every other reader of tb_SAMData.DefaultView sees, and
            // the change remains after this method ends.
            DataView dvA = this.tb_SAMData.DefaultView;
            // The filter compares six characters taken from position 10 of the field named at
            // fieldDB.listInfoField_SAM[215][1] with the year string. A null _year becomes an
            // empty literal. Each single quote is doubled so the value stays one filter string
            // literal; for example, an input a'b is written as 'a''b'.
            dvA.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + (_year ?? "").Replace("'", "''") + "'";
            // This sorts the same view object as dvA, ascending on the field named at entry 1 of
            // listInfoField_SAM. Output rows follow this order.
            this.tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[1][1] + " ASC";

            // The name column comes before every label column. 이름 appears in no label group, so
            // the switch below always falls to default for it.
            dtb.Columns.Add("이름");
            // The outer loop runs over the checkbox groups, and i doubles as the label group
            // index. Columns therefore appear in group order, then in index order, not in the
            // order the user checked the boxes.
            for (int i = 0; i < ncbElements.Length; i++)
            {
                for (int j = 0; j < ncbElements[i].Length; j++)
                {
                    // Each element is cast to the WinForms CheckBox to read Checked. An element of
                    // another type throws InvalidCastException, and a null element throws
                    // NullReferenceException.
                    if (((CheckBox)ncbElements[i][j]).Checked)
                    {
                        // DataColumnCollection.Add throws DuplicateNameException for a name
                        // already in the table. Every label must therefore stay distinct from
                        // every other label and from 이름.
                        dtb.Columns.Add(strUseItems[i][j]);
                    }
                }
            }
            // Iterates only the rows that pass the year filter, in sorted order. If none match,
            // the table is returned with its headers and zero rows.
            for (int i = 0; i < this.tb_SAMData.DefaultView.Count; i++) 
            {
                // NewRow gives a row shaped like dtb with every cell DBNull, since no column
                // defaults are set. Any cell that a case below does not assign stays DBNull.
                DataRow dr = dtb.NewRow();
                // The name comes from source column 1 by position, not by field name. Reordering
                // the source table's columns changes every index used in this method.
                dr["이름"] = this.tb_SAMData.DefaultView[i][1];

                

                // Each output row visits every output column once, so the work per row grows with
                // the number of checked boxes.
                foreach (DataColumn dc in dtb.Columns)
                {
                    // DataColumn.ToString returns ColumnName when no Expression is set, so the
                    // switch key is exactly the label added above. A case label that differs from
                    // its array entry by even one character falls to default and leaves that
                    // column empty.
                    switch(dc.ToString())
                    {
                        // Date cases call GetCheckDate only when IsEmptyOrNull returns true for
                        // the raw text. Otherwise the cell stays DBNull. The returned array must
                        // have at least three parts, joined as the first part + 년, second + 월,
                        // third + 일. Parts A, B, C produce "A년 B월 C일".
                        case "입원일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][3].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][3].ToString());
                                dr[strUseItems[0][0]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        // Same date pattern, reading source column 4 into group 0 position 1.
                        case "요양개시일": 
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][4].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][4].ToString());
                                dr[strUseItems[0][1]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        // Stores GetScoreDiv's result for column 5 directly, with no empty check
                        // before the call.
                        case "평가구분": dr[strUseItems[0][2]] = GetScoreDiv(tb_SAMData.DefaultView[i][5].ToString()); break;
                        // Same date pattern for column 6, the last date in group 0.
                        case "작성일": 
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][6].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][6].ToString());
                                dr[strUseItems[0][3]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        // Columns 7 and 8 each go through their own helper, GetBeforeLive and
                        // GetEduStan respectively.
                        case "입원 직전 있던 곳": dr[strUseItems[0][4]] = GetBeforeLive(tb_SAMData.DefaultView[i][7].ToString()); break;
                        case "교육수준": dr[strUseItems[0][5]] = GetEduStan(tb_SAMData.DefaultView[i][8].ToString()); break;
                        // Raw pass-through. A DBNull source value gives an empty string, because
                        // DBNull.ToString returns String.Empty.
                        case "수축기혈압": dr[strUseItems[0][6]] = tb_SAMData.DefaultView[i][9].ToString(); break;
                        case "이완기혈압": dr[strUseItems[0][7]] = tb_SAMData.DefaultView[i][10].ToString(); break;
                        // Columns 11 through 14 go through Ox, and its return value is stored as
                        // is.
                        case "건강생활습관 a.담배": dr[strUseItems[0][8]] = Ox(tb_SAMData.DefaultView[i][11].ToString()); break;
                        case "b.술": dr[strUseItems[0][9]] = Ox(tb_SAMData.DefaultView[i][12].ToString()); break;
                        case "c.운동": dr[strUseItems[0][10]] = Ox(tb_SAMData.DefaultView[i][13].ToString()); break;
                        case "d.식사": dr[strUseItems[0][11]] = Ox(tb_SAMData.DefaultView[i][14].ToString()); break;
                        // Columns 15 and 16 each have their own helper method rather than Ox.
                        case "장기요양등급 및 신청": dr[strUseItems[0][12]] = Get장기요양등급및신청(tb_SAMData.DefaultView[i][15].ToString()); break;
                        case "장기요양등급 및 이용서비스 a.등급": dr[strUseItems[0][13]] = Get장기요양등급및이용서비스등급(tb_SAMData.DefaultView[i][16].ToString()); break;
                        // Positions 14 to 21 of group 0 read the consecutive columns 17 through 24
                        // with the same Ox call.
                        case "b.이용 서비스 (1)주·야간보호": dr[strUseItems[0][14]] = Ox(tb_SAMData.DefaultView[i][17].ToString()); break;
                        case "(2)방문요양": dr[strUseItems[0][15]] = Ox(tb_SAMData.DefaultView[i][18].ToString()); break;
                        case "(3)방문간호": dr[strUseItems[0][16]] = Ox(tb_SAMData.DefaultView[i][19].ToString()); break;
                        case "(4)방문목욕": dr[strUseItems[0][17]] = Ox(tb_SAMData.DefaultView[i][20].ToString()); break;
                        case "(5)단기보호": dr[strUseItems[0][18]] = Ox(tb_SAMData.DefaultView[i][21].ToString()); break;
                        case "(6)복지용구 구입 및 대여": dr[strUseItems[0][19]] = Ox(tb_SAMData.DefaultView[i][22].ToString()); break;
                        case "(7)시설입소": dr[strUseItems[0][20]] = Ox(tb_SAMData.DefaultView[i][23].ToString()); break;
                        case "(8)기타": dr[strUseItems[0][21]] = Ox(tb_SAMData.DefaultView[i][24].ToString()); break;
                        // Columns 25 through 32 close group 0, all through Ox. Column 32 is the
                        // last column that group 0 reads.
                        case "장기요양서비스 이용 의향": dr[strUseItems[0][22]] = Ox(tb_SAMData.DefaultView[i][25].ToString()); break;
                        case "사회환경 선별조사 a.응답거부": dr[strUseItems[0][23]] = Ox(tb_SAMData.DefaultView[i][26].ToString()); break;
                        case "b.식사준비,간병 등": dr[strUseItems[0][24]] = Ox(tb_SAMData.DefaultView[i][27].ToString()); break;
                        case "c.전기.수도 등": dr[strUseItems[0][25]] = Ox(tb_SAMData.DefaultView[i][28].ToString()); break;
                        case "d.거주지": dr[strUseItems[0][26]] = Ox(tb_SAMData.DefaultView[i][29].ToString()); break;
                        case "e.병원비, 주거비 등": dr[strUseItems[0][27]] = Ox(tb_SAMData.DefaultView[i][30].ToString()); break;
                        case "f.교통수단": dr[strUseItems[0][28]] = Ox(tb_SAMData.DefaultView[i][31].ToString()); break;
                        case "g.긴급도움": dr[strUseItems[0][29]] = Ox(tb_SAMData.DefaultView[i][32].ToString()); break;
                        // First label of group 1 (flat position 30), hence column 33.
                        case "혼수": dr[strUseItems[1][0]] = Ox(tb_SAMData.DefaultView[i][33].ToString()); break;
                        // Column 34 goes through GetDelirium instead of Ox.
                        case "섬망": dr[strUseItems[1][1]] = GetDelirium(tb_SAMData.DefaultView[i][34].ToString()); break;
                        // Group 2 starts at column 35. Its first three labels each use a different
                        // helper.
                        case "단기기억력": dr[strUseItems[2][0]] = GetShortMemory(tb_SAMData.DefaultView[i][35].ToString()); break;
                        case "인식기술": dr[strUseItems[2][1]] = Implement(tb_SAMData.DefaultView[i][36].ToString()); break;
                        case "이해시키는 능력": dr[strUseItems[2][2]] = GetUnderAbility(tb_SAMData.DefaultView[i][37].ToString()); break;
                        case "의사표현": dr[strUseItems[2][3]] = Ox(tb_SAMData.DefaultView[i][38].ToString()); break;
                        // Behavior is shared by the 14 consecutive labels at columns 39 through
                        // 52.
                        case "망상": dr[strUseItems[2][4]] = Behavior(tb_SAMData.DefaultView[i][39].ToString()); break;
                        case "환각": dr[strUseItems[2][5]] = Behavior(tb_SAMData.DefaultView[i][40].ToString()); break;
                        case "초조/공격성": dr[strUseItems[2][6]] = Behavior(tb_SAMData.DefaultView[i][41].ToString()); break;
                        case "우울/낙담": dr[strUseItems[2][7]] = Behavior(tb_SAMData.DefaultView[i][42].ToString()); break;
                        case "불안": dr[strUseItems[2][8]] = Behavior(tb_SAMData.DefaultView[i][43].ToString()); break;
                        case "들뜬 기분/다행감": dr[strUseItems[2][9]] = Behavior(tb_SAMData.DefaultView[i][44].ToString()); break;
                        case "무감동/무관심": dr[strUseItems[2][10]] = Behavior(tb_SAMData.DefaultView[i][45].ToString()); break;
                        case "탈억제": dr[strUseItems[2][11]] = Behavior(tb_SAMData.DefaultView[i][46].ToString()); break;
                        case "과민/불안정": dr[strUseItems[2][12]] = Behavior(tb_SAMData.DefaultView[i][47].ToString()); break;
                        case "이상운동/반복적행동": dr[strUseItems[2][13]] = Behavior(tb_SAMData.DefaultView[i][48].ToString()); break;
                        case "수면/야간행동": dr[strUseItems[2][14]] = Behavior(tb_SAMData.DefaultView[i][49].ToString()); break;
                        case "식욕/식습관의변화": dr[strUseItems[2][15]] = Behavior(tb_SAMData.DefaultView[i][50].ToString()); break;
                        case "케어의저항": dr[strUseItems[2][16]] = Behavior(tb_SAMData.DefaultView[i][51].ToString()); break;
                        case "배회": dr[strUseItems[2][17]] = Behavior(tb_SAMData.DefaultView[i][52].ToString()); break;
                        case "K-MMSE 실시여부": dr[strUseItems[2][18]] = Ox(tb_SAMData.DefaultView[i][53].ToString()); break;
                        // The score is stored raw from column 54. The matching date at 55 uses the
                        // date pattern.
                        case "K-MMSE 점수": dr[strUseItems[2][19]] = tb_SAMData.DefaultView[i][54].ToString(); break;
                        // Date pattern for column 55, stored at group 2 position 20.
                        case "K-MMSE 검사일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][55].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][55].ToString());
                                dr[strUseItems[2][20]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일"; 
                            }
                            break;
                        case "CDR 실시여부": dr[strUseItems[2][21]] = Ox(tb_SAMData.DefaultView[i][56].ToString()); break;
                        // Unlike the other two scores, this one goes through GetCDRValue before it
                        // is stored.
                        case "CDR 점수": dr[strUseItems[2][22]] = GetCDRValue(tb_SAMData.DefaultView[i][57].ToString()); break;
                        // Date pattern for column 58.
                        case "CDR 검사일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][58].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][58].ToString());
                                dr[strUseItems[2][23]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "GDS 실시여부": dr[strUseItems[2][24]] = Ox(tb_SAMData.DefaultView[i][59].ToString()); break;
                        // Stored raw from column 60, the same as the K-MMSE score.
                        case "GDS 점수": dr[strUseItems[2][25]] = tb_SAMData.DefaultView[i][60].ToString(); break;
                        // Date pattern for column 61, the last column of group 2.
                        case "GDS 검사일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][61].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][61].ToString());
                                dr[strUseItems[2][26]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        // BodFunction handles the ten labels at columns 62 through 71. Column 72
                        // below uses Ox instead.
                        case "옷벗고 입기": dr[strUseItems[3][0]] = BodFunction(tb_SAMData.DefaultView[i][62].ToString()); break;
                        case "세수하기": dr[strUseItems[3][1]] = BodFunction(tb_SAMData.DefaultView[i][63].ToString()); break;
                        case "양치질하기": dr[strUseItems[3][2]] = BodFunction(tb_SAMData.DefaultView[i][64].ToString()); break;
                        case "목욕하기": dr[strUseItems[3][3]] = BodFunction(tb_SAMData.DefaultView[i][65].ToString()); break;
                        case "식사하기": dr[strUseItems[3][4]] = BodFunction(tb_SAMData.DefaultView[i][66].ToString()); break;
                        case "체위변경하기": dr[strUseItems[3][5]] = BodFunction(tb_SAMData.DefaultView[i][67].ToString()); break;
                        case "일어나앉기": dr[strUseItems[3][6]] = BodFunction(tb_SAMData.DefaultView[i][68].ToString()); break;
                        case "옮겨앉기": dr[strUseItems[3][7]] = BodFunction(tb_SAMData.DefaultView[i][69].ToString()); break;
                        case "방밖으로 나오기": dr[strUseItems[3][8]] = BodFunction(tb_SAMData.DefaultView[i][70].ToString()); break;
                        case "화장실 사용하기": dr[strUseItems[3][9]] = BodFunction(tb_SAMData.DefaultView[i][71].ToString()); break;
                        case "와상상태": dr[strUseItems[3][10]] = Ox(tb_SAMData.DefaultView[i][72].ToString()); break;
                        // GetExcrete is shared by the two labels at columns 73 and 74.
                        case "대변조절": dr[strUseItems[4][0]] = GetExcrete(tb_SAMData.DefaultView[i][73].ToString()); break;
                        case "소변조절": dr[strUseItems[4][1]] = GetExcrete(tb_SAMData.DefaultView[i][74].ToString()); break;
                        case "배뇨계획": dr[strUseItems[4][2]] = Ox(tb_SAMData.DefaultView[i][75].ToString()); break;
                        case "방광훈련": dr[strUseItems[4][3]] = Ox(tb_SAMData.DefaultView[i][76].ToString()); break;
                        case "규칙적 도뇨": dr[strUseItems[4][4]] = Ox(tb_SAMData.DefaultView[i][77].ToString()); break;
                        case "외부(콘돔형) 카테터": dr[strUseItems[4][5]] = Ox(tb_SAMData.DefaultView[i][78].ToString()); break;
                        case "패드,팬티형 기저귀": dr[strUseItems[4][6]] = Ox(tb_SAMData.DefaultView[i][79].ToString()); break;
                        case "인공루": dr[strUseItems[4][7]] = Ox(tb_SAMData.DefaultView[i][80].ToString()); break;
                        case "유치도뇨관 삽입": dr[strUseItems[4][8]] = Ox(tb_SAMData.DefaultView[i][81].ToString()); break;
                        // Date pattern for column 82, stored at group 4 position 9.
                        case "유치도뇨관 삽입일자":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][82].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][82].ToString());
                                dr[strUseItems[4][9]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "E 해당사항없음": dr[strUseItems[4][10]] = Ox(tb_SAMData.DefaultView[i][83].ToString()); break;
                        case "배뇨일지 작성 여부": dr[strUseItems[4][11]] = Ox(tb_SAMData.DefaultView[i][84].ToString()); break;
                        // Raw count from column 85, the last column of group 4.
                        case "배뇨일지 작성일수": dr[strUseItems[4][12]] = tb_SAMData.DefaultView[i][85].ToString(); break;

                        // Group 5 starts at column 86, right after group 4 ends at 85.
                        case "당뇨": dr[strUseItems[5][0]] = Ox(tb_SAMData.DefaultView[i][86].ToString()); break;
                        case "당뇨검사실시여부": dr[strUseItems[5][1]] = Ox(tb_SAMData.DefaultView[i][87].ToString()); break;
                        // The two glucose values at columns 88 and 89 are stored raw.
                        case "공복시 혈당": dr[strUseItems[5][2]] = tb_SAMData.DefaultView[i][88].ToString(); break;
                        case "식후2시간 혈당": dr[strUseItems[5][3]] = tb_SAMData.DefaultView[i][89].ToString(); break;
                        case "HbA1c실시 여부": dr[strUseItems[5][4]] = Ox(tb_SAMData.DefaultView[i][90].ToString()); break;
                        case "HbA1c실시 결과": dr[strUseItems[5][5]] = tb_SAMData.DefaultView[i][91].ToString(); break;
                        // Date pattern for column 92, the only date in group 5.
                        case "HbA1c 검사일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][92].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][92].ToString());
                                dr[strUseItems[5][6]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "고혈압": dr[strUseItems[5][7]] = Ox(tb_SAMData.DefaultView[i][93].ToString()); break;
                        case "요로감염": dr[strUseItems[5][8]] = Ox(tb_SAMData.DefaultView[i][94].ToString()); break;
                        case "말초혈관질환": dr[strUseItems[5][9]] = Ox(tb_SAMData.DefaultView[i][95].ToString()); break;
                        case "하지마비": dr[strUseItems[5][10]] = Ox(tb_SAMData.DefaultView[i][96].ToString()); break;
                        case "사지마비": dr[strUseItems[5][11]] = Ox(tb_SAMData.DefaultView[i][97].ToString()); break;
                        case "편마비": dr[strUseItems[5][12]] = Ox(tb_SAMData.DefaultView[i][98].ToString()); break;
                        case "뇌성마비": dr[strUseItems[5][13]] = Ox(tb_SAMData.DefaultView[i][99].ToString()); break;
                        case "뇌혈관질환": dr[strUseItems[5][14]] = Ox(tb_SAMData.DefaultView[i][100].ToString()); break;
                        case "파킨슨병": dr[strUseItems[5][15]] = Ox(tb_SAMData.DefaultView[i][101].ToString()); break;
                        case "척수손상": dr[strUseItems[5][16]] = Ox(tb_SAMData.DefaultView[i][102].ToString()); break;
                        case "중증근무력증/기타 근신경장애": dr[strUseItems[5][17]] = Ox(tb_SAMData.DefaultView[i][103].ToString()); break;
                        case "근육의 원발성장애": dr[strUseItems[5][18]] = Ox(tb_SAMData.DefaultView[i][104].ToString()); break;
                        case "다발경화증": dr[strUseItems[5][19]] = Ox(tb_SAMData.DefaultView[i][105].ToString()); break;
                        case "헌팅톤병": dr[strUseItems[5][20]] = Ox(tb_SAMData.DefaultView[i][106].ToString()); break;
                        case "유전성 운동실조": dr[strUseItems[5][21]] = Ox(tb_SAMData.DefaultView[i][107].ToString()); break;
                        case "척수성 근위축/증후군": dr[strUseItems[5][22]] = Ox(tb_SAMData.DefaultView[i][108].ToString()); break;
                        case "전신위축": dr[strUseItems[5][23]] = Ox(tb_SAMData.DefaultView[i][109].ToString()); break;
                        case "안근마비": dr[strUseItems[5][24]] = Ox(tb_SAMData.DefaultView[i][110].ToString()); break;
                        case "비정형바이러스감염": dr[strUseItems[5][25]] = Ox(tb_SAMData.DefaultView[i][111].ToString()); break;
                        case "아급성 괴사성 뇌병증": dr[strUseItems[5][26]] = Ox(tb_SAMData.DefaultView[i][112].ToString()); break;
                        case "후천성면역결핍증": dr[strUseItems[5][27]] = Ox(tb_SAMData.DefaultView[i][113].ToString()); break;
                        case "치매": dr[strUseItems[5][28]] = Ox(tb_SAMData.DefaultView[i][114].ToString()); break;
                        case "고지혈증": dr[strUseItems[5][29]] = Ox(tb_SAMData.DefaultView[i][115].ToString()); break;
                        case "심부전": dr[strUseItems[5][30]] = Ox(tb_SAMData.DefaultView[i][116].ToString()); break;
                        case "만성폐색성폐질환": dr[strUseItems[5][31]] = Ox(tb_SAMData.DefaultView[i][117].ToString()); break;
                        case "천식": dr[strUseItems[5][32]] = Ox(tb_SAMData.DefaultView[i][118].ToString()); break;
                        // Last label of group 5, at column 119.
                        case "F-1 해당사항없음": dr[strUseItems[5][33]] = Ox(tb_SAMData.DefaultView[i][119].ToString()); break;
                        // Group 6 spans columns 120 through 127.
                        case "콰시오르코르": dr[strUseItems[6][0]] = Ox(tb_SAMData.DefaultView[i][120].ToString()); break;
                        case "영양성 소모증": dr[strUseItems[6][1]] = Ox(tb_SAMData.DefaultView[i][121].ToString()); break;
                        case "소모성 콰시오르코르": dr[strUseItems[6][2]] = Ox(tb_SAMData.DefaultView[i][122].ToString()); break;
                        case "상세불병의 중증 단백질-에너지 영양실조": dr[strUseItems[6][3]] = Ox(tb_SAMData.DefaultView[i][123].ToString()); break;
                        case "중증도/경도의 단백질-에너지 영양실조": dr[strUseItems[6][4]] = Ox(tb_SAMData.DefaultView[i][124].ToString()); break;
                        case "단백질-에너지 영양실조로 인한 발육지연": dr[strUseItems[6][5]] = Ox(tb_SAMData.DefaultView[i][125].ToString()); break;
                        case "상세불명의 단백질-에너지 영양실조": dr[strUseItems[6][6]] = Ox(tb_SAMData.DefaultView[i][126].ToString()); break;
                        case "F-2 해당사항없음": dr[strUseItems[6][7]] = Ox(tb_SAMData.DefaultView[i][127].ToString()); break;
                        // Group 7 starts at column 128.
                        case "열": dr[strUseItems[7][0]] = Ox(tb_SAMData.DefaultView[i][128].ToString()); break;
                        // Temperature at column 129 is stored raw, without the unit suffix used
                        // for weight and height.
                        case "체온": dr[strUseItems[7][1]] = tb_SAMData.DefaultView[i][129].ToString(); break;
                        case "검사와 처치": dr[strUseItems[7][2]] = Ox(tb_SAMData.DefaultView[i][130].ToString()); break;
                        // Raw day count from column 131.
                        case "발열일수": dr[strUseItems[7][3]] = tb_SAMData.DefaultView[i][131].ToString(); break;
                        case "탈수": dr[strUseItems[7][4]] = Ox(tb_SAMData.DefaultView[i][132].ToString()); break;
                        case "구토": dr[strUseItems[7][5]] = Ox(tb_SAMData.DefaultView[i][133].ToString()); break;
                        case "수술 3개월이내 루 관리": dr[strUseItems[7][6]] = Ox(tb_SAMData.DefaultView[i][134].ToString()); break;
                        case "출혈·감염 등의 문제로 인한 루 관리": dr[strUseItems[7][7]] = Ox(tb_SAMData.DefaultView[i][135].ToString()); break;
                        case "G 해당사항없음": dr[strUseItems[7][8]] = Ox(tb_SAMData.DefaultView[i][136].ToString()); break;
                        // GetAche converts column 137. The three pain scores that follow (columns
                        // 138 to 140) are stored raw.
                        case "통증 발생 빈도": dr[strUseItems[7][9]] = GetAche(tb_SAMData.DefaultView[i][137].ToString()); break;
                        case "시각 통증 등급": dr[strUseItems[7][10]] = tb_SAMData.DefaultView[i][138].ToString(); break;
                        case "숫자 통증 등급": dr[strUseItems[7][11]] = tb_SAMData.DefaultView[i][139].ToString(); break;
                        case "얼굴 통증 등급": dr[strUseItems[7][12]] = tb_SAMData.DefaultView[i][140].ToString(); break;
                        case "통증관련 치료": dr[strUseItems[7][13]] = Ox(tb_SAMData.DefaultView[i][141].ToString()); break;
                        case "암성통증 치료": dr[strUseItems[7][14]] = Ox(tb_SAMData.DefaultView[i][142].ToString()); break;
                        // GetUnknow is shared by columns 143, 144, 150 and 169.
                        case "30일 이내 낙상": dr[strUseItems[7][15]] = GetUnknow(tb_SAMData.DefaultView[i][143].ToString()); break;
                        case "31~180일 사이에 낙상": dr[strUseItems[7][16]] = GetUnknow(tb_SAMData.DefaultView[i][144].ToString()); break;
                        // Last label of group 7, at column 145.
                        case "말기질환": dr[strUseItems[7][17]] = Ox(tb_SAMData.DefaultView[i][145].ToString()); break;
                        // Group 8 starts at column 146.
                        case "삼키기": dr[strUseItems[8][0]] = Ox(tb_SAMData.DefaultView[i][146].ToString()); break;
                        case "체중 측정여부": dr[strUseItems[8][1]] = Ox(tb_SAMData.DefaultView[i][147].ToString()); break;
                        // The unit is appended without any empty check. An empty or DBNull source
                        // value yields just "Kg".
                        case "체중": dr[strUseItems[8][2]] = tb_SAMData.DefaultView[i][148].ToString() + "Kg"; break;
                        // Date pattern for column 149.
                        case "체중 측정일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][149].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][149].ToString());
                                dr[strUseItems[8][3]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "체중 감소": dr[strUseItems[8][4]] = GetUnknow(tb_SAMData.DefaultView[i][150].ToString()); break;
                        case "키(신장) 측정여부": dr[strUseItems[8][5]] = Ox(tb_SAMData.DefaultView[i][151].ToString()); break;
                        // Same as weight: an empty source value yields just "cm".
                        case "키": dr[strUseItems[8][6]] = tb_SAMData.DefaultView[i][152].ToString() + "cm"; break;
                        // Date pattern for column 153.
                        case "키 측정일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][153].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][153].ToString());
                                dr[strUseItems[8][7]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "정맥영양": dr[strUseItems[8][8]] = Ox(tb_SAMData.DefaultView[i][154].ToString()); break;
                        case "경관영양": dr[strUseItems[8][9]] = Ox(tb_SAMData.DefaultView[i][155].ToString()); break;
                        case "경관영양일수": dr[strUseItems[8][10]] = tb_SAMData.DefaultView[i][156].ToString(); break;
                        // Columns 157 and 158 go through Calory and Fluid respectively, closing
                        // group 8.
                        case "칼로리": dr[strUseItems[8][11]] = Calory(tb_SAMData.DefaultView[i][157].ToString()); break;
                        case "수분량": dr[strUseItems[8][12]] = Fluid(tb_SAMData.DefaultView[i][158].ToString()); break;
                        // The eight ulcer stage values at columns 159 through 166 are stored raw.
                        case "압박성 궤양 1단계": dr[strUseItems[9][0]] = tb_SAMData.DefaultView[i][159].ToString(); break;
                        case "압박성 궤양 2단계": dr[strUseItems[9][1]] = tb_SAMData.DefaultView[i][160].ToString(); break;
                        case "압박성 궤양 3단계": dr[strUseItems[9][2]] = tb_SAMData.DefaultView[i][161].ToString(); break;
                        case "압박성 궤양 4단계": dr[strUseItems[9][3]] = tb_SAMData.DefaultView[i][162].ToString(); break;
                        case "울/허혈성 궤양 1단계": dr[strUseItems[9][4]] = tb_SAMData.DefaultView[i][163].ToString(); break;
                        case "울/허혈성 궤양 2단계": dr[strUseItems[9][5]] = tb_SAMData.DefaultView[i][164].ToString(); break;
                        case "울/허혈성 궤양 3단계": dr[strUseItems[9][6]] = tb_SAMData.DefaultView[i][165].ToString(); break;
                        case "울/허혈성 궤양 4단계": dr[strUseItems[9][7]] = tb_SAMData.DefaultView[i][166].ToString(); break;
                        case "새로운 욕창 발생여부": dr[strUseItems[9][8]] = Ox(tb_SAMData.DefaultView[i][167].ToString()); break;
                        // Date pattern for column 168.
                        case "새로운 욕창 발생일":
                            if (IsEmptyOrNull(tb_SAMData.DefaultView[i][168].ToString()))
                            {
                                string[] dt = GetCheckDate(tb_SAMData.DefaultView[i][168].ToString());
                                dr[strUseItems[9][9]] = dt[0] + "년 " + dt[1] + "월 " + dt[2] + "일";
                            }
                            break;
                        case "욕창(압박성 궤양) 과거력": dr[strUseItems[9][10]] = GetUnknow(tb_SAMData.DefaultView[i][169].ToString()); break;
                        case "2도이상의 화상": dr[strUseItems[9][11]] = Ox(tb_SAMData.DefaultView[i][170].ToString()); break;
                        case "개방성 피부병변": dr[strUseItems[9][12]] = Ox(tb_SAMData.DefaultView[i][171].ToString()); break;
                        case "수술 창상": dr[strUseItems[9][13]] = Ox(tb_SAMData.DefaultView[i][172].ToString()); break;
                        case "발의 감염": dr[strUseItems[9][14]] = Ox(tb_SAMData.DefaultView[i][173].ToString()); break;
                        case "I-1 해당사항없음": dr[strUseItems[9][15]] = Ox(tb_SAMData.DefaultView[i][174].ToString()); break;
                        case "압력을 줄여주는 도구 사용": dr[strUseItems[9][16]] = Ox(tb_SAMData.DefaultView[i][175].ToString()); break;
                        case "체위변경": dr[strUseItems[9][17]] = Ox(tb_SAMData.DefaultView[i][176].ToString()); break;
                        case "피부문제해결위한 영양공급": dr[strUseItems[9][18]] = Ox(tb_SAMData.DefaultView[i][177].ToString()); break;
                        case "피부궤양 드레싱": dr[strUseItems[9][19]] = Ox(tb_SAMData.DefaultView[i][178].ToString()); break;
                        case "드레싱 부위-발": dr[strUseItems[9][20]] = Ox(tb_SAMData.DefaultView[i][179].ToString()); break;
                        case "드레싱 부위-발이외": dr[strUseItems[9][21]] = Ox(tb_SAMData.DefaultView[i][180].ToString()); break;
                        case "피부궤양 이외의 드레싱": dr[strUseItems[9][22]] = Ox(tb_SAMData.DefaultView[i][181].ToString()); break;
                        case "드레싱 부위-발2": dr[strUseItems[9][23]] = Ox(tb_SAMData.DefaultView[i][182].ToString()); break;
                        case "드레싱 부위-발이외2": dr[strUseItems[9][24]] = Ox(tb_SAMData.DefaultView[i][183].ToString()); break;
                        case "수술창상치료": dr[strUseItems[9][25]] = Ox(tb_SAMData.DefaultView[i][184].ToString()); break;
                        case "화상관련처치": dr[strUseItems[9][26]] = Ox(tb_SAMData.DefaultView[i][185].ToString()); break;
                        // Last label of group 9, at column 186.
                        case "I-2 해당사항없음": dr[strUseItems[9][27]] = Ox(tb_SAMData.DefaultView[i][186].ToString()); break;
                        // Group 10 starts at column 187, which goes through GetInject.
                        case "인슐린 주사제 투여 일수": dr[strUseItems[10][0]] = GetInject(tb_SAMData.DefaultView[i][187].ToString()); break;
                        case "행동심리증상에 대한 약물 치료 여부": dr[strUseItems[10][1]] = Ox(tb_SAMData.DefaultView[i][188].ToString()); break;
                        case "치매관련 약제 투여 여부": dr[strUseItems[10][2]] = Ox(tb_SAMData.DefaultView[i][189].ToString()); break;
                        // Raw count from column 190, the last column of group 10.
                        case "복용한 의약품 수": dr[strUseItems[10][3]] = tb_SAMData.DefaultView[i][190].ToString(); break;
                        // Group 11 starts at column 191.
                        case "정맥주사에 의한 투약": dr[strUseItems[11][0]] = Ox(tb_SAMData.DefaultView[i][191].ToString()); break;
                        case "정맥주사 투여일수": dr[strUseItems[11][1]] = tb_SAMData.DefaultView[i][192].ToString(); break;
                        case "배뇨관련 루 관리": dr[strUseItems[11][2]] = Ox(tb_SAMData.DefaultView[i][193].ToString()); break;
                        case "배변관련 루 관리": dr[strUseItems[11][3]] = Ox(tb_SAMData.DefaultView[i][194].ToString()); break;
                        case "영양관련 루 관리": dr[strUseItems[11][4]] = Ox(tb_SAMData.DefaultView[i][195].ToString()); break;
                        case "산소요법": dr[strUseItems[11][5]] = Ox(tb_SAMData.DefaultView[i][196].ToString()); break;
                        // Columns 197 and 198 are stored raw.
                        case "산소포화도": dr[strUseItems[11][6]] = tb_SAMData.DefaultView[i][197].ToString(); break;
                        case "산소투여일수": dr[strUseItems[11][7]] = tb_SAMData.DefaultView[i][198].ToString(); break;
                        case "하기도 증기흡입치료": dr[strUseItems[11][8]] = Ox(tb_SAMData.DefaultView[i][199].ToString()); break;
                        case "흡입": dr[strUseItems[11][9]] = Ox(tb_SAMData.DefaultView[i][200].ToString()); break;
                        case "기관절개관 관리": dr[strUseItems[11][10]] = Ox(tb_SAMData.DefaultView[i][201].ToString()); break;
                        case "인공호흡기": dr[strUseItems[11][11]] = Ox(tb_SAMData.DefaultView[i][202].ToString()); break;
                        case "인공호흡기-개인용": dr[strUseItems[11][12]] = Ox(tb_SAMData.DefaultView[i][203].ToString()); break;
                        case "인공호흡기-병원용": dr[strUseItems[11][13]] = Ox(tb_SAMData.DefaultView[i][204].ToString()); break;
                        case "중심정맥영양": dr[strUseItems[11][14]] = Ox(tb_SAMData.DefaultView[i][205].ToString()); break;
                        case "K 해당사항 없음": dr[strUseItems[11][15]] = Ox(tb_SAMData.DefaultView[i][206].ToString()); break;
                        // Last label of group 11, at column 207.
                        case "전무재활치료 실시일수": dr[strUseItems[11][16]] = tb_SAMData.DefaultView[i][207].ToString(); break;
                        // Group 12 reads columns 208 and 209 as raw text.
                        case "의사": dr[strUseItems[12][0]] = tb_SAMData.DefaultView[i][208].ToString(); break;
                        case "간호사": dr[strUseItems[12][1]] = tb_SAMData.DefaultView[i][209].ToString(); break;
                        // Default is reached by 이름, whose value was set before this loop, and by
                        // any label with no matching case.
                        default: break;
                    }
                }

                // The row is added only after every column has been visited, giving exactly one
                // output row per filtered view row.
                dtb.Rows.Add(dr);
            }

            // The caller receives a detached table. Editing it does not change tb_SAMData, but the
            // view's filter and sort remain set.
            return dtb;
        }
    }
}
