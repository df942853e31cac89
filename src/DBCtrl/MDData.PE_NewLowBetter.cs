/*
 * Compares each resident's evaluation rows for a month with the previous month's rows in
 * tb_SAMData and sorts residents into result lists or a table. Each method filters and sorts the
 * table's shared DefaultView to a two-month window and asks GetNoUsedData which view positions to
 * skip. It then walks the view once, storing previous-month rows in parallel lists and matching
 * later rows against them on columns 2 and 3. The low-activity methods flag new pressure-ulcer
 * counts; GetProprietyEstimate_better classifies changes in ulcer count and stage. All three leave
 * the view's filter and sort in place for later users of tb_SAMData.DefaultView.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Finds residents whose four activity codes (columns 67–70) are below 3 in both months,
        /// adding them to _listLowName. Those who also had no stage counts (columns 159–162) last
        /// month but at least one now go to _listNewLowName as well. Names are appended to the
        /// caller's lists, which are never cleared here, so reusing a list or matching several
        /// current rows for one person adds duplicates.
        /// </summary>
        public string GetProprietyEstimate_newlow(string _year, string _month, ref List<string> _listNewLowName, ref List<string> _listLowName)
        {
            //변수
            string returnValue = "";
            int cnt = 0;
            int cnt_low = 0;
            int cnt_new = 0;

            //날짜 구하기
            string plusYear = _year;
            // The "0###" format pads the year to four digits, e.g. 2024 gives "2024", so it
            // compares correctly as text against the stored yyyyMM. Convert.ToInt32 throws
            // FormatException on non-numeric input.
            string plusMonthYear = Convert.ToInt32(_year).ToString("0###");
            string preYear;
            string plusMonth = Convert.ToInt32(_month).ToString("0#");
            // Month "3" gives "02"; month "1" gives "00", which the next test turns into December
            // of the previous year.
            string preMonth = (Convert.ToInt32(_month) - 1).ToString("0#");
            // Example: _year "2024", _month "1" gives preYear "2023", preMonth "12", so the window
            // runs from "202312" to "202401".
            if (preMonth == "00")
            {
                preYear = (Convert.ToInt32(_year) - 1).ToString("0###");
                preMonth = "12";
            }
            else
                preYear = Convert.ToInt32(_year).ToString("0###");

            // These lists are parallel: index j in every list describes the same previous-month
            // row. ListName_cur holds column 3 of that previous-month row and is matched against
            // column 3 of the current row.
            List<string> ListName_pre = new List<string>();
            List<string> ListBirth_pre = new List<string>();
            List<int> ListOrdChang_pre = new List<int>();
            List<int> ListOrdIleo_pre = new List<int>();
            List<int> ListOrdOmgi_pre = new List<int>();
            List<int> ListOrdMeog_pre = new List<int>();
            List<int> ListStoperOne_pre = new List<int>();
            List<int> ListStoperTwo_pre = new List<int>();
            List<int> ListStoperThree_pre = new List<int>();
            List<int> ListStoperFour_pre = new List<int>();
            List<string> ListName_cur = new List<string>();
            string curName = "";
            string curYM = "";

            //실행==============================
            DataView dvSAM = tb_SAMData.DefaultView;
            // In a DataColumn expression Substring is 1-based, so start 10, length 6 reads the
            // same characters the loop takes with Substring(9, 4) for the year and Substring(13,
            // 2) for the month. Fixed-width yyyyMM text compares in date order, so the range keeps
            // just the previous and the requested month, both ends included.
            dvSAM.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + preYear + preMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + plusMonthYear + plusMonth + "'";
            DataView dvSam1 = tb_SAMData.DefaultView;
            // DefaultView returns the same DataView object each time, so this sort and the filter
            // above apply to one view. The loop below indexes that same view.
            dvSam1.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string recordDay = "";
            // With no rows in the window, both ref lists are left untouched and the method returns
            // an empty string.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                //지워야할 행 결정
                int[] arrCheckingPreData = GetNoUsedData(tb_SAMData, 1);
                // Position i indexes both the filtered, sorted view and arrCheckingPreData, so the
                // array must line up with the view as it is configured above. An entry of 1 drops
                // that row from both storing and matching.
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    // Columns are read by position from ItemArray, not by name, so the column
                    // layout of tb_SAMData must not change.
                    DataRow drRow = tb_SAMData.DefaultView[i].Row;
                    object[] objAry = drRow.ItemArray;
                    recordDay = objAry[215].ToString().Substring(9, 4);

                    //노 유즈가 체크되어 있지 않아야 한다(마지막 평가 결과)
                    if (arrCheckingPreData[i] == 1)
                        continue;
                    //이전 달의 자료
                    if (objAry[215].ToString().Substring(13, 2) == preMonth)
                    {
                        // The month alone is enough to tell the previous month apart, because the
                        // window holds exactly two consecutive months ("12" against "01" across a
                        // year end). Rows from the previous month are stored so that later rows
                        // can look them up by index j.
                        ListName_pre.Add(objAry[1].ToString());
                        ListBirth_pre.Add(objAry[2].ToString());
                        ListName_cur.Add(objAry[3].ToString());
                        ListOrdChang_pre.Add(Convert.ToInt32(objAry[67]));
                        ListOrdIleo_pre.Add(Convert.ToInt32(objAry[68]));
                        ListOrdOmgi_pre.Add(Convert.ToInt32(objAry[69]));
                        ListOrdMeog_pre.Add(Convert.ToInt32(objAry[70]));
                        ListStoperOne_pre.Add(Convert.ToInt32(objAry[159]));
                        ListStoperTwo_pre.Add(Convert.ToInt32(objAry[160]));
                        ListStoperThree_pre.Add(Convert.ToInt32(objAry[161]));
                        ListStoperFour_pre.Add(Convert.ToInt32(objAry[162]));
                        cnt++;
                    }
                    else
                    {
                        // This linear search only sees previous-month rows already stored. A
                        // current-month row visited before its previous-month row in the sorted
                        // view finds no match and is skipped.
                        for (int j = 0; j < ListBirth_pre.Count; j++)
                        {
                            //사용자 차트번호로 비교
                            if (objAry[2].ToString() == ListBirth_pre[j] && objAry[3].ToString() == ListName_cur[j])
                            {
                                // The column-5 test uses only the current row. If it fails for one
                                // j it fails for every j, so the row produces nothing. If the flag
                                // is set, column 5 must be "2"; if it is clear, any value except
                                // "1" passes.
                                if ((m_이전환자평가표적용경우전달비교에서제외할것인지 && objAry[5].ToString() == "2") || (m_이전환자평가표적용경우전달비교에서제외할것인지 == false && objAry[5].ToString() != "1"))
                                {
                                    //이전달이 일어나 앉기 옮겨 앉기 2 이하 (3단계는 포함이 되야 하고 전이 이하 애들이 포함되어야 한다.)
                                    if (Convert.ToInt32(ListOrdChang_pre[j]) < 3 && Convert.ToInt32(ListOrdIleo_pre[j]) < 3 && Convert.ToInt32(ListOrdOmgi_pre[j]) < 3 && Convert.ToInt32(ListOrdMeog_pre[j]) < 3)
                                    {
                                        //이번달 일어나 앉기 옮겨 앉기 2 이하
                                        if ((Convert.ToInt32(objAry[67]) < 3 && Convert.ToInt32(objAry[68]) < 3 && Convert.ToInt32(objAry[69]) < 3 && Convert.ToInt32(objAry[70]) < 3))
                                        {
                                            // Example: previous codes (2,1,0,2) and current
                                            // (1,1,2,0) qualify. A single code of 3 or more in
                                            // either month excludes the resident. The name is
                                            // taken from the current row's column 1 with spaces
                                            // trimmed.
                                            _listLowName.Add(objAry[1].ToString().Trim());
                                            cnt_low++;
                                            // 욕창이 새로 생겼거나
                                            if ((ListStoperOne_pre[j] + ListStoperTwo_pre[j] + ListStoperThree_pre[j] + ListStoperFour_pre[j]) == 0 && Convert.ToInt32(objAry[159].ToString()) + Convert.ToInt32(objAry[160].ToString()) + Convert.ToInt32(objAry[161].ToString()) + Convert.ToInt32(objAry[162].ToString()) >= 1)
                                            {
                                                    // Example: previous stage counts (0,0,0,0) and
                                                    // current (0,1,0,0) count as new. This nests inside
                                                    // the low test, so every name added here was also
                                                    // just added to _listLowName.
                                                    _listNewLowName.Add(objAry[1].ToString().Trim());
                                                    cnt_new++;
                                            }
                                        }
                                    }
                                    // Once a stored entry passes the column-5 rule, the search
                                    // stops even if the code tests failed. Any later stored entry
                                    // for the same person is never consulted.
                                    break;
                                }
                            }
                        }
                    }
                }
                if (cnt_low == 0)
                    cnt_low = 1;
            }

            // The string result is always empty; results reach the caller only through the two ref
            // lists.
            return returnValue;
        }

        /// <summary>
        /// Uses the same matching and the same "low in both months, stage counts newly present"
        /// rule as GetProprietyEstimate_newlow. Each qualifying resident adds two table rows: first
        /// the previous month, then the requested month. Codes are shown as text labels and stage
        /// counts as numbers. Residents who are low in both months but have no new stage count add
        /// no rows.
        /// </summary>
        public DataTable ProprietyEstimate_newlowDetail(string _year, string _month)
        {
            // Columns added by name only default to string type, so every cell below is stored as
            // text.
            DataTable returnTable = new DataTable();

            //변수
            int cnt = 0;
            int cnt_new = 0;

            //날짜 구하기
            string plusYear = _year;
            string plusMonthYear = Convert.ToInt32(_year).ToString("0###");
            string preYear;
            string plusMonth = Convert.ToInt32(_month).ToString("0#");
            // Same rollover as the other methods: month "1" gives "00", then December of the year
            // before.
            string preMonth = (Convert.ToInt32(_month) - 1).ToString("0#");
            if (preMonth == "00")
            {
                preYear = (Convert.ToInt32(_year) - 1).ToString("0###");
                preMonth = "12";
            }
            else
                preYear = Convert.ToInt32(_year).ToString("0###");

            List<string> ListName_pre = new List<string>();
            List<string> ListBirth_pre = new List<string>();
            List<int> ListOrdChang_pre = new List<int>();
            List<int> ListOrdIleo_pre = new List<int>();
            List<int> ListOrdOmgi_pre = new List<int>();
            List<int> ListOrdMeog_pre = new List<int>();
            List<int> ListStoperOne_pre = new List<int>();
            List<int> ListStoperTwo_pre = new List<int>();
            List<int> ListStoperThree_pre = new List<int>();
            List<int> ListStoperFour_pre = new List<int>();
            List<string> ListName_cur = new List<string>();
            string curYM = "";

            //실행==============================
            tb_SAMData.DefaultView.RowFilter = "";
            DataView dvSAM = tb_SAMData.DefaultView;
            // Same two-month yyyyMM window as GetProprietyEstimate_newlow. It replaces the empty
            // filter set just above.
            dvSAM.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + preYear + preMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + plusMonthYear + plusMonth + "'";
            DataView dvSam1 = tb_SAMData.DefaultView;
            // This sorts the same DefaultView object that carries the filter, so the loop sees
            // filtered rows in this order.
            dvSam1.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string recordDay = "";

            // The row layout is positional: 0 name, 1 first six characters of column 2, 2 month
            // label, 3–6 labels for columns 67–70, 7–10 counts from columns 159–162. The rows
            // below fill cells with dr[n + 2], so a new column must keep this order.
            returnTable.Columns.Add("이름");
            returnTable.Columns.Add("생년월일");
            returnTable.Columns.Add("달");
            returnTable.Columns.Add("체위변경");
            returnTable.Columns.Add("일어나앉기");
            returnTable.Columns.Add("옮겨앉기");
            returnTable.Columns.Add("방 밖으로 나오기");
            returnTable.Columns.Add("압박궤양1단계");
            returnTable.Columns.Add("압박궤양2단계");
            returnTable.Columns.Add("압박궤양3단계");
            returnTable.Columns.Add("압박궤양4단계");

            // An empty window returns the table with its eleven columns and no rows.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                #region record

                //지워야할 행 결정
                int[] arrCheckingPreData = GetNoUsedData(tb_SAMData, 1);
                // As in the other methods, view position i also indexes arrCheckingPreData;
                // entries of 1 are skipped.
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow drRow = tb_SAMData.DefaultView[i].Row;
                    object[] objAry = drRow.ItemArray;
                    recordDay = objAry[215].ToString().Substring(9, 4);

                    //노 유즈가 체크되어 있지 않아야 한다(마지막 평가 결과)
                    if (arrCheckingPreData[i] == 1)
                        continue;
                    //이전 달의 자료
                    if (objAry[215].ToString().Substring(13, 2) == preMonth)
                    {
                        // Previous-month values are stored by index j for lookup by later rows of
                        // the requested month.
                        ListName_pre.Add(objAry[1].ToString());
                        ListBirth_pre.Add(objAry[2].ToString());
                        ListName_cur.Add(objAry[3].ToString());
                        ListOrdChang_pre.Add(Convert.ToInt32(objAry[67]));
                        ListOrdIleo_pre.Add(Convert.ToInt32(objAry[68]));
                        ListOrdOmgi_pre.Add(Convert.ToInt32(objAry[69]));
                        ListOrdMeog_pre.Add(Convert.ToInt32(objAry[70]));
                        ListStoperOne_pre.Add(Convert.ToInt32(objAry[159]));
                        ListStoperTwo_pre.Add(Convert.ToInt32(objAry[160]));
                        ListStoperThree_pre.Add(Convert.ToInt32(objAry[161]));
                        ListStoperFour_pre.Add(Convert.ToInt32(objAry[162]));
                        cnt++;
                    }
                    else
                    {
                        // Only previous-month rows already stored can match, so the sort order
                        // must place them first for a match to happen.
                        for (int j = 0; j < ListBirth_pre.Count; j++)
                        {
                            //사용자 차트번호로 비교
                            if (objAry[2].ToString() == ListBirth_pre[j] && objAry[3].ToString() == ListName_cur[j])
                            {
                                // The column-5 rule depends only on the current row. On failure no
                                // j matches; on success the search stops after this entry.
                                if ((m_이전환자평가표적용경우전달비교에서제외할것인지 && objAry[5].ToString() == "2") || (m_이전환자평가표적용경우전달비교에서제외할것인지 == false && objAry[5].ToString() != "1"))
                                {
                                    //이전달이 일어나 앉기 옮겨 앉기 2 이하 (3단계는 포함이 되야 하고 전이 이하 애들이 포함되어야 한다.)
                                    if (Convert.ToInt32(ListOrdChang_pre[j]) < 3 && Convert.ToInt32(ListOrdIleo_pre[j]) < 3 && Convert.ToInt32(ListOrdOmgi_pre[j]) < 3 && Convert.ToInt32(ListOrdMeog_pre[j]) < 3)
                                    {
                                        //이번달 일어나 앉기 옮겨 앉기 2 이하
                                        if ((Convert.ToInt32(objAry[67]) < 3 && Convert.ToInt32(objAry[68]) < 3 && Convert.ToInt32(objAry[69]) < 3 && Convert.ToInt32(objAry[70]) < 3))
                                        {
                                            // 욕창이 새로 생겼거나
                                            if ((ListStoperOne_pre[j] + ListStoperTwo_pre[j] + ListStoperThree_pre[j] + ListStoperFour_pre[j]) == 0 && Convert.ToInt32(objAry[159].ToString()) + Convert.ToInt32(objAry[160].ToString()) + Convert.ToInt32(objAry[161].ToString()) + Convert.ToInt32(objAry[162].ToString()) >= 1)
                                            {
                                                // Despite the names, tempPre collects the requested
                                                // month's values from objAry and tempCur collects
                                                // the previous month's values from the stored lists
                                                // at j.
                                                List<string> tempPre = new List<string>();
                                                List<string> tempCur = new List<string>();
                                                string _name = objAry[1].ToString().Trim();
                                                // Only the first six characters of column 2 are
                                                // kept. Substring throws ArgumentOutOfRangeException
                                                // if the value is shorter than six characters.
                                                string _brith = objAry[2].ToString().Substring(0, 6);
                                                // Labels are not zero-padded: month "03" gives "3월"
                                                // here and "2월" for the previous row. Month 1 gives
                                                // "1월" and "12월".
                                                tempPre.Add(Convert.ToInt32(_month).ToString() + "월");
                                                if (Convert.ToInt32(_month) == 1)
                                                    tempCur.Add("12월");
                                                else
                                                    tempCur.Add((Convert.ToInt32(_month) - 1).ToString() + "월");

                                                cnt++;
                                                // Maps the code in column 67 to a label. A code
                                                // outside 0–4 and 8 adds no entry, which shifts
                                                // every later value one column left and leaves the
                                                // last column empty. Since both months passed the <
                                                // 3 test, only cases 0–2 can match a non-negative
                                                // code.
                                                switch (Convert.ToInt32(objAry[67]))
                                                {
                                                    case 0:
                                                        tempPre.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempPre.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempPre.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempPre.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempPre.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempPre.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Same mapping for column 68, the second activity
                                                // label of the requested-month row.
                                                switch (Convert.ToInt32(objAry[68]))
                                                {
                                                    case 0:
                                                        tempPre.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempPre.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempPre.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempPre.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempPre.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempPre.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Same mapping for column 69, the third activity
                                                // label of the requested-month row.
                                                switch (Convert.ToInt32(objAry[69]))
                                                {
                                                    case 0:
                                                        tempPre.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempPre.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempPre.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempPre.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempPre.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempPre.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Same mapping for column 70, the fourth activity
                                                // label of the requested-month row.
                                                switch (Convert.ToInt32(objAry[70]))
                                                {
                                                    case 0:
                                                        tempPre.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempPre.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempPre.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempPre.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempPre.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempPre.Add("행위 발생안함");
                                                        break;
                                                }
                                                // The previous month's codes come from the stored
                                                // lists at index j and are mapped the same way into
                                                // tempCur, in the same column order.
                                                switch (ListOrdChang_pre[j])
                                                {
                                                    case 0:
                                                        tempCur.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempCur.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempCur.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempCur.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempCur.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempCur.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Second stored previous-month code, matching column
                                                // 68 of the current row.
                                                switch (ListOrdIleo_pre[j])
                                                {
                                                    case 0:
                                                        tempCur.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempCur.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempCur.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempCur.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempCur.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempCur.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Third stored previous-month code, matching column
                                                // 69 of the current row.
                                                switch (ListOrdOmgi_pre[j])
                                                {
                                                    case 0:
                                                        tempCur.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempCur.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempCur.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempCur.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempCur.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempCur.Add("행위 발생안함");
                                                        break;
                                                }
                                                // Fourth stored previous-month code, matching column
                                                // 70 of the current row.
                                                switch (ListOrdMeog_pre[j])
                                                {
                                                    case 0:
                                                        tempCur.Add("완전 자립");
                                                        break;
                                                    case 1:
                                                        tempCur.Add("감독 필요");
                                                        break;
                                                    case 2:
                                                        tempCur.Add("약간의 도움");
                                                        break;
                                                    case 3:
                                                        tempCur.Add("상당한 도움");
                                                        break;
                                                    case 4:
                                                        tempCur.Add("전적인 도움");
                                                        break;
                                                    case 8:
                                                        tempCur.Add("행위 발생안함");
                                                        break;
                                                }

                                                // The requested month's stage counts go in as the
                                                // raw text of columns 159–162. By the enclosing
                                                // test, at least one of them is 1 or more.
                                                tempPre.Add(objAry[159].ToString());
                                                tempPre.Add(objAry[160].ToString());
                                                tempPre.Add(objAry[161].ToString());
                                                tempPre.Add(objAry[162].ToString());
                                                // The previous month's stage counts come from the
                                                // stored integers. By the enclosing test they are
                                                // all 0 here.
                                                tempCur.Add(ListStoperOne_pre[j].ToString());
                                                tempCur.Add(ListStoperTwo_pre[j].ToString());
                                                tempCur.Add(ListStoperThree_pre[j].ToString());
                                                tempCur.Add(ListStoperFour_pre[j].ToString());
                                                cnt_new++;

                                                // The previous-month row is added first. When all
                                                // four codes map, tempCur holds 9 entries (label,
                                                // four codes, four counts) that fill cells 2 through
                                                // 10.
                                                DataRow dr1 = returnTable.NewRow();
                                                dr1[0] = _name;
                                                dr1[1] = _brith;
                                                for (int n = 0; n < tempCur.Count; n++)
                                                {
                                                    dr1[n + 2] = tempCur[n];
                                                }
                                                returnTable.Rows.Add(dr1);

                                                // The requested-month row follows, so the table
                                                // reads as consecutive pairs per resident: previous
                                                // month, then current month.
                                                DataRow dr2 = returnTable.NewRow();
                                                dr2[0] = _name;
                                                dr2[1] = _brith;
                                                for (int n = 0; n < tempPre.Count; n++)
                                                {
                                                    dr2[n + 2] = tempPre[n];
                                                }
                                                returnTable.Rows.Add(dr2);
                                            }
                                        }
                                    }
                                    // The first stored entry passing the column-5 rule ends the
                                    // search, whether or not rows were added.
                                    break;
                                }
                            }
                        }
                    }
                }
                #endregion record
            }

            // The returned table is filled in view order, and the view keeps the filter and sort
            // set above.
            return returnTable;
        }

        /// <summary>
        /// Looks at residents with at least one activity code of 3 or more in both months who had
        /// some stage count last month. It compares total stage count and highest stage between the
        /// months. A change that is not mixed appends the name to arrHigh. A pure improvement
        /// (fewer or lower, nothing higher or more) also appends to arrBetterHigh. Both lists are
        /// appended to, never cleared, and the string result is always empty.
        /// </summary>
        public string GetProprietyEstimate_better(string _curYear, string _curMonth, ref List<string> arrHigh, ref List<string> arrBetterHigh)
        {
            //변수
            string returnValue = "";

            //날짜 구하기
            string plusYear = _curYear;
            string plusMonthYear = Convert.ToInt32(_curYear).ToString("0###");
            string preYear;
            string plusMonth = Convert.ToInt32(_curMonth).ToString("0#");
            // Same month rollover as above: month "1" turns "00" into "12" of the previous year.
            string preMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            if (preMonth == "00")
            {
                preYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
                preMonth = "12";
            }
            else
                preYear = Convert.ToInt32(_curYear).ToString("0###");

            // These are the same parallel per-previous-row lists as in the other methods, with
            // ListName_cur declared earlier but filled the same way.
            List<string> ListName_pre = new List<string>();
            List<string> ListBirth_pre = new List<string>();
            List<string> ListName_cur = new List<string>();
            List<int> ListOrdChang_pre = new List<int>();
            List<int> ListOrdIleo_pre = new List<int>();
            List<int> ListOrdOmgi_pre = new List<int>();
            List<int> ListOrdMeog_pre = new List<int>();
            List<int> ListStoperOne_pre = new List<int>();
            List<int> ListStoperTwo_pre = new List<int>();
            List<int> ListStoperThree_pre = new List<int>();
            List<int> ListStoperFour_pre = new List<int>();
            string curName = "";
            string curYM = "";

            //실행==============================
            DataView dvSAM = tb_SAMData.DefaultView;
            // Same inclusive two-month yyyyMM window on characters 10–15 (1-based) of the column
            // at field index 215.
            dvSAM.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + preYear + preMonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + plusMonthYear + plusMonth + "'";
            DataView dvSam1 = tb_SAMData.DefaultView;
            dvSam1.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string recordDay = "";
            // With no rows in the window, arrHigh and arrBetterHigh are left unchanged.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                //지워야할 행 결정
                int[] arrCheckingPreData = GetNoUsedData(tb_SAMData, 1);
                // View position i indexes arrCheckingPreData as well; rows marked 1 are ignored
                // entirely.
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow drRow = tb_SAMData.DefaultView[i].Row;
                    object[] objAry = drRow.ItemArray;
                    recordDay = objAry[215].ToString().Substring(9, 4);

                    //노 유즈가 체크되어 있지 않아야 한다(마지막 평가 결과)
                    if (arrCheckingPreData[i] == 1)
                        continue;
                    //이전 달의 자료
                    if (objAry[215].ToString().Substring(13, 2) == preMonth)
                    {
                        // Unlike the other two methods, nothing is counted here; the row is only
                        // stored for lookup by index j.
                        ListName_pre.Add(objAry[1].ToString());
                        ListBirth_pre.Add(objAry[2].ToString());
                        ListName_cur.Add(objAry[3].ToString());
                        ListOrdChang_pre.Add(Convert.ToInt32(objAry[67]));
                        ListOrdIleo_pre.Add(Convert.ToInt32(objAry[68]));
                        ListOrdOmgi_pre.Add(Convert.ToInt32(objAry[69]));
                        ListOrdMeog_pre.Add(Convert.ToInt32(objAry[70]));
                        ListStoperOne_pre.Add(Convert.ToInt32(objAry[159]));
                        ListStoperTwo_pre.Add(Convert.ToInt32(objAry[160]));
                        ListStoperThree_pre.Add(Convert.ToInt32(objAry[161]));
                        ListStoperFour_pre.Add(Convert.ToInt32(objAry[162]));
                    }
                    else
                    {
                        // Matching uses column 2 and column 3 against rows stored earlier in the
                        // same pass.
                        for (int j = 0; j < ListBirth_pre.Count; j++)
                        {
                            //사용자 차트번호로 비교
                            if (objAry[2].ToString() == ListBirth_pre[j] && objAry[3].ToString() == ListName_cur[j])
                            {
                                // This is the same column-5 rule as the other methods; it reads
                                // only the current row, so a failure means no match at all.
                                if ((m_이전환자평가표적용경우전달비교에서제외할것인지 && objAry[5].ToString() == "2") || (m_이전환자평가표적용경우전달비교에서제외할것인지 == false && objAry[5].ToString() != "1"))
                                {
                                    //이전달 일어나 앉기 옮겨 앉기 3 이상
                                    if (   
                                        (Convert.ToInt32(ListOrdChang_pre[j]) >= 3
                                        || Convert.ToInt32(ListOrdIleo_pre[j]) >= 3
                                        || Convert.ToInt32(ListOrdOmgi_pre[j]) >= 3
                                        || Convert.ToInt32(ListOrdMeog_pre[j]) >= 3)
                                        )
                                    {
                                        //이번달 일어나 앉기 옮겨 앉기 3 이상
                                        if ((Convert.ToInt32(objAry[67]) >= 3 
                                            || Convert.ToInt32(objAry[68]) >= 3 
                                            || Convert.ToInt32(objAry[69]) >= 3 
                                            || Convert.ToInt32(objAry[70]) >= 3))
                                        {
                                            #region stopper Count

                                            // This is reached only when each month has at least
                                            // one code of 3 or more, the complement of the low
                                            // test. Example: previous (3,0,0,0) and current
                                            // (1,1,4,0).
                                            int countStoperOne_pre = Convert.ToInt32(ListStoperOne_pre[j]);
                                            int countStoperTwo_pre = Convert.ToInt32(ListStoperTwo_pre[j]);
                                            int countStoperThree_pre = Convert.ToInt32(ListStoperThree_pre[j]);
                                            int countStoperFour_pre = Convert.ToInt32(ListStoperFour_pre[j]);
                                            // A resident with no stage count last month is not
                                            // classified at all, whatever this month shows.
                                            int countStoper_pre = countStoperOne_pre + countStoperTwo_pre + countStoperThree_pre + countStoperFour_pre;
                                            if (countStoper_pre > 0)
                                            {
                                                // The current month's stage counts come from columns
                                                // 159–162 of the row being visited.
                                                int countStoperOne = Convert.ToInt32(objAry[159]);
                                                int countStoperTwo = Convert.ToInt32(objAry[160]);
                                                int countStoperThree = Convert.ToInt32(objAry[161]);
                                                int countStoperFour = Convert.ToInt32(objAry[162]);
                                                int countStoper = countStoperOne  + countStoperTwo + countStoperThree + countStoperFour;
                                                // These hold the highest stage with a non-zero
                                                // count, 4 down to 1, and stay 0 when every count is
                                                // zero.
                                                int countStopValuePre = 0;
                                                int countStopValueCur = 0;

                                                // Example: previous counts (1,0,1,0) give
                                                // countStopValuePre 3 and countStoper_pre 2.
                                                if (countStoperFour_pre > 0)
                                                    countStopValuePre = 4;
                                                else if (countStoperThree_pre > 0)
                                                    countStopValuePre = 3;
                                                else if (countStoperTwo_pre > 0)
                                                    countStopValuePre = 2;
                                                else if (countStoperOne_pre > 0)
                                                    countStopValuePre = 1;

                                                // Example: current counts (1,0,0,0) give
                                                // countStopValueCur 1 and countStoper 1. All zeros
                                                // leave 0.
                                                if (countStoperFour > 0)
                                                    countStopValueCur = 4;
                                                else if (countStoperThree > 0)
                                                    countStopValueCur = 3;
                                                else if (countStoperTwo > 0)
                                                    countStopValueCur = 2;
                                                else if (countStoperOne > 0)
                                                    countStopValueCur = 1;
                                                // isHigh marks fewer counts or a lower top stage;
                                                // isLow marks more counts or a higher top stage.
                                                // Both can be true at once.
                                                bool isHigh = false;
                                                bool isLow = false;
                                                //압창개수도 늘리고 단계도 낮추면 불명확
                                                if (countStoper_pre > countStoper || countStopValuePre > countStopValueCur)
                                                    isHigh = true;

                                                // Example: previous (0,1,0,0) and current (2,0,0,0)
                                                // set both flags, since the top stage fell from 2 to
                                                // 1 while the total rose from 1 to 2.
                                                if (countStoper_pre < countStoper || countStopValuePre < countStopValueCur)
                                                    isLow = true;
                                                // Only the mixed case is left out, so arrHigh also
                                                // gets residents whose count and top stage are
                                                // unchanged, and those that only worsened.
                                                if (!(isHigh && isLow))
                                                    arrHigh.Add(objAry[1].ToString().Trim()); //높음

                                                // Example: previous (1,0,1,0) and current (1,0,0,0),
                                                // or any current row with all counts zero, sets
                                                // isHigh alone and adds the name here as well as to
                                                // arrHigh.
                                                if (isHigh && isLow == false)
                                                {
                                                    arrBetterHigh.Add(objAry[1].ToString().Trim()); //개선높음
                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    break;//사람을 찾았으면 빠져
                                }
                            }
                        }
                    }
                }
            }

            // The string result is always empty; callers read arrHigh and arrBetterHigh instead.
            return returnValue;
        }
    }
}
