using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using Nevron.Chart;
using Excel = Microsoft.Office.Interop.Excel;

using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.PowerPoint;
using office = Microsoft.Office.Core;

namespace DradaRel.DBCtrl {
    public partial class MDData {
        #region 지표 산출기준
        #region 10대 일상생활활동의 향상(퍄정73-간병73) 기준
        /// <summary>
        /// Pairs each current-month assessment with the same patient's previous-month one and
        /// appends trimmed names to the caller's lists. The lists are only appended to, never
        /// cleared. strErrMsg is never assigned, so the return value is always empty; a null or
        /// non-numeric cell in a field that is read throws instead.
        /// </summary>
        public string GetProprietyEstimate_KeepAdL(string _curYear, string _curMonth, ref List<string> _list10ADLGood, ref List<string> _list의료최고도, ref List<string> _listKeepADLPat, ref List<string> _listKeepADL) {
            string strErrMsg = "";
            List<string> arrProJunsu = new List<string>();
            List<string> arrRegNo = new List<string>();
            List<string> arrMadeDate = new List<string>();
            int curYear = Convert.ToInt32(_curYear);
            int curMonth = Convert.ToInt32(_curMonth);
            string madeDate = "";
            // "0#" pads to two digits, so month 1 gives "00". That value is rolled to "12" and the
            // year is reduced by one. "0###" pads the year to four digits.
            string minusMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            string startYear;
            if (minusMonth == "00") {
                minusMonth = "12";
                startYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
            } else
                startYear = Convert.ToInt32(_curYear).ToString("0###");
            List<int> arr_Persn_DailyPerfor_Old = new List<int>();
            List<int> arr_Time_ActCompTot_B_Old = new List<int>();
            List<int> arr_Time_ActCompTot_G_Old = new List<int>();
            List<int> arr_Time_ActCompTot_M_Old = new List<int>();
            List<int> arr_Time_ActCompTot_D_Old = new List<int>();
            List<int> arr_Time_ActCompTot_R_Old = new List<int>();
            List<int> arr_Time_ActCompTot_X_Old = new List<int>();
            List<int> arr_HydrMngAll1_B_Old = new List<int>();
            List<int> arr_HydrMngAll1_G_Old = new List<int>();
            List<int> arr_HydrMngAll1_M_Old = new List<int>();
            List<int> arr_HydrMngAll1_D_Old = new List<int>();
            List<int> arr_ADL6ScoreOption_Old = new List<int>();
            List<int> arr_MeasBPCD_Old = new List<int>();
            bool bFlag_가점Present = false;
            bool bFlag_가점Old = false;

            DataView dv = tb_SAMData.DefaultView;
            // DataView Substring is 1-based, so characters 10 to 15 of field 215 are the same text
            // as Substring(9, 4) (year) plus Substring(13, 2) (month) read below. The bounds are
            // compared as "yyyyMM" strings and both ends are inclusive. For _curMonth "1" the
            // window runs from month 12 of the year before through month 01. The filter and sort
            // remain on the shared DefaultView after the method returns.
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + startYear + minusMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + curYear.ToString("0###") + curMonth.ToString("0#") + "'";
            DataView dv2 = tb_SAMData.DefaultView;
            // dv and dv2 are the same DefaultView object, so this sort applies to the rows dv
            // filters. Because field 215 sorts first in ascending order, every previous-month row
            // comes before every current-month row. That way the old-value lists below are
            // complete before any current row searches them.
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0) {
                // arrNoUsedData is indexed by the view position i, so it must follow the same
                // filtered, sorted order. Rows marked 1 are skipped in both months: they are
                // neither stored as previous-month entries nor compared.
                int[] arrNoUsedData = GetNoUsedData(tb_SAMData, 1); //동일환자의 조정적용되지 않은 인덱스 구하기
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++) {
                    DataRow myRow = dv[i].Row;
                    object[] obj = myRow.ItemArray;
                    // Field 215 needs at least 13 characters here and 15 for the month read below;
                    // shorter text throws ArgumentOutOfRangeException.
                    madeDate = obj[215].ToString().Substring(9, 4);
                    #region 조정적용된 환자인경우 평가표 점수는 이전환자평가표의 총점을 평가서식 작성월로 가중치를 부여해 평가서식 작성월로 평가서식총점을 산출함.
                    if (arrNoUsedData[i] == 1) {//여기서 들어가는건 SAM파일에 진료개시일 - 종료일 날짜가 2번이상 처리된 환자정보가 같은 환자가 해당됨.
                        //SAM의 앞쪽 UID가 크고 뒤에가 앞쪽 UID보다 작은경우 뒤쪽 UID는 중복반영되지 않아 평가표 작성월별 점수 산출에 포함하지 않음.
                    } else {
                        // Comparing only the month is enough because the filter leaves just two
                        // consecutive months, so the year is implied.
                        if (obj[215].ToString().Substring(13, 2) == minusMonth)//전월
                        {
                            arrProJunsu.Add(obj[1].ToString());     //수급자명
                            arrRegNo.Add(obj[2].ToString());        //주민번호
                            arrMadeDate.Add(obj[3].ToString());     //평가서식 작성일자
                            arr_Time_ActCompTot_B_Old.Add(Convert.ToInt32(obj[62]));    //Time_ActCompTot_B_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_G_Old.Add(Convert.ToInt32(obj[63]));    //Time_ActCompTot_G_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_M_Old.Add(Convert.ToInt32(obj[64]));    //Time_ActCompTot_M_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_D_Old.Add(Convert.ToInt32(obj[65]));    //Time_ActCompTot_D_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_R_Old.Add(Convert.ToInt32(obj[66]));    //Time_ActCompTot_R_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_X_Old.Add(Convert.ToInt32(obj[67]));    //Time_ActCompTot_X_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_HydrMngAll1_B_Old.Add(Convert.ToInt32(obj[68]));        //HydrMngAll1_B__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_G_Old.Add(Convert.ToInt32(obj[69]));        //HydrMngAll1_G__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_M_Old.Add(Convert.ToInt32(obj[70]));        //HydrMngAll1_M__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_D_Old.Add(Convert.ToInt32(obj[71]));        //HydrMngAll1_D__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_MeasBPCD_Old.Add(Convert.ToInt32(obj[33]));             //MeasBPCD_______Check : 최근 1주간 일상생활 독립도 평가 시 4점 이상의 점수를 부여한 항목이 있는지 확인 현재
                            arr_ADL6ScoreOption_Old.Add(Convert.ToInt32(obj[205]));     //ADL6ScoreOption_______[최근 1주간 일상생활 독립도 평가]에서 6점 이상 부여할 수 있는 항목 시행한 경우 체크_현재
                            arr_Persn_DailyPerfor_Old.Add(Convert.ToInt32(obj[202]));   //Persn_DailyPerfor______Check : 목욕하기, 몸단장하기, 배변조절, 방광조절, 식사하기 항목 평가 시 자가간병 4에 체크가 있었는지 확인_현재
                        } else {
                            // The previous-month lists are parallel: index j in each of them
                            // belongs to the same stored row.
                            for (int j = 0; j < arrProJunsu.Count; j++) {
                                // A pair needs the same obj[2] and the same obj[3] in both months.
                                // A current row with no such previous-month entry is added to no
                                // list at all.
                                if (obj[2].ToString() == arrRegNo[j] && obj[3].ToString() == arrMadeDate[j]) {//평가시기
                                    // && binds tighter than ||. With the flag set, only a current
                                    // row whose obj[5] is "2" is compared; with it clear, every
                                    // value except "1" is. A candidate that fails this test does
                                    // not end the search, so a later entry with the same keys can
                                    // still match.
                                    if (m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() == "2" ||
                                        !m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() != "1") {    // 이전환자평가표를 전달비교에서 제외할경우 노인장기요양보험
                                        //전달점수산출기준에 따라 이전환자평가표의 적용유무를 체크함.
                                        int nCountTime_Old = arr_Time_ActCompTot_B_Old[j] + arr_Time_ActCompTot_G_Old[j] + arr_Time_ActCompTot_M_Old[j] + arr_Time_ActCompTot_D_Old[j] + arr_Time_ActCompTot_R_Old[j] + arr_Time_ActCompTot_X_Old[j] + arr_HydrMngAll1_B_Old[j] + arr_HydrMngAll1_G_Old[j] + arr_HydrMngAll1_M_Old[j] + arr_HydrMngAll1_D_Old[j];
                                        // This is the same ten-field total (fields 62 to 71) taken
                                        // from the current row.
                                        int nCountTime_Present = Convert.ToInt32(obj[62]) + Convert.ToInt32(obj[63]) + Convert.ToInt32(obj[64]) + Convert.ToInt32(obj[65]) + Convert.ToInt32(obj[66]) + Convert.ToInt32(obj[67]) + Convert.ToInt32(obj[68]) + Convert.ToInt32(obj[69]) + Convert.ToInt32(obj[70]) + Convert.ToInt32(obj[71]);
                                        // An all-zero previous total is reported only here; the
                                        // denominator below skips it.
                                        if (nCountTime_Old == 0)
                                            _list10ADLGood.Add(obj[1].ToString().Trim());

                                        int nCountJumsu_Old = 0;
                                        // Each of the four items R, X, G and D scores its value
                                        // plus one, except that 8 scores 5 instead of 9. Example:
                                        // R 8, X 3, G 2, D 0 gives 5 + 4 + 3 + 1 = 13.
                                        if (arr_Time_ActCompTot_R_Old[j] == 8) //배변조절에서 기저귀 사용시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_Time_ActCompTot_R_Old[j] + 1);
                                        if (arr_Time_ActCompTot_X_Old[j] == 8) //방광조절에서 기저귀 사용시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_Time_ActCompTot_X_Old[j] + 1);
                                        if (arr_HydrMngAll1_G_Old[j] == 8) //식사하기에서 일부도움시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_HydrMngAll1_G_Old[j] + 1);
                                        if (arr_HydrMngAll1_D_Old[j] == 8) //체위변경하기에서 일부도움시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_HydrMngAll1_D_Old[j] + 1);
                                        // The current score uses the same rule on fields 66, 67,
                                        // 69 and 71. Fields 62 to 65, 68 and 70 count only in the
                                        // ten-field time totals.
                                        int nCountJumsu_Present = 0;
                                        if (Convert.ToInt32(obj[66]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[66]) + 1);
                                        if (Convert.ToInt32(obj[67]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[67]) + 1);
                                        if (Convert.ToInt32(obj[69]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[69]) + 1);
                                        if (Convert.ToInt32(obj[71]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[71]) + 1);

                                        // A month qualifies when the four-item score is at least
                                        // 11 and at least one of fields 33, 205 or 202 equals 1. A
                                        // score of 13 with all three fields at 0 does not qualify.
                                        if (nCountJumsu_Present >= 11 && (Convert.ToInt32(obj[33]) == 1 || Convert.ToInt32(obj[205]) == 1 || Convert.ToInt32(obj[202]) == 1))
                                            bFlag_가점Present = true;
                                        else
                                            bFlag_가점Present = false;

                                        if (nCountJumsu_Old >= 11 && (arr_MeasBPCD_Old[j] == 1 || arr_ADL6ScoreOption_Old[j] == 1 || arr_Persn_DailyPerfor_Old[j] == 1))
                                            bFlag_가점Old = true;
                                        else
                                            bFlag_가점Old = false;

                                        // Only patients who qualify in both months are listed
                                        // here, and they are kept out of the maintenance lists
                                        // below. An all-zero previous total scores 4, so the same
                                        // row never reaches both this list and _list10ADLGood.
                                        if (bFlag_가점Present && bFlag_가점Old)
                                            _list의료최고도.Add(obj[1].ToString().Trim());

                                        // The denominator holds every matched pair that has a
                                        // non-zero previous total and does not qualify in both
                                        // months.
                                        if (nCountTime_Old != 0 && !(bFlag_가점Present && bFlag_가점Old)) {//5점부여불가조건에 미해당되는 환자
                                            _listKeepADLPat.Add(obj[1].ToString().Trim());
                                            // Maintenance needs the two ten-field totals to be
                                            // exactly equal. Any change, up or down, leaves the
                                            // patient only in the denominator.
                                            if (nCountTime_Old == nCountTime_Present) // 10대 일상생활 활동의 유지
                                                _listKeepADL.Add(obj[1].ToString().Trim());
                                        }
                                        // The first eligible previous-month entry ends the search,
                                        // so each current row is compared at most once. Two
                                        // current-month rows with the same keys are each compared,
                                        // and the name can be listed twice.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            return strErrMsg;
        }
        #endregion
        #region 10대 일상생활활동의 개선(퍄정74-간병74) 기준
        /// <summary>
        /// Uses the same pairing, time totals and four-item scoring as
        /// GetProprietyEstimate_KeepAdL. The denominator is _listImpADLPat, and _listImpADL holds
        /// patients whose ten-field total fell.
        /// </summary>
        public string GetProprietyEstimate_ImpAdL(string _curYear, string _curMonth, ref List<string> _list10ADLGood, ref List<string> _list의료최고도, ref List<string> _listImpADLPat, ref List<string> _listImpADL) {
            string strErrMsg = "";
            List<string> arrProJunsu = new List<string>();
            List<string> arrRegNo = new List<string>();
            List<string> arrMadeDate = new List<string>();
            int curYear = Convert.ToInt32(_curYear);
            int curMonth = Convert.ToInt32(_curMonth);
            string madeDate = "";
            string minusMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            string startYear;
            if (minusMonth == "00") {
                minusMonth = "12";
                startYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
            } else
                startYear = Convert.ToInt32(_curYear).ToString("0###");
            List<int> arr_Persn_DailyPerfor_Old = new List<int>();
            List<int> arr_Time_ActCompTot_B_Old = new List<int>();
            List<int> arr_Time_ActCompTot_G_Old = new List<int>();
            List<int> arr_Time_ActCompTot_M_Old = new List<int>();
            List<int> arr_Time_ActCompTot_D_Old = new List<int>();
            List<int> arr_Time_ActCompTot_R_Old = new List<int>();
            List<int> arr_Time_ActCompTot_X_Old = new List<int>();
            List<int> arr_HydrMngAll1_B_Old = new List<int>();
            List<int> arr_HydrMngAll1_G_Old = new List<int>();
            List<int> arr_HydrMngAll1_M_Old = new List<int>();
            List<int> arr_HydrMngAll1_D_Old = new List<int>();
            List<int> arr_ADL6ScoreOption_Old = new List<int>();
            List<int> arr_MeasBPCD_Old = new List<int>();
            bool bFlag_가점Present = false;
            bool bFlag_가점Old = false;

            DataView dv = tb_SAMData.DefaultView;
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + startYear + minusMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + curYear.ToString("0###") + curMonth.ToString("0#") + "'";
            DataView dv2 = tb_SAMData.DefaultView;
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0) {
                int[] arrNoUsedData = GetNoUsedData(tb_SAMData, 1); //동일환자의 조정적용되지 않은 인덱스 구하기
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++) {
                    DataRow myRow = dv[i].Row;
                    object[] obj = myRow.ItemArray;
                    madeDate = obj[215].ToString().Substring(9, 4);
                    #region 조정적용된 환자인경우 평가표 점수는 이전환자평가표의 총점을 평가서식 작성월로 가중치를 부여해 평가서식 작성월로 평가서식총점을 산출함.
                    if (arrNoUsedData[i] == 1) {//여기서 들어가는건 SAM파일에 진료개시일 - 종료일 날짜가 2번이상 처리된 환자정보가 같은 환자가 해당됨.
                        //SAM의 앞쪽 UID가 크고 뒤에가 앞쪽 UID보다 작은경우 뒤쪽 UID는 중복반영되지 않아 평가표 작성월별 점수 산출에 포함하지 않음.
                    } else {
                        if (obj[215].ToString().Substring(13, 2) == minusMonth)//전월
                        {
                            arrProJunsu.Add(obj[1].ToString());     //수급자명
                            arrRegNo.Add(obj[2].ToString());        //주민번호
                            arrMadeDate.Add(obj[3].ToString());     //평가서식 작성일자
                            arr_Time_ActCompTot_B_Old.Add(Convert.ToInt32(obj[62]));    //Time_ActCompTot_B_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_G_Old.Add(Convert.ToInt32(obj[63]));    //Time_ActCompTot_G_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_M_Old.Add(Convert.ToInt32(obj[64]));    //Time_ActCompTot_M_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_D_Old.Add(Convert.ToInt32(obj[65]));    //Time_ActCompTot_D_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_R_Old.Add(Convert.ToInt32(obj[66]));    //Time_ActCompTot_R_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_Time_ActCompTot_X_Old.Add(Convert.ToInt32(obj[67]));    //Time_ActCompTot_X_______최근 1주간 평일(월~금) 항목(B, G, M, D, R, X)별 합계소요시간_현재
                            arr_HydrMngAll1_B_Old.Add(Convert.ToInt32(obj[68]));        //HydrMngAll1_B__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_G_Old.Add(Convert.ToInt32(obj[69]));        //HydrMngAll1_G__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_M_Old.Add(Convert.ToInt32(obj[70]));        //HydrMngAll1_M__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_HydrMngAll1_D_Old.Add(Convert.ToInt32(obj[71]));        //HydrMngAll1_D__최근 1주간 수분관리 항목 항목 (B, G, M, D, R, X)별 점수 평가결과_ 현재
                            arr_MeasBPCD_Old.Add(Convert.ToInt32(obj[33]));     //MeasBPCD_______Check : 최근 1주간 일상생활 독립도 평가 시 4점 이상의 점수를 부여한 항목이 있는지 확인 현재
                            arr_ADL6ScoreOption_Old.Add(Convert.ToInt32(obj[205]));     //ADL6ScoreOption_______[최근 1주간 일상생활 독립도 평가]에서 6점 이상 부여할 수 있는 항목 시행한 경우 체크_현재
                            arr_Persn_DailyPerfor_Old.Add(Convert.ToInt32(obj[202]));   //Persn_DailyPerfor______Check : 목욕하기, 몸단장하기, 배변조절, 방광조절, 식사하기 항목 평가 시 자가간병 4에 체크가 있었는지 확인_현재
                        } else {
                            for (int j = 0; j < arrProJunsu.Count; j++) {
                                if (obj[2].ToString() == arrRegNo[j] && obj[3].ToString() == arrMadeDate[j]) {//평가시기
                                    if (m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() == "2" ||
                                        !m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() != "1") {    // 이전환자평가표를 전달비교에서 제외할경우 노인장기요양보험
                                        //전달점수산출기준에 따라 이전환자평가표의 적용유무를 체크함.
                                        int nCountTime_Old = arr_Time_ActCompTot_B_Old[j] + arr_Time_ActCompTot_G_Old[j] + arr_Time_ActCompTot_M_Old[j] + arr_Time_ActCompTot_D_Old[j] + arr_Time_ActCompTot_R_Old[j] + arr_Time_ActCompTot_X_Old[j] + arr_HydrMngAll1_B_Old[j] + arr_HydrMngAll1_G_Old[j] + arr_HydrMngAll1_M_Old[j] + arr_HydrMngAll1_D_Old[j];
                                        int nCountTime_Present = Convert.ToInt32(obj[62]) + Convert.ToInt32(obj[63]) + Convert.ToInt32(obj[64]) + Convert.ToInt32(obj[65]) + Convert.ToInt32(obj[66]) + Convert.ToInt32(obj[67]) + Convert.ToInt32(obj[68]) + Convert.ToInt32(obj[69]) + Convert.ToInt32(obj[70]) + Convert.ToInt32(obj[71]);
                                        if (nCountTime_Old == 0)
                                            _list10ADLGood.Add(obj[1].ToString().Trim());

                                        int nCountJumsu_Old = 0;
                                        if (arr_Time_ActCompTot_R_Old[j] == 8) //배변조절에서 기저귀 사용시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_Time_ActCompTot_R_Old[j] + 1);
                                        if (arr_Time_ActCompTot_X_Old[j] == 8) //방광조절에서 기저귀 사용시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_Time_ActCompTot_X_Old[j] + 1);
                                        if (arr_HydrMngAll1_G_Old[j] == 8) //식사하기에서 일부도움시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_HydrMngAll1_G_Old[j] + 1);
                                        if (arr_HydrMngAll1_D_Old[j] == 8) //체위변경하기에서 일부도움시 5점으로 점수를 낮춤
                                            nCountJumsu_Old += 5;
                                        else
                                            nCountJumsu_Old += (arr_HydrMngAll1_D_Old[j] + 1);
                                        int nCountJumsu_Present = 0;
                                        if (Convert.ToInt32(obj[66]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[66]) + 1);
                                        if (Convert.ToInt32(obj[67]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[67]) + 1);
                                        if (Convert.ToInt32(obj[69]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[69]) + 1);
                                        if (Convert.ToInt32(obj[71]) == 8)
                                            nCountJumsu_Present += 5;
                                        else
                                            nCountJumsu_Present += (Convert.ToInt32(obj[71]) + 1);

                                        if (nCountJumsu_Present >= 11 && (Convert.ToInt32(obj[33]) == 1 || Convert.ToInt32(obj[205]) == 1 || Convert.ToInt32(obj[202]) == 1))
                                            bFlag_가점Present = true;
                                        else
                                            bFlag_가점Present = false;

                                        if (nCountJumsu_Old >= 11 && (arr_MeasBPCD_Old[j] == 1 || arr_ADL6ScoreOption_Old[j] == 1 || arr_Persn_DailyPerfor_Old[j] == 1))
                                            bFlag_가점Old = true;
                                        else
                                            bFlag_가점Old = false;

                                        if (bFlag_가점Present && bFlag_가점Old)
                                            _list의료최고도.Add(obj[1].ToString().Trim());

                                        if (nCountTime_Old != 0 && !(bFlag_가점Present && bFlag_가점Old)) {//5점부여불가조건에 미해당되는 환자 - 이전평가표에서 시간이 0이아니고, 의료최고도가 아닌환자
                                            _listImpADLPat.Add(obj[1].ToString().Trim());
                                            // A lower current total counts as improvement: old 20
                                            // and present 17 gives 3, which is above 0. Equal or
                                            // higher totals leave the patient only in the
                                            // denominator.
                                            if (nCountTime_Old - nCountTime_Present > 0) // 10대 일상생활 활동의 개선
                                                _listImpADL.Add(obj[1].ToString().Trim());
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            return strErrMsg;
        }
        #endregion
        #region 10점이상 증대 고령자 통증호소(경감율)(퍄정27-간병27) 기준
        /// <summary>
        /// Pairs the months as in the methods above and grades pain from fields 138, 139 and 140.
        /// Only patients whose previous grade is 2 or more are judged.
        /// </summary>
        public string GetProprietyEstimate_Ache(string _curYear, string _curMonth, ref List<string> _listAche, ref List<string> _listAchePat, ref List<string> _listNonAcheReduce) {
            string strErrMsg = "";
            List<string> arrProJunsu = new List<string>();
            List<string> arrRegNo = new List<string>();
            List<string> arrMadeDate = new List<string>();
            int curYear = Convert.ToInt32(_curYear);
            int curMonth = Convert.ToInt32(_curMonth);
            string madeDate = "";
            string minusMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            string startYear;
            if (minusMonth == "00") {
                minusMonth = "12";
                startYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
            } else
                startYear = Convert.ToInt32(_curYear).ToString("0###");
            List<int> arr_SymptmPain_Old = new List<int>();
            List<int> arr_SymptmMed_Old = new List<int>();
            List<int> arr_SymptmPainFreq_Old = new List<int>();
            List<int> arr_SymptmPainLvl_Old = new List<int>();
            int nLvl강도Present = 0;
            int nLvl강도Old = 0;

            DataView dv = tb_SAMData.DefaultView;
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + startYear + minusMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + curYear.ToString("0###") + curMonth.ToString("0#") + "'";
            DataView dv2 = tb_SAMData.DefaultView;
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0) {
                int[] arrNoUsedData = GetNoUsedData(tb_SAMData, 1); //동일환자의 조정적용되지 않은 인덱스 구하기
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++) {
                    DataRow myRow = dv[i].Row;
                    object[] obj = myRow.ItemArray;
                    madeDate = obj[215].ToString().Substring(9, 4);
                    #region 조정적용된 환자인경우 평가표 점수는 이전환자평가표의 총점을 평가서식 작성월로 가중치를 부여해 평가서식 작성월로 평가서식총점을 산출함.
                    if (arrNoUsedData[i] == 1) {//여기서 들어가는건 SAM파일에 진료개시일 - 종료일 날짜가 2번이상 처리된 환자정보가 같은 환자가 해당됨.
                        //SAM의 앞쪽 UID가 크고 뒤에가 앞쪽 UID보다 작은경우 뒤쪽 UID는 중복반영되지 않아 평가표 작성월별 점수 산출에 포함하지 않음.
                    } else {
                        if (obj[215].ToString().Substring(13, 2) == minusMonth)//전월
                        {
                            arrProJunsu.Add(obj[1].ToString());     //수급자명
                            arrRegNo.Add(obj[2].ToString());        //주민번호
                            arrMadeDate.Add(obj[3].ToString());     //평가서식 작성일자
                            arr_SymptmPain_Old.Add(Convert.ToInt32(obj[137]));  //SymptmPain_______상위 항목이 2이면, 요양급여 지정 조사 실시시 통증이 있다고 응답_현재
                            arr_SymptmMed_Old.Add(Convert.ToInt32(obj[138]));   //SymptmMed_______다음 항목 중 어느 하나라도 ‘매우 심하게 느껴지거나’ ‘참기매우 힘듦’응답한 경우 -통증호(강도)_현재
                            arr_SymptmPainFreq_Old.Add(Convert.ToInt32(obj[139]));  //SymptmPainFreq_______다음 항목 중 어느 하나라도 ‘매우 자주’ 응답한 경우 -통증호소(빈도)_현재
                            arr_SymptmPainLvl_Old.Add(Convert.ToInt32(obj[140]));
                        } else {
                            for (int j = 0; j < arrProJunsu.Count; j++) {
                                if (obj[2].ToString() == arrRegNo[j] && obj[3].ToString() == arrMadeDate[j]) {//평가시기
                                    if (m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() == "2" ||
                                        !m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() != "1") {    // 이전환자평가표를 전달비교에서 제외할경우 노인장기요양보험
                                        //전달점수산출기준에 따라 이전환자평가표의 적용유무를 체크함.
                                        nLvl강도Old = 0;
                                        // The grade is 3 if 138 ≥ 7, 139 ≥ 7 or 140 ≥ 4; otherwise
                                        // 2 if 138 ≥ 4, 139 ≥ 4 or 140 ≥ 3; otherwise 1. Example:
                                        // 5, 2, 1 gives grade 2. A single high field is enough to
                                        // set the grade.
                                        if (arr_SymptmMed_Old[j] >= 7 || arr_SymptmPainFreq_Old[j] >= 7 || arr_SymptmPainLvl_Old[j] >= 4)
                                            nLvl강도Old = 3;
                                        else if (arr_SymptmMed_Old[j] >= 4 || arr_SymptmPainFreq_Old[j] >= 4 || arr_SymptmPainLvl_Old[j] >= 3)
                                            nLvl강도Old = 2;
                                        else
                                            nLvl강도Old = 1;
                                        // The current row is graded by the same rule. Both grades
                                        // are reassigned for every pair, so no value carries over
                                        // from an earlier patient.
                                        nLvl강도Present = 0;
                                        if (Convert.ToInt32(obj[138]) >= 7 || Convert.ToInt32(obj[139]) >= 7 || Convert.ToInt32(obj[140]) >= 4)
                                            nLvl강도Present = 3;
                                        else if (Convert.ToInt32(obj[138]) >= 4 || Convert.ToInt32(obj[139]) >= 4 || Convert.ToInt32(obj[140]) >= 3)
                                            nLvl강도Present = 2;
                                        else
                                            nLvl강도Present = 1;
                                        // A previous grade of 1 puts the patient in none of the
                                        // three lists.
                                        if (nLvl강도Old >= 2) // 이전 통증호소가 2단계이상인 사람
                                        {
                                            _listAchePat.Add(obj[1].ToString().Trim());
                                            bool flag강도개선 = false;
                                            bool flag강도감소 = false;
                                            bool flag빈도개선 = false;
                                            bool flag빈도감소 = false;
                                            // A falling grade sets 개선 and a rising one sets 감소;
                                            // equal grades set neither.
                                            if (nLvl강도Old > nLvl강도Present) flag강도개선 = true;
                                            else if (nLvl강도Old < nLvl강도Present) flag강도감소 = true;
                                            // Field 137 is compared the same way, on its raw
                                            // value.
                                            if (arr_SymptmPain_Old[j] > Convert.ToInt32(obj[137])) flag빈도개선 = true;
                                            else if (arr_SymptmPain_Old[j] < Convert.ToInt32(obj[137])) flag빈도감소 = true;
                                            // A patient enters _listAche only when the grade or
                                            // field 137 fell and neither rose. Example: grade 3 to
                                            // 2 with 137 unchanged qualifies. Grade 3 to 2 with
                                            // 137 rising goes to _listNonAcheReduce, as does no
                                            // change at all.
                                            if (!(flag강도개선 || flag빈도개선) || flag강도감소 || flag빈도감소) {//통증 개선이 없거나 통증 감소가 있는경우 지표에 미해당
                                                _listNonAcheReduce.Add(obj[1].ToString().Trim());
                                            } else {//통증 개선이고 통증 감소가 없는 경우 지표에 해당
                                                _listAche.Add(obj[1].ToString().Trim());
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            return strErrMsg;
        }
        #endregion
        #region 근골격계질환사람의 장기적 목표 달성(퍄정28-간병28) 기준
        /// <summary>
        /// Pairs the months as in the methods above over fields 159 to 162. An all-zero previous
        /// sum goes to _listNonPreBed; every other pair is graded and sorted into the remaining
        /// lists.
        /// </summary>
        public string GetProprietyEstimate_ImpBed(string _curYear, string _curMonth, ref List<string> _listNonPreBed, ref List<string> _listImpWorseBed, ref List<string> _listImpBedPat, ref List<string> _listImpBed, ref List<string> _listNonImpBed) {
            string strErrMsg = "";
            List<string> arrProJunsu = new List<string>();
            List<string> arrRegNo = new List<string>();
            List<string> arrMadeDate = new List<string>();
            int curYear = Convert.ToInt32(_curYear);
            int curMonth = Convert.ToInt32(_curMonth);
            string madeDate = "";
            string minusMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            string startYear;
            if (minusMonth == "00") {
                minusMonth = "12";
                startYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
            } else
                startYear = Convert.ToInt32(_curYear).ToString("0###");
            List<int> arr_RangeMoOtK_SU_Old = new List<int>();
            List<int> arr_RangeMoOtA_SU_Old = new List<int>();
            List<int> arr_RangeMoOtP_SU_Old = new List<int>();
            List<int> arr_RangeMoOtE_SU_Old = new List<int>();
            int nCountSU_Present = 0;
            int nCountSU_Old = 0;

            DataView dv = tb_SAMData.DefaultView;
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + startYear + minusMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + curYear.ToString("0###") + curMonth.ToString("0#") + "'";
            DataView dv2 = tb_SAMData.DefaultView;
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0) {
                int[] arrNoUsedData = GetNoUsedData(tb_SAMData, 1); //동일환자의 조정적용되지 않은 인덱스 구하기
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++) {
                    DataRow myRow = dv[i].Row;
                    object[] obj = myRow.ItemArray;
                    madeDate = obj[215].ToString().Substring(9, 4);
                    #region 조정적용된 환자인경우 평가표 점수는 이전환자평가표의 총점을 평가서식 작성월로 가중치를 부여해 평가서식 작성월로 평가서식총점을 산출함.
                    if (arrNoUsedData[i] == 1) {//여기서 들어가는건 SAM파일에 진료개시일 - 종료일 날짜가 2번이상 처리된 환자정보가 같은 환자가 해당됨.
                        //SAM의 앞쪽 UID가 크고 뒤에가 앞쪽 UID보다 작은경우 뒤쪽 UID는 중복반영되지 않아 평가표 작성월별 점수 산출에 포함하지 않음.
                    } else {
                        if (obj[215].ToString().Substring(13, 2) == minusMonth)//전월
                        {
                            arrProJunsu.Add(obj[1].ToString());     //수급자명
                            arrRegNo.Add(obj[2].ToString());        //주민번호
                            arrMadeDate.Add(obj[3].ToString());     //평가서식 작성일자
                            arr_RangeMoOtK_SU_Old.Add(Convert.ToInt32(obj[159]));   //RangeMoOtK_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtA_SU_Old.Add(Convert.ToInt32(obj[160]));   //RangeMoOtA_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtP_SU_Old.Add(Convert.ToInt32(obj[161]));   //RangeMoOtP_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtE_SU_Old.Add(Convert.ToInt32(obj[162]));   //RangeMoOtE_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                        } else {
                            for (int j = 0; j < arrProJunsu.Count; j++) {
                                if (obj[2].ToString() == arrRegNo[j] && obj[3].ToString() == arrMadeDate[j]) {//평가시기
                                    if (m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() == "2" ||
                                        !m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() != "1") {    // 이전환자평가표를 전달비교에서 제외할경우 노인장기요양보험
                                        //전달점수산출기준에 따라 이전환자평가표의 적용유무를 체크함.
                                        nCountSU_Old = arr_RangeMoOtK_SU_Old[j] + arr_RangeMoOtA_SU_Old[j] + arr_RangeMoOtP_SU_Old[j] + arr_RangeMoOtE_SU_Old[j];
                                        // This is the current sum of the same four fields.
                                        // int.Parse throws FormatException on an empty or
                                        // non-numeric cell.
                                        nCountSU_Present = int.Parse(obj[159].ToString()) + int.Parse(obj[160].ToString()) + int.Parse(obj[161].ToString()) + int.Parse(obj[162].ToString());
                                        if (nCountSU_Old == 0)
                                            _listNonPreBed.Add(obj[1].ToString().Trim());

                                        if (nCountSU_Old > 0)// 지표에 해당됨
                                        {
                                            int nLvl의료Old = 0;
                                            // The level is set by the highest field above zero:
                                            // 162 gives 4, 161 gives 3, 160 gives 2, 159 gives 1,
                                            // and none gives 0. Sum and level are compared
                                            // separately, so they can move in opposite directions.
                                            if (arr_RangeMoOtE_SU_Old[j] > 0)
                                                nLvl의료Old = 4;
                                            else if (arr_RangeMoOtP_SU_Old[j] > 0)
                                                nLvl의료Old = 3;
                                            else if (arr_RangeMoOtA_SU_Old[j] > 0)
                                                nLvl의료Old = 2;
                                            else if (arr_RangeMoOtK_SU_Old[j] > 0)
                                                nLvl의료Old = 1;
                                            int nLvl의료Present = 0;
                                            if (int.Parse(obj[162].ToString()) > 0)
                                                nLvl의료Present = 4;
                                            else if (int.Parse(obj[161].ToString()) > 0)
                                                nLvl의료Present = 3;
                                            else if (int.Parse(obj[160].ToString()) > 0)
                                                nLvl의료Present = 2;
                                            else if (int.Parse(obj[159].ToString()) > 0)
                                                nLvl의료Present = 1;

                                            bool flag수치악화Old = false;
                                            bool flag수치악화Present = false;
                                            // flag수치악화Old is set when the sum or the level fell
                                            // from the previous month.
                                            if (nCountSU_Old > nCountSU_Present || nLvl의료Old > nLvl의료Present)
                                                flag수치악화Old = true;
                                            // flag수치악화Present is set when the sum or the level
                                            // rose.
                                            if (nCountSU_Old < nCountSU_Present || nLvl의료Old < nLvl의료Present)
                                                flag수치악화Present = true;
                                            // Both flags set means a mixed change, for example the
                                            // sum falling from 3 to 2 while the level rises from 2
                                            // to 4. Such a patient goes only to _listImpWorseBed
                                            // and stays outside the denominator.
                                            if (flag수치악화Old && flag수치악화Present) // 장기목표달성 지표 미해당자
                                            {
                                                _listImpWorseBed.Add(obj[1].ToString().Trim());
                                            }

                                            // Every other pair enters the denominator. A fall
                                            // without any rise goes to _listImpBed; no change, or
                                            // a rise only, goes to _listNonImpBed. Example: sum 3
                                            // at level 3 changing to sum 1 at level 2 is listed in
                                            // _listImpBed.
                                            if (!flag수치악화Old || !flag수치악화Present)
                                            {
                                                _listImpBedPat.Add(obj[1].ToString().Trim());
                                                if (flag수치악화Old) // 장기목표달성 지표 해당자
                                                    _listImpBed.Add(obj[1].ToString().Trim());
                                                else// 장기목표달성 지표 미해당자
                                                    _listNonImpBed.Add(obj[1].ToString().Trim());
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            return strErrMsg;
        }
        #endregion
        #region 욕창관리가 필요한 사람의 욕창 발생 <돌봄의 질<급여 관리영역 지표(퍄정42-간병42) 기준
        #region 변경기준 질문에 대한 적용(2014.10.20)
        /// <summary>
        /// Pairs the months as in the methods above. Every eligible pair goes to _listPreNowPat,
        /// and _listBedsoreNew gets those whose fields 159 to 162 summed to zero the month before
        /// and to at least 1 now.
        /// </summary>
        public string GetProprietyEstimate_BedsoreNew(string _curYear, string _curMonth, ref List<string> _listBedsoreNew, ref List<string> _listPreNowPat) {
            string strErrMsg = "";
            List<string> arrProJunsu = new List<string>();
            List<string> arrRegNo = new List<string>();
            List<string> arrMadeDate = new List<string>();
            int curYear = Convert.ToInt32(_curYear);
            int curMonth = Convert.ToInt32(_curMonth);
            string madeDate = "";
            string minusMonth = (System.Convert.ToInt32(_curMonth) - 1).ToString("0#");
            string startYear;
            if (minusMonth == "00") {
                minusMonth = "12";
                startYear = (System.Convert.ToInt32(_curYear) - 1).ToString("0###");
            } else
                startYear = System.Convert.ToInt32(_curYear).ToString("0###");
            List<int> arr_RangeMoOtK_SU_Old = new List<int>();
            List<int> arr_RangeMoOtA_SU_Old = new List<int>();
            List<int> arr_RangeMoOtP_SU_Old = new List<int>();
            List<int> arr_RangeMoOtE_SU_Old = new List<int>();
            int nCountSU_Present = 0;
            int nCountSU_Old = 0;

            DataView dv = tb_SAMData.DefaultView;
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + startYear + minusMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + curYear.ToString("0###") + curMonth.ToString("0#") + "'";
            DataView dv2 = tb_SAMData.DefaultView;
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0) {
                int[] arrNoUsedData = GetNoUsedData(tb_SAMData, 1); //동일환자의 조정적용되지 않은 인덱스 구하기
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++) {
                    DataRow myRow = dv[i].Row;
                    object[] obj = myRow.ItemArray;
                    madeDate = obj[215].ToString().Substring(9, 4);
                    #region 조정적용된 환자인경우 평가표 점수는 이전환자평가표의 총점을 평가서식 작성월로 가중치를 부여해 평가서식 작성월로 평가서식총점을 산출함.
                    if (arrNoUsedData[i] == 1) {//여기서 들어가는건 SAM파일에 진료개시일 - 종료일 날짜가 2번이상 처리된 환자정보가 같은 환자가 해당됨.
                        //SAM의 앞쪽 UID가 크고 뒤에가 앞쪽 UID보다 작은경우 뒤쪽 UID는 중복반영되지 않아 평가표 작성월별 점수 산출에 포함하지 않음.
                    } else {
                        if (obj[215].ToString().Substring(13, 2) == minusMonth)//전월
                        {
                            arrProJunsu.Add(obj[1].ToString());     //수급자명
                            arrRegNo.Add(obj[2].ToString());        //주민번호
                            arrMadeDate.Add(obj[3].ToString());     //평가서식 작성일자
                            arr_RangeMoOtK_SU_Old.Add(Convert.ToInt32(obj[159]));   //RangeMoOtK_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtA_SU_Old.Add(Convert.ToInt32(obj[160]));   //RangeMoOtA_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtP_SU_Old.Add(Convert.ToInt32(obj[161]));   //RangeMoOtP_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                            arr_RangeMoOtE_SU_Old.Add(Convert.ToInt32(obj[162]));   //RangeMoOtE_SU_______장기요양인정조사 방문결과(1)++ 최근1월간 기록지, 차트(보건의료기관 방문시), 기타 수급사자보호자와 상담내용 등에서 관절가동포의 제활명 기준이 없다고 판단, 수동 수정을 하면서 체크하여 적용_ 현재 
                        } else {
                            for (int j = 0; j < arrProJunsu.Count; j++) {
                                if (obj[2].ToString() == arrRegNo[j] && obj[3].ToString() == arrMadeDate[j]) {//평가시기
                                    if (m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() == "2" ||
                                        !m_이전환자평가표적용경우전달비교에서제외할것인지 && obj[5].ToString() != "1") {    // 이전환자평가표를 전달비교에서 제외할경우 노인장기요양보험
                                        //전달점수산출기준에 따라 이전환자평가표의 적용유무를 체크함.
                                        _listPreNowPat.Add(obj[1].ToString().Trim());
                                        nCountSU_Old = arr_RangeMoOtK_SU_Old[j] + arr_RangeMoOtA_SU_Old[j] + arr_RangeMoOtP_SU_Old[j] + arr_RangeMoOtE_SU_Old[j];
                                        nCountSU_Present = int.Parse(obj[159].ToString()) + int.Parse(obj[160].ToString()) + int.Parse(obj[161].ToString()) + int.Parse(obj[162].ToString());
                                        // Example: a previous sum of 0 and a current sum of 2
                                        // counts as new. A previous 1 and a current 3 does not,
                                        // because only an all-zero previous month counts.
                                        if (nCountSU_Old == 0 && nCountSU_Present >= 1)
                                            _listBedsoreNew.Add(obj[1].ToString().Trim());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            return strErrMsg;
        }
        #endregion

        #endregion
        #endregion
    }
}
