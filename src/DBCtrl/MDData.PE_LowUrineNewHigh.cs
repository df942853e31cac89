/*
 * Builds evaluation reports for a given year and month from the rows of tb_SAMData. Each method
 * first narrows tb_SAMData.DefaultView with a RowFilter on six characters of the key column named
 * by listInfoField_SAM[215][1] and a fixed four-key Sort, then skips rows that GetNoUsedData marks
 * with 1. ProprietyEstimate_lowurineDetail runs one month's rows through a chain of exclusion and
 * inclusion tests on item positions and returns one display row per survivor, with numeric codes
 * turned into Korean labels. GetProprietyEstimate_newhigh and ProprietyEstimate_newhighDetail make
 * one pass over the previous and current month. They store previous-month rows in parallel lists,
 * match each current-month row to them by items 2 and 3, and test for high scores in items 67 to
 * 70 and for items 159 to 162 going from all zero to nonzero. Every method overwrites the view's
 * RowFilter and Sort, so the view is left in the state set by the last call.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Returns one labelled row per view row of the requested month that survives every skip
        /// test below, in the view's sort order; the table always has its columns, even when it has
        /// no rows.
        /// </summary>
        public DataTable ProprietyEstimate_lowurineDetail(string _year, string _month)
        {

            DataTable result = new DataTable();
            int cnt = 0;

            // One list per output column. Each accepted row adds one entry to each list, and only
            // the entry just added is read back when that row's DataRow is built below.
            List<string> list_ptName = new List<string>();
            List<string> list_ptBirth = new List<string>();
            List<string> list_evlGubun = new List<string>();
            List<string> list_confusion = new List<string>();
            List<string> list_shortMemory = new List<string>();
            List<string> list_decisionability = new List<string>();
            List<string> list_HA_dressing = new List<string>();
            List<string> list_HA_washFace = new List<string>();
            List<string> list_HA_toothBrush = new List<string>();
            List<string> list_HA_washUp = new List<string>();
            List<string> list_HA_dining = new List<string>();
            List<string> list_HA_positionChanges = new List<string>();
            List<string> list_HA_toSeat = new List<string>();
            List<string> list_HA_moveSeat = new List<string>();
            List<string> list_HA_toOutRoom = new List<string>();
            List<string> list_HA_toilet = new List<string>();
            List<string> list_ExcretionControl = new List<string>();
            List<string> list_Urineretention = new List<string>();
            List<string> list_ExcretionCare = new List<string>();
            string ptName = "";
            string ptBirth = "";

            // The "0###" and "0#" formats pad with leading zeros, so _year "2024" and _month "3"
            // give "2024" and "03", and the filter compares against "202403". Input that is not
            // numeric makes Convert.ToInt32 throw before the view is touched.
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            // DataView expression Substring is 1-based, so start 10 and length 6 take the same
            // characters as .NET Substring(9, 6) of the key; only rows whose key holds exactly the
            // requested year and month there stay in the view.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            // Sorts by the key ascending, then items 1 and 2 ascending, then item 4 descending.
            // The loop indexes GetNoUsedData's result by view position i, so that result is read
            // against this filtered and sorted order.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            
            //===============================================datatable (disp대상 뽑기)
            result.Columns.Add("이름");
            // Together with 이름 above, these are nineteen string columns, added in the same order
            // the DataRow is filled at the end of the loop.
            result.Columns.Add("생년");
            result.Columns.Add("평가구분");
            result.Columns.Add("혼수");
            result.Columns.Add("단기기억");
            result.Columns.Add("인식기술");
            result.Columns.Add("옷벗고입기");
            result.Columns.Add("세수하기");
            result.Columns.Add("양치질하기");
            result.Columns.Add("목욕하기");
            result.Columns.Add("식사하기");
            result.Columns.Add("체위변경하기");
            result.Columns.Add("일어나앉기");
            result.Columns.Add("옮겨앉기");
            result.Columns.Add("방밖으로나오기");
            result.Columns.Add("화장실 사용하기");
            result.Columns.Add("소변조절");
            result.Columns.Add("유치도뇨관삽입");
            result.Columns.Add("배뇨관련 루 관리");

            // When no row matches the month, the loop is skipped and the caller gets the column
            // layout with no rows.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Called with the table and 1; an entry equal to 1 at position i leaves the i-th
                // view row out of every test below.
                int[] useCheck = GetNoUsedData(tb_SAMData, 1);

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    // ItemArray is read by position, so every item number below depends on the
                    // column order of tb_SAMData.
                    DataRow _row = tb_SAMData.DefaultView[i].Row;
                    object[] _rows = _row.ItemArray;

                    if (useCheck[i] == 1)
                        continue;

                    // Items 5, 81 and 193 are compared as text; any one of them equal to "1" drops
                    // the row before any number is converted.
                    if (_rows[5].ToString() == "1") //입원평가 제외
                        continue;
                    if (_rows[81].ToString() == "1") //유치도뇨관삽입 제외
                        continue;
                    if (_rows[193].ToString() == "1") //배뇨관련 루 관리 제외
                        continue;
                    // A row with item 33 equal to "1" is dropped only when all ten items 62 to 71
                    // are 4 or more. For example, item 33 "1" with item 66 at 3 stays in for the
                    // next tests. Because && short-circuits, the conversions run only when item 33
                    // is "1"; a DBNull or non-numeric value then throws and ends the whole call.
                    if (_rows[33].ToString() == "1" && //혼수이고
                       (Convert.ToInt32(_rows[62]) >= 4 &&
                        Convert.ToInt32(_rows[63]) >= 4 &&
                        Convert.ToInt32(_rows[64]) >= 4 &&
                        Convert.ToInt32(_rows[65]) >= 4 &&
                        Convert.ToInt32(_rows[66]) >= 4 &&
                        Convert.ToInt32(_rows[67]) >= 4 &&
                        Convert.ToInt32(_rows[68]) >= 4 &&
                        Convert.ToInt32(_rows[69]) >= 4 &&
                        Convert.ToInt32(_rows[70]) >= 4 &&
                        Convert.ToInt32(_rows[71]) >= 4)) //모든 항목이 4 이상일때

                        continue;
                    // && binds tighter than ||, so a row stays only when it is not both item 36
                    // "3" and item 35 "1", and at least one of these holds: items 67 and 68 both
                    // below 4, item 69 below 4, or item 70 below 4. Example: 67=4, 68=2, 69=4,
                    // 70=3 stays through the item 70 test, while 67=4, 68=2, 69=4, 70=4 is
                    // dropped.
                    if (!((_rows[36].ToString() != "3" || _rows[35].ToString() != "1") &&
                       (Convert.ToInt32(_rows[67]) < 4 && Convert.ToInt32(_rows[68]) < 4 ||
                        Convert.ToInt32(_rows[69]) < 4 ||
                        Convert.ToInt32(_rows[70]) < 4)))

                        continue;

                    // Only rows whose item 74 text is "2" or "3" reach the output. The switch
                    // further down labels these as 자주 실금함 and 조절 못함.
                    if (_rows[74].ToString() != "2" &&
                        _rows[74].ToString() != "3")
                        continue;

                    // Item 1, trimmed, fills the 이름 column.
                    list_ptName.Add(_rows[1].ToString().Trim());
                    // The first six characters of item 2 fill 생년. A value shorter than six
                    // characters makes Substring throw.
                    list_ptBirth.Add(_rows[2].ToString().Substring(0, 6));
                    // Each switch maps a numeric code to its label. A code with no case adds
                    // nothing to that list, so the cell built below reads the last label added for
                    // an earlier row, or indexing throws if the list is still empty.
                    switch (Convert.ToInt32(_rows[5]))
                    {
                        case 1: list_evlGubun.Add("입원평가"); break;
                        case 2: list_evlGubun.Add("계속입원평가"); break;
                        case 3: list_evlGubun.Add("이전환자평가표적용"); break;
                    }
                    switch (Convert.ToInt32(_rows[33]))
                    {
                        case 0: list_confusion.Add("아님"); break;
                        case 1: list_confusion.Add("혼수"); break;
                    }
                    switch (Convert.ToInt32(_rows[35]))
                    {
                        case 0: list_shortMemory.Add("정상"); break;
                        case 1: list_shortMemory.Add("이상 있음"); break;
                        case 2: list_shortMemory.Add("확인 불가"); break;
                    }
                    switch (Convert.ToInt32(_rows[36]))
                    {
                        case 0: list_decisionability.Add("합리적의사결정"); break;
                        case 1: list_decisionability.Add("의사결정어려움"); break;
                        case 2: list_decisionability.Add("다소 손상"); break;
                        case 3: list_decisionability.Add("심하게손상"); break;
                    }
                    // Items 62 to 71 share one scale, codes 0 to 4 plus 8, and each maps to the
                    // same six labels.
                    switch (Convert.ToInt32(_rows[62]))
                    {
                        case 0: list_HA_dressing.Add("완전 자립"); break;
                        case 1: list_HA_dressing.Add("감독 필요"); break;
                        case 2: list_HA_dressing.Add("약간의 도움"); break;
                        case 3: list_HA_dressing.Add("상당한 도움"); break;
                        case 4: list_HA_dressing.Add("전적인 도움"); break;
                        case 8: list_HA_dressing.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[63]))
                    {
                        case 0: list_HA_washFace.Add("완전 자립"); break;
                        case 1: list_HA_washFace.Add("감독 필요"); break;
                        case 2: list_HA_washFace.Add("약간의 도움"); break;
                        case 3: list_HA_washFace.Add("상당한 도움"); break;
                        case 4: list_HA_washFace.Add("전적인 도움"); break;
                        case 8: list_HA_washFace.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[64]))
                    {
                        case 0: list_HA_toothBrush.Add("완전 자립"); break;
                        case 1: list_HA_toothBrush.Add("감독 필요"); break;
                        case 2: list_HA_toothBrush.Add("약간의 도움"); break;
                        case 3: list_HA_toothBrush.Add("상당한 도움"); break;
                        case 4: list_HA_toothBrush.Add("전적인 도움"); break;
                        case 8: list_HA_toothBrush.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[65]))
                    {
                        case 0: list_HA_washUp.Add("완전 자립"); break;
                        case 1: list_HA_washUp.Add("감독 필요"); break;
                        case 2: list_HA_washUp.Add("약간의 도움"); break;
                        case 3: list_HA_washUp.Add("상당한 도움"); break;
                        case 4: list_HA_washUp.Add("전적인 도움"); break;
                        case 8: list_HA_washUp.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[66]))
                    {
                        case 0: list_HA_dining.Add("완전 자립"); break;
                        case 1: list_HA_dining.Add("감독 필요"); break;
                        case 2: list_HA_dining.Add("약간의 도움"); break;
                        case 3: list_HA_dining.Add("상당한 도움"); break;
                        case 4: list_HA_dining.Add("전적인 도움"); break;
                        case 8: list_HA_dining.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[67]))
                    {
                        case 0: list_HA_positionChanges.Add("완전 자립"); break;
                        case 1: list_HA_positionChanges.Add("감독 필요"); break;
                        case 2: list_HA_positionChanges.Add("약간의 도움"); break;
                        case 3: list_HA_positionChanges.Add("상당한 도움"); break;
                        case 4: list_HA_positionChanges.Add("전적인 도움"); break;
                        case 8: list_HA_positionChanges.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[68]))
                    {
                        case 0: list_HA_toSeat.Add("완전 자립"); break;
                        case 1: list_HA_toSeat.Add("감독 필요"); break;
                        case 2: list_HA_toSeat.Add("약간의 도움"); break;
                        case 3: list_HA_toSeat.Add("상당한 도움"); break;
                        case 4: list_HA_toSeat.Add("전적인 도움"); break;
                        case 8: list_HA_toSeat.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[69]))
                    {
                        case 0: list_HA_moveSeat.Add("완전 자립"); break;
                        case 1: list_HA_moveSeat.Add("감독 필요"); break;
                        case 2: list_HA_moveSeat.Add("약간의 도움"); break;
                        case 3: list_HA_moveSeat.Add("상당한 도움"); break;
                        case 4: list_HA_moveSeat.Add("전적인 도움"); break;
                        case 8: list_HA_moveSeat.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[70]))
                    {
                        case 0: list_HA_toOutRoom.Add("완전 자립"); break;
                        case 1: list_HA_toOutRoom.Add("감독 필요"); break;
                        case 2: list_HA_toOutRoom.Add("약간의 도움"); break;
                        case 3: list_HA_toOutRoom.Add("상당한 도움"); break;
                        case 4: list_HA_toOutRoom.Add("전적인 도움"); break;
                        case 8: list_HA_toOutRoom.Add("행위 발생안함"); break;
                    }
                    switch (Convert.ToInt32(_rows[71]))
                    {
                        case 0: list_HA_toilet.Add("완전 자립"); break;
                        case 1: list_HA_toilet.Add("감독 필요"); break;
                        case 2: list_HA_toilet.Add("약간의 도움"); break;
                        case 3: list_HA_toilet.Add("상당한 도움"); break;
                        case 4: list_HA_toilet.Add("전적인 도움"); break;
                        case 8: list_HA_toilet.Add("행위 발생안함"); break;
                    }
                    // After the item 74 test above, only codes 2 and 3 can arrive here.
                    switch (Convert.ToInt32(_rows[74]))
                    {
                        case 0: list_ExcretionControl.Add("조절할 수 있음"); break;
                        case 1: list_ExcretionControl.Add("가끔 실금함"); break;
                        case 2: list_ExcretionControl.Add("자주 실금함"); break;
                        case 3: list_ExcretionControl.Add("조절 못함"); break;
                    }
                    switch (Convert.ToInt32(_rows[81]))
                    {
                        case 0: list_Urineretention.Add("안함"); break;
                        case 1: list_Urineretention.Add("삽입"); break;
                    }
                    switch (Convert.ToInt32(_rows[193]))
                    {
                        case 0: list_ExcretionCare.Add("안함"); break;
                        case 1: list_ExcretionCare.Add("관리"); break;
                    }

                    cnt++;

                    // Each column takes the last entry of its list, which is the one this row just
                    // added. The table therefore gains exactly one row per accepted view row.
                    DataRow newdr = result.NewRow();
                    newdr["이름"] = list_ptName[list_ptName.Count - 1];
                    newdr["생년"] = list_ptBirth[list_ptBirth.Count - 1];
                    newdr["평가구분"] = list_evlGubun[list_evlGubun.Count - 1];
                    newdr["혼수"] = list_confusion[list_confusion.Count - 1];
                    newdr["단기기억"] = list_shortMemory[list_shortMemory.Count - 1];
                    newdr["인식기술"] = list_decisionability[list_decisionability.Count - 1];
                    newdr["옷벗고입기"] = list_HA_dressing[list_HA_dressing.Count - 1];
                    newdr["세수하기"] = list_HA_washFace[list_HA_washFace.Count - 1];
                    newdr["양치질하기"] = list_HA_toothBrush[list_HA_toothBrush.Count - 1];
                    newdr["목욕하기"] = list_HA_washUp[list_HA_washUp.Count - 1];
                    newdr["식사하기"] = list_HA_dining[list_HA_dining.Count - 1];
                    newdr["체위변경하기"] = list_HA_positionChanges[list_HA_positionChanges.Count - 1];
                    newdr["일어나앉기"] = list_HA_toSeat[list_HA_toSeat.Count - 1];
                    newdr["옮겨앉기"] = list_HA_moveSeat[list_HA_moveSeat.Count - 1];
                    newdr["방밖으로나오기"] = list_HA_toOutRoom[list_HA_toOutRoom.Count - 1];
                    newdr["화장실 사용하기"] = list_HA_toilet[list_HA_toilet.Count - 1];
                    newdr["소변조절"] = list_ExcretionControl[list_ExcretionControl.Count - 1];
                    newdr["유치도뇨관삽입"] = list_Urineretention[list_Urineretention.Count - 1];
                    newdr["배뇨관련 루 관리"] = list_ExcretionCare[list_ExcretionCare.Count - 1];
                    result.Rows.Add(newdr);
                }
            }
            return result;
        }

        /// <summary>
        /// Compares each person's previous-month evaluation with the current month's. Item 1 of a
        /// current row is added to _listHighName when both months score 3 or more in any of items
        /// 67 to 70, and also to _listNewHighName when items 159 to 162 summed to zero last month
        /// and to at least one this month. Both lists are only appended to, so reusing the same
        /// lists across calls accumulates names.
        /// </summary>
        public string GetProprietyEstimate_newhigh(string _year, string _month, ref List<string> _listNewHighName, ref List<string> _listHighName)
        {
            string result = "";

            string year = _year;
            // year_b and month_b are the requested month, padded to four and two digits; month_a
            // starts as one month earlier.
            string year_b = Convert.ToInt32(_year).ToString("0###");
            string year_a;
            string month_b = Convert.ToInt32(_month).ToString("0#"); //이번달
            string month_a = (Convert.ToInt32(_month) - 1).ToString("0#"); //지난달

            // January gives month_a "00", which is replaced by December of the previous year. For
            // example, _year "2024" and _month "1" yield year_a "2023", month_a "12" and a filter
            // range of '202312' to '202401'.
            if (month_a == "00") //지난달이 전년도 12월이면
            {
                year_a = (Convert.ToInt32(_year) - 1).ToString("0###");
                month_a = "12";
            }
            else
            {
                   year_a = Convert.ToInt32(_year).ToString("0###");
            }

             int total = 0;
             int highObject = 0;
            int cnt = 0;
            List<string> datelist_lastmonthevl = new List<string>();
            List<string> namelist_lastmonthevl = new List<string>();
            List<string> idlist_lastmonthevl = new List<string>();
            List<int> psyc_positionChanges = new List<int>();
            List<int> psyc_moveSeat = new List<int>();
            List<int> psyc_toSeat = new List<int>();
            List<int> psyc_toOutRoom = new List<int>();
            List<int> decu_positionChanges = new List<int>();
            List<int> decu_moveSeat = new List<int>();
            List<int> decu_toSeat = new List<int>();
            List<int> decu_toOutRoom = new List<int>();

            // The bounds are six-character strings compared as text. This orders correctly because
            // year and month are zero-padded to fixed width, so the range covers exactly the
            // previous and the current month.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + year_a + month_a
                + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + year_b + month_b + "'";
            // Same sort as in ProprietyEstimate_lowurineDetail; the skip flags from GetNoUsedData
            // are read by position in this order.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            //I.지난달평가리스트 뽑기
            string tempyearmonth = "";
            // With an empty view, neither ref list is touched.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useCheck = GetNoUsedData(tb_SAMData, 1);

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow _row = tb_SAMData.DefaultView[i].Row;
                    object[] _rows = _row.ItemArray;
                    tempyearmonth = _rows[215].ToString().Substring(9, 4);

                    if (useCheck[i] == 1)
                        continue;

                    // Only the two month characters decide the branch. The filter has already
                    // limited rows to two consecutive months, so a month equal to month_a means
                    // the previous month and anything else means the current one.
                    if (_rows[215].ToString().Substring(13, 2) == month_a) //지난달
                    {
                        //database field. vb버전순서 자체를 채용함.
                        idlist_lastmonthevl.Add(_rows[1].ToString());
                        // The ten lists are appended together, so index j names the same
                        // previous-month row in all of them. Items 67 to 70 and 159 to 162 are
                        // converted here, so a value that cannot be converted throws at once.
                        datelist_lastmonthevl.Add(_rows[2].ToString());
                        namelist_lastmonthevl.Add(_rows[3].ToString());
                        psyc_positionChanges.Add(Convert.ToInt32(_rows[67]));
                        psyc_moveSeat.Add(Convert.ToInt32(_rows[68]));
                        psyc_toSeat.Add(Convert.ToInt32(_rows[69]));
                        psyc_toOutRoom.Add(Convert.ToInt32(_rows[70]));
                        decu_positionChanges.Add(Convert.ToInt32(_rows[159]));
                        decu_moveSeat.Add(Convert.ToInt32(_rows[160]));
                        decu_toSeat.Add(Convert.ToInt32(_rows[161]));
                        decu_toOutRoom.Add(Convert.ToInt32(_rows[162]));
                        cnt++;
                    }
                    else //이번달
                    {
                        // A current-month row is compared only with previous-month rows already
                        // stored. The result therefore depends on the sorted view yielding the
                        // previous month's rows before the current month's.
                        for (int j = 0; j < datelist_lastmonthevl.Count; j++)
                        {
                            // The match is on the full, untrimmed text of items 2 and 3.
                            if (_rows[2].ToString() == datelist_lastmonthevl[j] && //생년월일 같고
                               _rows[3].ToString() == namelist_lastmonthevl[j]) //이름같고
                            {
                                // With m_이전환자평가표적용경우전달비교에서제외할것인지 true, only rows with item 5 "2"
                                // are compared. With it false, every value except "1" is compared,
                                // so item 5 "3" counts only when the flag is false.
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 == true && _rows[5].ToString() == "2" ||
                                    m_이전환자평가표적용경우전달비교에서제외할것인지 == false && _rows[5].ToString() != "1")
                                {
                                    // Both months need at least one of the four scores at 3 or
                                    // more. For example, previous 2,3,1,0 with current 1,1,4,2
                                    // qualifies; previous 2,2,2,2 does not, whatever the current
                                    // values.
                                    if ((Convert.ToInt32(psyc_positionChanges[j]) >= 3 ||
                                        Convert.ToInt32(psyc_moveSeat[j]) >= 3 ||
                                        Convert.ToInt32(psyc_toSeat[j]) >= 3 ||
                                        Convert.ToInt32(psyc_toOutRoom[j]) >= 3) &&
                                        (Convert.ToInt32(_rows[67]) >= 3 ||
                                        Convert.ToInt32(_rows[68]) >= 3 ||
                                        Convert.ToInt32(_rows[69]) >= 3 ||
                                        Convert.ToInt32(_rows[70]) >= 3))
                                        {
                                        // Item 1 of the current row, trimmed, is added once for
                                        // each qualifying current row.
                                        _listHighName.Add(_rows[1].ToString().Trim());

                                        total += 1;

                                        // The row counts as new when the four items summed to zero
                                        // last month and sum to 1 or more now. For example,
                                        // previous 0,0,0,0 with current 0,1,0,0 also adds the name
                                        // to _listNewHighName.
                                        if (decu_positionChanges[j] + decu_moveSeat[j] + decu_toSeat[j] + decu_toOutRoom[j] == 0 &&
                                            (Convert.ToInt32(_rows[159].ToString()) + Convert.ToInt32(_rows[160].ToString()) + Convert.ToInt32(_rows[161].ToString()) + Convert.ToInt32(_rows[162].ToString()) >= 1))
                                        {
                                            _listNewHighName.Add(_rows[1].ToString().Trim());
                                            highObject += 1;
                                        }
                                    }
                                    // The search stops at the first stored entry that matches
                                    // items 2 and 3 once the item 5 test passes, so later
                                    // previous-month entries for the same person are never
                                    // compared.
                                    break;
                                }
                            }
                        }

                    }
                }
                if (total == 0) total = 1;
            }

            return result;
        }

        /// <summary>
        /// Runs the same two-month matching as GetProprietyEstimate_newhigh. For each current row
        /// that passes both the high and the new test, it adds two display rows: the previous
        /// month's first, then the current month's.
        /// </summary>
        public DataTable ProprietyEstimate_newhighDetail(string _year, string _month)
        {
            DataTable result = new DataTable();

            string year = _year;
            string year_a, year_b, month_a, month_b;
            year_b = Convert.ToInt32(_year).ToString("0###");
            month_b = Convert.ToInt32(_month).ToString("0#");
            // Same padding and January rollover as GetProprietyEstimate_newhigh: _month "1" makes
            // year_a one less than _year and sets month_a to "12".
            month_a = (Convert.ToInt32(_month) - 1).ToString("0#");
            if (month_a == "00")
            {
                year_a = (Convert.ToInt32(_year) - 1).ToString("0###");
                month_a = "12";
            }
            else
            {
                year_a = Convert.ToInt32(_year).ToString("0###");
            }

            int total = 0;
            int highObject = 0;
            int cnt = 0;
            List<string> datelist_lastmonthevl = new List<string>();
            List<string> namelist_lastmonthevl = new List<string>();
            List<string> idlist_lastmonthevl = new List<string>();
            List<int> psyc_positionChanges = new List<int>();
            List<int> psyc_moveSeat = new List<int>();
            List<int> psyc_toSeat = new List<int>();
            List<int> psyc_toOutRoom = new List<int>();
            List<int> decu_positionChanges = new List<int>();
            List<int> decu_moveSeat = new List<int>();
            List<int> decu_toSeat = new List<int>();
            List<int> decu_toOutRoom = new List<int>();

            // Text range over the two fixed-width months, with the same 1-based Substring as the
            // other methods.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + year_a + month_a
                + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + year_b + month_b + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            //=============datatable(disp대상뽑기)
            result.Columns.Add("이름");
            // Eleven columns: after 이름 come 생년월일, then 달 for the month label, four columns for
            // items 67 to 70 in that order, and four for items 159 to 162.
            result.Columns.Add("생년월일");
            result.Columns.Add("달");
            result.Columns.Add("체위변경");
            result.Columns.Add("일어나앉기");
            result.Columns.Add("옮겨앉기");
            result.Columns.Add("방 밖으로 나오기");
            result.Columns.Add("압박궤양1단계");
            result.Columns.Add("압박궤양2단계");
            result.Columns.Add("압박궤양3단계");
            result.Columns.Add("압박궤양4단계");


            //I.지난달평가리스트 뽑기
            string tempyearmonth = "";
            // An empty view returns the table with its columns and no rows.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useCheck = GetNoUsedData(tb_SAMData, 1);

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow _row = tb_SAMData.DefaultView[i].Row;
                    object[] _rows = _row.ItemArray;
                    tempyearmonth = _rows[215].ToString().Substring(9, 4);

                    if (useCheck[i] == 1) 
                        continue;

                    // The filter leaves only two months, so the month characters alone separate
                    // the previous month from the current one.
                    if (_rows[215].ToString().Substring(13, 2) == month_a) //지난달
                    {
                        //database field. vb버전순서 자체를 채용함.
                        idlist_lastmonthevl.Add(_rows[1].ToString());
                        // The ten lists grow together, so index j reads one previous-month row
                        // across all of them.
                        datelist_lastmonthevl.Add(_rows[2].ToString());
                        namelist_lastmonthevl.Add(_rows[3].ToString());
                        psyc_positionChanges.Add(Convert.ToInt32(_rows[67]));
                        psyc_moveSeat.Add(Convert.ToInt32(_rows[68]));
                        psyc_toSeat.Add(Convert.ToInt32(_rows[69]));
                        psyc_toOutRoom.Add(Convert.ToInt32(_rows[70]));
                        decu_positionChanges.Add(Convert.ToInt32(_rows[159]));
                        decu_moveSeat.Add(Convert.ToInt32(_rows[160]));
                        decu_toSeat.Add(Convert.ToInt32(_rows[161]));
                        decu_toOutRoom.Add(Convert.ToInt32(_rows[162]));
                    }
                    else //이번달
                    {
                        // Only previous-month rows stored earlier in the view are searched, so the
                        // view's order decides which matches can be found.
                        for (int j = 0; j < datelist_lastmonthevl.Count; j++)
                        {
                            if (_rows[2].ToString() == datelist_lastmonthevl[j] && //생년월일 같고
                               _rows[3].ToString() == namelist_lastmonthevl[j]) //이름같고
                            {
                                // The item 5 test depends on the flag, as in
                                // GetProprietyEstimate_newhigh.
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 == true && _rows[5].ToString() == "2" ||
                                    m_이전환자평가표적용경우전달비교에서제외할것인지 == false && _rows[5].ToString() != "1")
                                {
                                    // At least one of items 67 to 70 must be 3 or more in both
                                    // months.
                                    if ((Convert.ToInt32(psyc_positionChanges[j]) >= 3 ||
                                        Convert.ToInt32(psyc_moveSeat[j]) >= 3 ||
                                        Convert.ToInt32(psyc_toSeat[j]) >= 3 ||
                                        Convert.ToInt32(psyc_toOutRoom[j]) >= 3) &&
                                        (Convert.ToInt32(_rows[67]) >= 3 ||
                                        Convert.ToInt32(_rows[68]) >= 3 ||
                                        Convert.ToInt32(_rows[69]) >= 3 ||
                                        Convert.ToInt32(_rows[70]) >= 3))
                                    {
                                        // Items 159 to 162 must sum to zero in the previous month
                                        // and to 1 or more in the current month.
                                        if (decu_positionChanges[j] + decu_moveSeat[j] + decu_toSeat[j] + decu_toOutRoom[j] == 0 &&
                                            (Convert.ToInt32(_rows[159].ToString()) + Convert.ToInt32(_rows[160].ToString()) + Convert.ToInt32(_rows[161].ToString()) + Convert.ToInt32(_rows[162].ToString()) >= 1))
                                        {
                                            // depth1List collects the current month's cells and
                                            // depth2List the previous month's, each in column
                                            // order after 이름 and 생년월일.
                                            List<string> depth1List = new List<string>();
                                            List<string> depth2List = new List<string>();

                                            string ptName = _rows[1].ToString().Trim();
                                            // The first six characters of item 2 fill 생년월일 on both
                                            // rows; a shorter value throws.
                                            string ptBirth = _rows[2].ToString().Substring(0, 6);
                                            // Labels come from the integer month, so _month "03"
                                            // gives "3월" for the current row and "2월" for the
                                            // previous one. For month 1 the previous label is
                                            // "12월".
                                            depth1List.Add(Convert.ToInt32(_month).ToString() + "월");
                                            if (Convert.ToInt32(_month) == 1)
                                                depth2List.Add("12월");
                                            else
                                                 depth2List.Add((Convert.ToInt32(_month)-1).ToString() + "월");
                                            highObject += 1;

                                            // The current month's items 67 to 70 are labelled with
                                            // the same scale used elsewhere. A code with no case
                                            // adds nothing, which moves every later value one
                                            // column left and leaves the last column empty.
                                            switch (Convert.ToInt32(_rows[67]))
                                            {
                                                case 0: depth1List.Add("완전 자립"); break;
                                                case 1: depth1List.Add("감독 필요"); break;
                                                case 2: depth1List.Add("약간의 도움"); break;
                                                case 3: depth1List.Add("상당한 도움"); break;
                                                case 4: depth1List.Add("전적인 도움"); break;
                                                case 8: depth1List.Add("행위 발생안함"); break;
                                            }
                                            switch (Convert.ToInt32(_rows[68]))
                                            {
                                                case 0: depth1List.Add("완전 자립"); break;
                                                case 1: depth1List.Add("감독 필요"); break;
                                                case 2: depth1List.Add("약간의 도움"); break;
                                                case 3: depth1List.Add("상당한 도움"); break;
                                                case 4: depth1List.Add("전적인 도움"); break;
                                                case 8: depth1List.Add("행위 발생안함"); break;
                                            }
                                            switch (Convert.ToInt32(_rows[69]))
                                            {
                                                case 0: depth1List.Add("완전 자립"); break;
                                                case 1: depth1List.Add("감독 필요"); break;
                                                case 2: depth1List.Add("약간의 도움"); break;
                                                case 3: depth1List.Add("상당한 도움"); break;
                                                case 4: depth1List.Add("전적인 도움"); break;
                                                case 8: depth1List.Add("행위 발생안함"); break;
                                            }
                                            switch (Convert.ToInt32(_rows[70]))
                                            {
                                                case 0: depth1List.Add("완전 자립"); break;
                                                case 1: depth1List.Add("감독 필요"); break;
                                                case 2: depth1List.Add("약간의 도움"); break;
                                                case 3: depth1List.Add("상당한 도움"); break;
                                                case 4: depth1List.Add("전적인 도움"); break;
                                                case 8: depth1List.Add("행위 발생안함"); break;
                                            }


                                            // The previous month's stored codes for items 67 to
                                            // 70, labelled in the same order.
                                            switch (psyc_positionChanges[j])
                                            {
                                                case 0: depth2List.Add("완전 자립"); break;
                                                case 1: depth2List.Add("감독 필요"); break;
                                                case 2: depth2List.Add("약간의 도움"); break;
                                                case 3: depth2List.Add("상당한 도움"); break;
                                                case 4: depth2List.Add("전적인 도움"); break;
                                                case 8: depth2List.Add("행위 발생안함"); break;
                                            }
                                            switch (psyc_moveSeat[j])
                                            {
                                                case 0: depth2List.Add("완전 자립"); break;
                                                case 1: depth2List.Add("감독 필요"); break;
                                                case 2: depth2List.Add("약간의 도움"); break;
                                                case 3: depth2List.Add("상당한 도움"); break;
                                                case 4: depth2List.Add("전적인 도움"); break;
                                                case 8: depth2List.Add("행위 발생안함"); break;
                                            }
                                            switch (psyc_toSeat[j])
                                            {
                                                case 0: depth2List.Add("완전 자립"); break;
                                                case 1: depth2List.Add("감독 필요"); break;
                                                case 2: depth2List.Add("약간의 도움"); break;
                                                case 3: depth2List.Add("상당한 도움"); break;
                                                case 4: depth2List.Add("전적인 도움"); break;
                                                case 8: depth2List.Add("행위 발생안함"); break;
                                            }
                                            switch (psyc_toOutRoom[j])
                                            {
                                                case 0: depth2List.Add("완전 자립"); break;
                                                case 1: depth2List.Add("감독 필요"); break;
                                                case 2: depth2List.Add("약간의 도움"); break;
                                                case 3: depth2List.Add("상당한 도움"); break;
                                                case 4: depth2List.Add("전적인 도움"); break;
                                                case 8: depth2List.Add("행위 발생안함"); break;
                                            }

                                            // Items 159 to 162 go into the table as raw text,
                                            // without labels.
                                            depth1List.Add( _rows[159].ToString());
                                            depth1List.Add( _rows[160].ToString());
                                            depth1List.Add( _rows[161].ToString());
                                            depth1List.Add( _rows[162].ToString());

                                            // The previous month's values for the same four items,
                                            // taken from the ints stored for entry j.
                                            depth2List.Add( decu_positionChanges[j].ToString());
                                            depth2List.Add( decu_moveSeat[j].ToString());
                                            depth2List.Add( decu_toSeat[j].ToString());
                                            depth2List.Add( decu_toOutRoom[j].ToString());

                                            cnt++;

                                            // The previous-month row goes in first. The offset z +
                                            // 2 skips the two identity columns, so the nine list
                                            // entries fill columns 2 to 10.
                                            DataRow newdr = result.NewRow();
                                            newdr[0] = ptName;
                                            newdr[1] = ptBirth;
                                            for (int z = 0; z < depth2List.Count; z++)
                                            {
                                                newdr[z + 2] = depth2List[z];
                                            }

                                            result.Rows.Add(newdr);
                                            // A new DataRow is needed for the current month,
                                            // because a row already added to Rows cannot be added
                                            // again.
                                            newdr = result.NewRow();
                                            newdr[0] = ptName;
                                            newdr[1] = ptBirth;
                                            for (int z = 0; z < depth1List.Count; z++)
                                            {
                                                newdr[z + 2] = depth1List[z];
                                            }
                                            result.Rows.Add(newdr);

                                        }
                                    }
                                    // Stops at the first stored entry that passes the item 5 test,
                                    // so each current row yields at most one pair of rows.
                                    break;
                                }
                            }
                        }

                    }
                }
            }
            // Rows come out in view order, two per qualifying person: the previous month first,
            // then the current month.
            return result;
        }
    }
}
