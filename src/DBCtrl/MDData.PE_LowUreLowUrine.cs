/*
 * Sorts one month's assessment rows of tb_SAMData into patient lists for two care measures, and
 * builds a detail table for one of them. Each method filters and sorts the table's shared
 * DefaultView to the requested year and month, and gets a per-position skip array from
 * GetNoUsedData. It then walks the view, testing columns by their index in each row's ItemArray.
 * GetProprietyEstimate_lowure and ProprietyEstimate_lowureDetail apply the same tests, so the
 * detail table gets one row for each name the former adds to its urethral list. The filter and
 * sort stay on DefaultView after each method returns.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DradaRel.DBCtrl
{
    /// <summary>
    /// SAM Table processing
    /// modified date : 2009.06.22
    /// </summary>
    public partial class MDData
    {
        /// <summary>
        /// 요양병원 적정성 평가 요로관리 항목 대상 기준값 설정
        /// 작성일 : 2009.06.22
        /// </summary>
        /// <param name="_year"></param>
        /// <param name="_month"></param>
        /// <param name="_listUrethralName"></param>
        /// <param name="_listLowName"></param>
        /// <param name="_listExcep"></param>
        /// <returns></returns>
        public string GetProprietyEstimate_lowure(string _year, string _month, ref List<string> _listUrethralName ,ref List<string> _listLowName, ref List<string> _listExcep)
        {
            // Results reach the caller only through the three ref lists; the returned string is
            // never assigned after this line. The lists are appended to and never cleared, so
            // entries already in them are kept.
            string re = "";
            string year, month;
            year = _year;
            string tYear, tSAMKeyMonth;
            // The format "0###" pads to at least four digits and "0#" to two, so year "2009" and
            // month "6" give "2009" and "06", joined as the key "200906". Non-numeric input makes
            // Convert.ToInt32 throw before the view is touched.
            tYear = Convert.ToInt32(_year).ToString("0###");
            tSAMKeyMonth = Convert.ToInt32(_month).ToString("0#");
            int findUrethralCnt, findLowCnt, findExepCnt;
            findUrethralCnt = findLowCnt = findExepCnt = 0;
            string strUserName =  "";
            string tBirth = "";

            // dv and dv1 are the table's single DefaultView, so this filter and the sort below act
            // on one shared view. The loop reads that same view through tb_SAMData.DefaultView.
            DataView dv = tb_SAMData.DefaultView;
            // DataColumn expression Substring is one-based, so characters 10 to 15 of the key
            // column must equal the six-character year-month key; a key whose zero-based
            // characters 9 to 14 read "200906" passes for June 2009.
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + tYear + tSAMKeyMonth + "'";

            DataView dv1 = tb_SAMData.DefaultView;
            // Sorts by the key column ascending, then the columns named at field entries 1 and 2
            // ascending, then entry 4 descending. The skip array is read by view position, so its
            // entries are matched to rows in this order.
            dv1.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[1][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[2][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[4][1] + " DESC";

            strUserName = "";
            // When no row matches the month, the lists come back unchanged.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Fetched after the filter and sort are set; an entry of 1 at position i makes the
                // loop skip view row i.
                int[] aryIsUsedData = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = tb_SAMData.DefaultView[i].Row;
                    // Every test below addresses a column by its position in ItemArray, so the
                    // tests depend on the column order of tb_SAMData, not on column names.
                    object[] items = dr.ItemArray;
                    // Zero-based Substring(9, 4) takes characters 10 to 13 in one-based counting.
                    // It runs before the skip test, so a column 215 value shorter than 13
                    // characters throws ArgumentOutOfRangeException even on a row that would be
                    // skipped.
                    strUserName = items[215].ToString().Substring(9, 4);

                    if (aryIsUsedData[i] == 1)
                        continue; //반복입원자는 Skip

                    //대상자 기준 확인
                    if (items[73].ToString() != "3")
                    {
                        // Reached only when column 73 is not "3"; the detail table labels column
                        // 73 bowel control, with 3 meaning unable to control. The row must also
                        // have none of columns 97, 96 and 102 equal to "1", labelled there as
                        // quadriplegia, paraplegia and spinal cord injury. These are string
                        // comparisons, so a padded value such as " 1" does not match.
                        if ((items[97].ToString() != "1") && (items[96].ToString() != "1") && (items[102].ToString() != "1"))
                        {
                            // Columns 161 and 162, the stage 3 and stage 4 pressure ulcer values
                            // in the detail table, must both convert below 1. Convert.ToInt32
                            // throws on DBNull or non-numeric text, which ends the whole method.
                            if ((Convert.ToInt32(items[161]) < 1) && (Convert.ToInt32(items[162]) < 1))
                            {
                                // Drops a patient whose column 33 is "1" (labelled coma) and whose
                                // ten activity columns, 62 to 71, are all 4 or more. A row with
                                // column 33 "1" and column 62 at 3 still goes on. Because &&
                                // short-circuits, the ten conversions are skipped when column 33
                                // is not "1".
                                if (items[33].ToString() == "1" && Convert.ToInt32(items[62]) >= 4 && Convert.ToInt32(items[63]) >= 4 && Convert.ToInt32(items[64]) >= 4 && Convert.ToInt32(items[65]) >= 4 && Convert.ToInt32(items[66]) >= 4 && Convert.ToInt32(items[67]) >= 4 && Convert.ToInt32(items[68]) >= 4 && Convert.ToInt32(items[69]) >= 4 && Convert.ToInt32(items[70]) >= 4 && Convert.ToInt32(items[71]) >= 4)
                                {
                                    //제외
                                }
                                else
                                {
                                    //대상
                                    if (items[5].ToString() != "1")
                                    {
                                        // Rows whose column 5, the evaluation type, is not "1"
                                        // enter the low list under their trimmed column 1 value.
                                        // Nothing here removes repeats, so one value can appear
                                        // more than once.
                                        _listLowName.Add(items[1].ToString().Trim());
                                        findLowCnt++;


                                        //유치도뇨관 평가대상 추가
                                        if (items[81].ToString() == "1")
                                        {
                                            // The urethral list is a subset of the low list. A
                                            // name enters it only after entering the low list, and
                                            // only when column 81 (labelled catheter insertion) is
                                            // "1".
                                            _listUrethralName.Add(items[1].ToString().Trim());
                                            findUrethralCnt++;
                                        }

                                    }
                                    else
                                    {
                                        // A row that passes every test but has column 5 equal to
                                        // "1" goes to the exception list instead of the low list.
                                        _listExcep.Add(items[1].ToString().Trim());
                                        findExepCnt++;
                                    }
                                    continue;
                                }
                            }
                        }
                    }
                    if (findLowCnt == 0)
                        findLowCnt = 1;
                }
            }

            return re;
        }

        /// <summary>
        /// Builds a display table for the month with one row for each patient who passes the same
        /// tests as GetProprietyEstimate_lowure, with column 5 not "1" and column 81 equal to "1".
        /// Coded values become Korean labels. It does not take the key substring per row, so short
        /// key values do not throw here.
        /// </summary>
        public DataTable  ProprietyEstimate_lowureDetail(string _year, string _month)
        {
            // Columns below are added by name only, so each gets the DataColumn default type,
            // string.
            DataTable tb = new DataTable();

            int findCnt = 0;
            // Each list grows by one entry per matched row, and each table row reads only the last
            // entry. The lists serve as per-row scratch values and are not returned.
            List<string> strlsName = new List<string>();
            List<string> strlsBirth = new List<string>();
            List<string> strlstest = new List<string>();
            List<string> strlsWO = new List<string>();
            List<string> strluWO = new List<string>();
            List<string> strlsGO = new List<string>();
            List<string> strlsTO = new List<string>();
            List<string> strlsOO = new List<string>();
            List<string> strlsH = new List<string>();
            List<string> strlsO = new List<string>();
            List<string> strlsE = new List<string>();
            List<string> strldanger = new List<string>();
            List<string> strlsS = new List<string>();
            List<string> strlsUO = new List<string>();
            List<string> strlsUD = new List<string>();
            List<string> strlsCS = new List<string>();
            List<string> strlsPP = new List<string>();
            List<string> strlsSCI = new List<string>();
            // Integer lists for the two ulcer values, parsed from the string form of columns 161
            // and 162.
            List<int> strlsPre3 = new List<int>();
            List<int> strlsPre4 = new List<int>();
            List<string> strlsPre5 = new List<string>();
            string tYear, tSAMKeyMonth;
            tYear = Convert.ToInt32(_year).ToString("0###");
            tSAMKeyMonth = Convert.ToInt32(_month).ToString("0#");

            // Clears any filter an earlier call left on the shared view before the new filter is
            // set. The sort below likewise replaces the previous sort.
            tb_SAMData.DefaultView.RowFilter = "";

            DataView dv = tb_SAMData.DefaultView;
            // Same one-based six-character window and year-month key as in the list methods, for
            // example "200906" for year 2009 and month 6.
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + tYear + tSAMKeyMonth + "'";

            DataView dv2 = tb_SAMData.DefaultView;
            dv2.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[1][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[2][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[4][1] + " DESC";

            // 21 columns are added, and their order here sets the column order callers see.
            tb.Columns.Add("이름");
            tb.Columns.Add("생년");
            tb.Columns.Add("평가구분");
            tb.Columns.Add("혼수");
            tb.Columns.Add("옷벗고입기");
            tb.Columns.Add("세수하기");
            tb.Columns.Add("양치질하기");
            tb.Columns.Add("목욕하기");
            tb.Columns.Add("식사하기");
            tb.Columns.Add("체위변경하기");
            tb.Columns.Add("일어나앉기");
            tb.Columns.Add("옮겨앉기");
            tb.Columns.Add("방밖으로나오기");
            tb.Columns.Add("화장실사용하기");
            tb.Columns.Add("대변조절");
            tb.Columns.Add("사지마비");
            tb.Columns.Add("하지마비");
            tb.Columns.Add("척수손상");
            tb.Columns.Add("압박궤양3단계");
            tb.Columns.Add("압박궤양4단계");
            tb.Columns.Add("유치도뇨관삽입");
            

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Same skip array as in the list methods, read by position in the filtered and
                // sorted view.
                int[] aryIsUsedData = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = tb_SAMData.DefaultView[i].Row;
                    object[] items = dr.ItemArray;

                    if (aryIsUsedData[i] == 1)
                        continue; //반복입원자는 Skip

                    //대상자 기준 확인
                    if (items[73].ToString() != "3")
                    {
                        // Same bowel, paralysis and spinal injury exclusions as
                        // GetProprietyEstimate_lowure, compared on string form.
                        if ((items[97].ToString() != "1") && (items[96].ToString() != "1") && (items[102].ToString() != "1"))
                        {
                            if ((Convert.ToInt32(items[161]) < 1) && (Convert.ToInt32(items[162]) < 1))
                            {
                                // Same coma and full-dependence exclusion as in the list method;
                                // the empty branch means such rows add nothing to the table.
                                if (items[33].ToString() == "1" && Convert.ToInt32(items[62]) >= 4 && Convert.ToInt32(items[63]) >= 4 && Convert.ToInt32(items[64]) >= 4 && Convert.ToInt32(items[65]) >= 4 && Convert.ToInt32(items[66]) >= 4 && Convert.ToInt32(items[67]) >= 4 && Convert.ToInt32(items[68]) >= 4 && Convert.ToInt32(items[69]) >= 4 && Convert.ToInt32(items[70]) >= 4 && Convert.ToInt32(items[71]) >= 4)
                                {
                                    //제외

                                }
                                else
                                {
                                    //대상
                                   if (items[5].ToString() != "1")
                                    {
                                        // Only the catheter subset gets a row. Low-list rows
                                        // without column 81 "1" are left out, and so are rows with
                                        // column 5 "1".
                                        if (items[81].ToString() == "1")
                                        {
                                            strlsName.Add(items[1].ToString().Trim());

                                            // Takes the first six characters of column 2 as the
                                            // birth field; a shorter value throws
                                            // ArgumentOutOfRangeException.
                                            strlsBirth.Add(items[2].ToString().Substring(0, 6));

                                            // Codes 1, 2 and 3 map to admission, continued-stay
                                            // and prior-record evaluation labels. A row reaching
                                            // here already has column 5 not equal to the string
                                            // "1".
                                            switch (Convert.ToInt32(items[5]))
                                            {
                                                case 1: strlstest.Add("입원평가"); break;
                                                case 2: strlstest.Add("계속입원평가"); break;
                                                case 3: strlstest.Add("이전환자평가표적용"); break;
                                            }

                                            // A coma patient gets a row only if at least one
                                            // activity scored below 4. A 혼수 entry here therefore
                                            // always sits beside at least one activity score under
                                            // 4.
                                            switch (Convert.ToInt32(items[33]))
                                            {
                                                case 0: strlsWO.Add("아님"); break;
                                                case 1: strlsWO.Add("혼수"); break;
                                            }

                                            // Activity codes 0 to 4 run from fully independent to
                                            // total help, and 8 means the activity did not occur.
                                            // The same mapping repeats for columns 62 to 71, each
                                            // into its own list. Since 8 is at least 4, a code of
                                            // 8 counts as dependent in the coma exclusion.
                                            switch (Convert.ToInt32(items[62]))
                                            {
                                                case 0: strluWO.Add("완전 자립"); break;
                                                case 1: strluWO.Add("감독 필요"); break;
                                                case 2: strluWO.Add("약간의 도움"); break;
                                                case 3: strluWO.Add("상당한 도움"); break;
                                                case 4: strluWO.Add("전적인 도움"); break;
                                                case 8: strluWO.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[63]))
                                            {
                                                case 0: strlsGO.Add("완전 자립"); break;
                                                case 1: strlsGO.Add("감독 필요"); break;
                                                case 2: strlsGO.Add("약간의 도움"); break;
                                                case 3: strlsGO.Add("상당한 도움"); break;
                                                case 4: strlsGO.Add("전적인 도움"); break;
                                                case 8: strlsGO.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[64]))
                                            {
                                                case 0: strlsTO.Add("완전 자립"); break;
                                                case 1: strlsTO.Add("감독 필요"); break;
                                                case 2: strlsTO.Add("약간의 도움"); break;
                                                case 3: strlsTO.Add("상당한 도움"); break;
                                                case 4: strlsTO.Add("전적인 도움"); break;
                                                case 8: strlsTO.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[65]))
                                            {
                                                case 0: strlsOO.Add("완전 자립"); break;
                                                case 1: strlsOO.Add("감독 필요"); break;
                                                case 2: strlsOO.Add("약간의 도움"); break;
                                                case 3: strlsOO.Add("상당한 도움"); break;
                                                case 4: strlsOO.Add("전적인 도움"); break;
                                                case 8: strlsOO.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[66]))
                                            {
                                                case 0: strlsH.Add("완전 자립"); break;
                                                case 1: strlsH.Add("감독 필요"); break;
                                                case 2: strlsH.Add("약간의 도움"); break;
                                                case 3: strlsH.Add("상당한 도움"); break;
                                                case 4: strlsH.Add("전적인 도움"); break;
                                                case 8: strlsH.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[67]))
                                            {
                                                case 0: strlsO.Add("완전 자립"); break;
                                                case 1: strlsO.Add("감독 필요"); break;
                                                case 2: strlsO.Add("약간의 도움"); break;
                                                case 3: strlsO.Add("상당한 도움"); break;
                                                case 4: strlsO.Add("전적인 도움"); break;
                                                case 8: strlsO.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[68]))
                                            {
                                                case 0: strlsE.Add("완전 자립"); break;
                                                case 1: strlsE.Add("감독 필요"); break;
                                                case 2: strlsE.Add("약간의 도움"); break;
                                                case 3: strlsE.Add("상당한 도움"); break;
                                                case 4: strlsE.Add("전적인 도움"); break;
                                                case 8: strlsE.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[69]))
                                            {
                                                case 0: strldanger.Add("완전 자립"); break;
                                                case 1: strldanger.Add("감독 필요"); break;
                                                case 2: strldanger.Add("약간의 도움"); break;
                                                case 3: strldanger.Add("상당한 도움"); break;
                                                case 4: strldanger.Add("전적인 도움"); break;
                                                case 8: strldanger.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[70]))
                                            {
                                                case 0: strlsS.Add("완전 자립"); break;
                                                case 1: strlsS.Add("감독 필요"); break;
                                                case 2: strlsS.Add("약간의 도움"); break;
                                                case 3: strlsS.Add("상당한 도움"); break;
                                                case 4: strlsS.Add("전적인 도움"); break;
                                                case 8: strlsS.Add("행위 발생안함"); break;
                                            }

                                            switch (Convert.ToInt32(items[71]))
                                            {
                                                case 0: strlsUO.Add("완전 자립"); break;
                                                case 1: strlsUO.Add("감독 필요"); break;
                                                case 2: strlsUO.Add("약간의 도움"); break;
                                                case 3: strlsUO.Add("상당한 도움"); break;
                                                case 4: strlsUO.Add("전적인 도움"); break;
                                                case 8: strlsUO.Add("행위 발생안함"); break;
                                            }
                                            // Bowel control codes 0 to 3 run from continent to
                                            // unable to control. Rows whose column 73 string is
                                            // "3" were already filtered out.
                                            switch (Convert.ToInt32(items[73]))
                                            {
                                                case 0: strlsUD.Add("조절할 수 있음"); break;
                                                case 1: strlsUD.Add("가끔 실금함"); break;
                                                case 2: strlsUD.Add("자주 실금함"); break;
                                                case 3: strlsUD.Add("조절 못함"); break;
                                            }
                                            // Column 81 is "1" for every row reaching here, so
                                            // this list receives 삽입 (inserted).
                                            switch (Convert.ToInt32(items[81]))
                                            {
                                                case 0: strlsPre5.Add("안함"); break;
                                                case 1: strlsPre5.Add("삽입"); break;
                                            }

                                            // Rows with the string "1" in columns 97, 96 and 102
                                            // were filtered out above, so these columns normally
                                            // read 아님 (not present).
                                            switch (Convert.ToInt32(items[97]))
                                            {
                                                case 0: strlsCS.Add("아님"); break;
                                                case 1: strlsCS.Add("사지마비"); break;
                                            }

                                            switch (Convert.ToInt32(items[96]))
                                            {
                                                case 0: strlsPP.Add("아님"); break;
                                                case 1: strlsPP.Add("하지마비"); break;
                                            }

                                            switch (Convert.ToInt32(items[102]))
                                            {
                                                case 0: strlsSCI.Add("아님"); break;
                                                case 1: strlsSCI.Add("척수손상"); break;
                                            }

                                            // Both values already passed the check of being below
                                            // 1, so these cells hold zero or a negative count.
                                            strlsPre3.Add(Convert.ToInt32(items[161].ToString()));
                                            strlsPre4.Add(Convert.ToInt32(items[162].ToString()));

                                            findCnt++;

                                            DataRow drow;
                                            // Every field takes the last element of its list,
                                            // which is the value just added for this row.
                                            drow = tb.NewRow();
                                            drow["이름"] = strlsName[strlsName.Count - 1];
                                            drow["생년"] = strlsBirth[strlsBirth.Count - 1];
                                            drow["평가구분"] = strlstest[strlstest.Count - 1];
                                            drow["혼수"] = strlsWO[strlsWO.Count - 1];
                                            drow["옷벗고입기"] = strluWO[strluWO.Count - 1];
                                            drow["세수하기"] = strlsGO[strlsGO.Count - 1];
                                            drow["양치질하기"] = strlsTO[strlsTO.Count - 1];
                                            drow["목욕하기"] = strlsOO[strlsOO.Count - 1];
                                            drow["식사하기"] = strlsH[strlsH.Count - 1];
                                            drow["체위변경하기"] = strlsO[strlsO.Count - 1];
                                            drow["일어나앉기"] = strlsE[strlsE.Count - 1];
                                            drow["옮겨앉기"] = strldanger[strldanger.Count - 1];
                                            drow["방밖으로나오기"] = strlsS[strlsS.Count - 1];
                                            drow["화장실사용하기"] = strlsUO[strlsUO.Count - 1];
                                            drow["대변조절"] = strlsUD[strlsUD.Count - 1];
                                            drow["사지마비"] = strlsCS[strlsCS.Count - 1];
                                            drow["하지마비"] = strlsPP[strlsPP.Count - 1];
                                            drow["척수손상"] = strlsSCI[strlsSCI.Count - 1];
                                            drow["압박궤양3단계"] = strlsPre3[strlsPre3.Count - 1];
                                            drow["압박궤양4단계"] = strlsPre4[strlsPre4.Count - 1];
                                            drow["유치도뇨관삽입"] = strlsPre5[strlsPre5.Count - 1];


                                            // Rows are added in view sort order, so the table
                                            // follows the key, field 1, field 2 and field 4
                                            // ordering.
                                            tb.Rows.Add(drow);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // When no row qualifies, the table still has all 21 columns and no rows.
            return tb;
        }


        /// <summary>
        /// 요양병원 적정성 평가 요로관리 항목 대상 기준값 설정
        /// 작성일 : 2009.06.22
        /// </summary>
        /// <param name="_year"></param>
        /// <param name="_month"></param>
        /// <param name="_listUrine"></param>
        /// <param name="_listLowName"></param>
        /// <param name="_listExcep"></param>
        /// <returns></returns>
        public string GetProprietyEstimate_lowurine(string _year, string _month, ref List<string> _listUrine, ref List<string> _listLowName, ref List<string> _listExcep)
        {
            // Fills the urine, low and exception lists for the month under tests that differ from
            // the catheter method. Catheter users are excluded here rather than selected. Rows
            // failing the early tests are recorded as exceptions instead of being dropped. The
            // returned string is never assigned after this line.
            string re = "";
            string year, month;
            year = _year;
            string tYear, tSAMKeyMonth;
            // Builds the same year-month key as GetProprietyEstimate_lowure; for example "2009"
            // and "6" give "200906".
            tYear = Convert.ToInt32(_year).ToString("0###");
            tSAMKeyMonth = Convert.ToInt32(_month).ToString("0#");
            int findUrineCnt, findLowCnt, findExepCnt;
            findUrineCnt = findLowCnt = findExepCnt = 0;
            string strUserName =  "";
            string tBirth = "";

            // The same single DefaultView as in the other methods, so this filter and sort replace
            // theirs and stay in place after return.
            DataView dv = tb_SAMData.DefaultView;
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + tYear + tSAMKeyMonth + "'";

            DataView dv1 = tb_SAMData.DefaultView;
            dv1.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[1][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[2][1] + " ASC, "
                            + fieldDB.listInfoField_SAM[4][1] + " DESC";

            strUserName = "";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Skip array read by view position, fetched after the filter and sort are applied.
                int[] aryIsUsedData = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = tb_SAMData.DefaultView[i].Row;
                    object[] items = dr.ItemArray;
                    // Runs before the skip test, so a column 215 value shorter than 13 characters
                    // throws even on a skipped row.
                    strUserName = items[215].ToString().Substring(9, 4);

                    if (aryIsUsedData[i] == 1)
                        continue; //반복입원자는 Skip

                    // Each row overwrites tBirth with its trimmed column 2 and tYear with
                    // zero-based characters 13 and 14 of column 215. The year key built above is
                    // therefore not kept past the filter.
                    tBirth = items[2].ToString().Trim();
                    tYear = items[215].ToString().Substring(13, 2);

                    //대상자 기준 확인
                    if (items[5].ToString().Trim() != "1")
                    {
                        // Reached when trimmed column 5 is not "1"; rows with "1" fall to the last
                        // else as exceptions. Here column 81 equal to "1" (catheter inserted)
                        // sends the row to the exception list, the opposite of the catheter
                        // method, which selects on it.
                        if (items[81].ToString() != "1")
                        {//유치도뇨관 삽입 제외
                            // Column 193 equal to "1" also sends the row to the exception list.
                            if (items[193].ToString() != "1")
                            {
                                // This negates the coma test used in the other methods. It passes
                                // unless column 33 is "1" and all of columns 62 to 71 are 4 or
                                // more. || short-circuits, so conversion stops at the first true
                                // clause.
                                if (items[33].ToString() != "1" || Convert.ToInt32(items[62]) < 4 || Convert.ToInt32(items[63]) < 4 || Convert.ToInt32(items[64]) < 4
                                    || Convert.ToInt32(items[65]) < 4 || Convert.ToInt32(items[66]) < 4 || Convert.ToInt32(items[67]) < 4 
                                    || Convert.ToInt32(items[68]) < 4 || Convert.ToInt32(items[69]) < 4 || Convert.ToInt32(items[70]) < 4 
                                    || Convert.ToInt32(items[71]) < 4)
                                {
                                    // && binds tighter than ||, so this reads A && ((67<4 && 68<4)
                                    // || 69<4 || 70<4), where A is column 36 not "3" or column 35
                                    // not "1". Example: 36="3", 35="2", 67=4, 68=2, 69=4, 70=3
                                    // passes by the column 70 clause; with 70=4 it fails. Failing
                                    // rows go into none of the three lists.
                                    if ((items[36].ToString() != "3" || items[35].ToString() != "1")
                                        && (Convert.ToInt32(items[67]) < 4 && Convert.ToInt32(items[68]) < 4
                                        || Convert.ToInt32(items[69]) < 4 || Convert.ToInt32(items[70]) < 4))
                                    {
                                        // Passing rows enter the low list under their trimmed
                                        // column 1 value, with no check for repeats.
                                        _listLowName.Add(items[1].ToString().Trim());
                                        findLowCnt++;

                                        // The urine list is a subset of the low list, added only
                                        // when column 74 is "2" or "3".
                                        if (items[74].ToString() == "2" || items[74].ToString() == "3")
                                        {
                                            _listUrine.Add(items[1].ToString().Trim());
                                            findUrineCnt++;
                                        }
                                    }
                                }
                                else
                                {
                                    //제외대상
                                    _listExcep.Add(items[1].ToString().Trim());
                                    // A coma patient with all activities at 4 or more is recorded
                                    // as an exception here. The catheter method drops such rows
                                    // without recording them.
                                    findExepCnt++;
                                }
                            }
                            else
                            {
                                // Column 193 equal to "1" puts the row in the exception list.
                                _listExcep.Add(items[1].ToString().Trim());
                                findExepCnt++;
                            }
                        }
                        else
                        {
                            // Column 81 equal to "1" (catheter inserted) puts the row in the
                            // exception list.
                            _listExcep.Add(items[1].ToString().Trim());
                            findExepCnt++;
                        }
                    }
                    else
                    {
                        // Trimmed column 5 equal to "1" puts the row in the exception list.
                        _listExcep.Add(items[1].ToString().Trim());
                        findExepCnt++;
                    }
                }
                
                if (findLowCnt == 0)
                    findLowCnt = 1;
            }

            return re;
        }
    }
}
