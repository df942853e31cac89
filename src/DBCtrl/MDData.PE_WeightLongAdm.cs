/*
 * Scores the rows of tb_SAMData for two monthly evaluations and reports results by appending
 * trimmed column 1 values to caller-supplied ref lists. Both methods set RowFilter and Sort on the
 * shared tb_SAMData.DefaultView, so that filter and sort stay on the view after each call. Each
 * method then walks the view in order, skipping positions flagged 1 by GetNoUsedData.
 * GetProprietyEstimate_WeightReduce compares each current-month row with a matching previous-month
 * row. GetProprietyEstimate_LongAdm puts current-month rows into three exclusive tiers and tests
 * only the remainder for a long stay; the lists are appended to and never cleared here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace DradaRel.DBCtrl
{
    /// <summary>
    /// 계산 및 사용하는 과정에서 번거로운 과정을 메서드로 재구성
    /// 2015. 03. 28
    /// </summary>
    public partial class MDData
    {
        #region 적정성평가

        /// <summary>
        /// Collects previous-month rows into parallel lists, then classifies each later row against
        /// the first previous-month row sharing its columns 2 and 3. The ratio test and the column
        /// 145 test run independently, so a row can land in both of those lists. Only rows in
        /// neither list go to _listWeightPat and get the weight-drop test.
        /// </summary>
        public string GetProprietyEstimate_WeightReduce(string _curYear, string _curMonth, 
            ref List<string> _list비만환자, ref List<string> _list말기환자, ref List<string> _listWeightReduce, ref List<string> _listWeightPat)
        {
            string Msg = "";
            string checkYear = _curYear;
            string patYear = "";
            // The formats pad the year to four digits and the month to two, e.g. year "2015" and
            // month "3" give "2015" and "03", the yyyymm layout compared against column 215.
            string currYear = Convert.ToInt32(_curYear).ToString("0###");
            string currMonth = Convert.ToInt32(_curMonth).ToString("0#");
            string beforYear;
            // Month one gives "00", which rolls back to December of the prior year: 2015/01 yields
            // beforYear "2014" and beforMonth "12", so the filter spans "201412" through "201501".
            string beforMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            if (beforMonth == "00")
            {
                beforYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
                beforMonth = "12";
            }
            else
            {
                beforYear = Convert.ToInt32(_curYear).ToString("0###");
            }
            // Parallel lists indexed alike: entry j of each one describes the same previous-month
            // row, so they are always appended together.
            List<string> listResNo = new List<string>();
            List<string> listKih = new List<string>();
            List<string> listKupaNo = new List<string>();
            List<int> listHeight = new List<int>();
            List<decimal> listWeight = new List<decimal>();
            bool bBiman = false;
            bool bLastPat = false;

            #region 이전달 데이터
            DataView previousView = tb_SAMData.DefaultView;
            // DataColumn expression SUBSTRING is one-based, so characters 10–15 match C#
            // Substring(9, 6): a four-digit year at index 9 and a month at index 13, as the loop
            // reads them. Only previous- and current-month rows pass the filter.
            previousView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + beforYear + beforMonth + "' and Substring(" +
                fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + currYear + currMonth + "'";
            // perView and previousView are the same DefaultView object, so this sort orders the
            // filtered rows. The loop needs previous-month rows listed before the current-month
            // rows that look them up; otherwise the lookup finds nothing.
            DataView perView = tb_SAMData.DefaultView;
            perView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + 
                fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // arrNouse is read at view position i, and a 1 there skips the row before either
                // branch runs.
                int[] arrNouse = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow curDataRow = tb_SAMData.DefaultView[i].Row;
                    object[] curValue = curDataRow.ItemArray;

                    patYear = curValue[215].ToString().Substring(9, 4);

                    if (arrNouse[i] == 1)
                    {
                        continue;
                    }
                    else if (curValue[215].ToString().Substring(13, 2) == beforMonth)
                    {
                        listResNo.Add(curValue[1].ToString());
                        listKih.Add(curValue[2].ToString());
                        listKupaNo.Add(curValue[3].ToString());
                        listHeight.Add(Convert.ToInt32(curValue[147]));
                        listWeight.Add(Convert.ToDecimal(curValue[148]));
                    }
                    else
                    {
                        // Linear search over previous-month entries. A match failing the column 5
                        // test continues to the next candidate, and the break after an accepted
                        // match means only the first accepted entry is used.
                        for (int j = 0; j < listKih.Count; j++)
                        {
                            if (curValue[2].ToString() == listKih[j] && (curValue[3].ToString() == listKupaNo[j]))
                            {
                                // && binds tighter than ||, so this reads as (flag off and column
                                // 5 not "1") or (flag on and column 5 equal to "2").
                                if (!m_이전환자평가표적용경우전달비교에서제외할것인지 && curValue[5].ToString() != "1" || 
                                    m_이전환자평가표적용경우전달비교에서제외할것인지 && curValue[5].ToString() == "2")
                                {
                                    // Both the current row and the matched previous row need
                                    // column 147 equal to 1; listHeight holds the previous row's
                                    // column 147 as an int.
                                    if (curValue[147].ToString() == "1" && listHeight[j] == 1)
                                    {
                                        // Both flags are reset for each accepted row, so results
                                        // from an earlier row cannot block this row's weight test.
                                        bBiman = false;
                                        bLastPat = false;
                                        // 비만환자 
                                        if (curValue[151].ToString() == "1" && Convert.ToDecimal(curValue[152].ToString()) != 0
                                            && Convert.ToDecimal(curValue[148].ToString()) != 0)
                                        {
                                            if (Convert.ToDecimal(curValue[148].ToString()) / 
                                                (Convert.ToDecimal(curValue[152].ToString()) * Convert.ToDecimal(curValue[152].ToString())) >= 25)
                                            {
                                                _list비만환자.Add(curValue[1].ToString().Trim());
                                                bBiman = true;
                                            }
                                        }
                                        // 말기환자 
                                        if (curValue[145].ToString() == "1")
                                        {
                                            _list말기환자.Add(curValue[1].ToString().Trim());
                                            bLastPat = true;
                                        }
                                        // 체중감소
                                        if (!bBiman && !bLastPat)
                                        {
                                            _listWeightPat.Add(curValue[1].ToString().Trim());
                                            decimal a = listWeight[j];
                                            decimal b = Convert.ToDecimal(curValue[148]);
                                            // A drop of at least five percent of the previous
                                            // value counts. Previous 60 and current 57 give 3 ≥ 3
                                            // and qualify; current 57.5 gives 2.5 and does not.
                                            if (a - b >= a * 0.05m)
                                            {
                                                _listWeightReduce.Add(curValue[1].ToString().Trim());
                                            }
                                        }
                                    }
                                }
                                else
                                    continue;

                                // Reached once the column 5 test passes, whether or not column 147
                                // matched, so the search stops at the first accepted
                                // previous-month row.
                                break;
                            }
                        }   // end for
                    }
                }
            }
            
            #endregion

            // Msg is never assigned on any path here, so results reach the caller only through the
            // ref lists.
            return Msg;
        }
        /// <summary>
        /// 의료최고도, 의료고도, 의료중도 환자 분류 후 나머지 환자 중 장기입원환자 확인
        /// 방문일 수 : 퇴원일 - 입원일
        /// </summary>
        public string GetProprietyEstimate_LongAdm(string _curYear, string _curMonth, ref List<string> _list의료최고도, ref List<string> _list의료고도, 
            ref List<string> _list의료중도, ref List<string> _listLongAdm, ref List<string> _listLongAdmPat)
        {
            string Msg = "";
            string checkYear = _curYear;
            string beforYear = "";
            string patYear = "";
            string currYear = Convert.ToInt32(_curYear).ToString("0###");
            string currMonth = Convert.ToInt32(_curMonth).ToString("0#");
            int cntcheck = 0;
            string valueResult = "";

            #region 이번 달 데이터
            DataView thisView = tb_SAMData.DefaultView;
            // Keeps only rows whose yyyymm in column 215 equals the current month; this check
            // needs no previous-month data.
            thisView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + currYear + currMonth + "'";
            DataView todView = tb_SAMData.DefaultView;
            // todView is the same DefaultView as thisView, so this sort orders the filtered
            // current-month rows.
            todView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " +
                fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] arrNouse = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow curDataRow = tb_SAMData.DefaultView[i].Row;
                    object[] curValue = curDataRow.ItemArray;

                    patYear = curValue[215].ToString().Substring(9, 4);

                    if (arrNouse[i] == 1)
                    {
                        continue;
                    }
                    // cntcheck and valueResult are reset per row. valueResult records the first
                    // tier that claimed the row, so later tiers and the stay check are skipped and
                    // the tiers stay mutually exclusive.
                    cntcheck = 0;
                    valueResult = "";
                    #region 의료최고도
                    // Four columns are summed: "8" adds 5 and any other value adds value + 1.
                    // Example: 0, 1, 2 and "8" give 1 + 2 + 3 + 5 = 11. A non-numeric value other
                    // than "8" makes Convert.ToInt32 throw.
                    if (curValue[66].ToString() == "8")
                        cntcheck += 5;
                    else
                        cntcheck += Convert.ToInt32(curValue[66].ToString()) + 1;
                    if (curValue[67].ToString() == "8")
                        cntcheck += 5;
                    else
                        cntcheck += Convert.ToInt32(curValue[67].ToString()) + 1;
                    if (curValue[69].ToString() == "8")
                        cntcheck += 5;
                    else
                        cntcheck += Convert.ToInt32(curValue[69].ToString()) + 1;
                    if (curValue[71].ToString() == "8")
                        cntcheck += 5;
                    else
                        cntcheck += Convert.ToInt32(curValue[71].ToString()) + 1;
                    // The top tier needs a sum of at least 11 plus a "1" in column 33, 205 or 202.
                    // With the example sum of 11 and column 205 equal to "1", the row goes here.
                    if (cntcheck >= 11 && (curValue[33].ToString() == "1" || curValue[205].ToString() == "1" || curValue[202].ToString() == "1"))
                    {
                        _list의료최고도.Add(curValue[1].ToString().Trim());
                        valueResult = "의료최고도";
                    }
                    #endregion

                    #region 의료고도
                    if (valueResult == "")
                    {
                        // Each flag is 1 or 0 and the tier triggers when their sum is at least 1,
                        // so any single flag suffices; the first eight flags all need a sum of at
                        // least 18.
                        int rCheck721 = Convert.ToInt32(curValue[99].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck722 = Convert.ToInt32(curValue[102].ToString()) == 1 && cntcheck >= 18 && 
                            (Convert.ToInt32(curValue[96].ToString()) == 1 || Convert.ToInt32(curValue[97].ToString()) == 1 || Convert.ToInt32(curValue[98].ToString()) == 1) ? 1 : 0;
                        int rCheck723 = Convert.ToInt32(curValue[97].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck724 = Convert.ToInt32(curValue[98].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck725 = Convert.ToInt32(curValue[101].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck726 = (Convert.ToInt32(curValue[103].ToString()) == 1 || Convert.ToInt32(curValue[104].ToString()) == 1
                            || Convert.ToInt32(curValue[106].ToString()) == 1 || Convert.ToInt32(curValue[107].ToString()) == 1
                            || Convert.ToInt32(curValue[108].ToString()) == 1 || Convert.ToInt32(curValue[109].ToString()) == 1
                            || Convert.ToInt32(curValue[110].ToString()) == 1 || Convert.ToInt32(curValue[111].ToString()) == 1
                            || Convert.ToInt32(curValue[112].ToString()) == 1) && cntcheck >= 18 ? 1 : 0;
                        int rCheck727 = Convert.ToInt32(curValue[113].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck728 = Convert.ToInt32(curValue[105].ToString()) == 1 && cntcheck >= 18 ? 1 : 0;
                        int rCheck729 = (Convert.ToInt32(curValue[175].ToString()) + Convert.ToInt32(curValue[176].ToString()) 
                            + Convert.ToInt32(curValue[177].ToString()) + Convert.ToInt32(curValue[178].ToString())) >= 2 
                            && (Convert.ToInt32(curValue[161].ToString()) >= 1 || Convert.ToInt32(curValue[162].ToString()) >= 1 
                            || Convert.ToInt32(curValue[165].ToString()) >= 1 || Convert.ToInt32(curValue[166].ToString()) >= 1) ? 1 : 0;
                        // Blank columns 150, 157 and 158 get defaults first, because
                        // Convert.ToInt32 on an empty string throws FormatException. The default
                        // is written into the ItemArray copy, not back into the DataRow.
                        if (curValue[150].ToString().Trim() == "")
                            curValue[150] = "2";
                        int rCheck7210 = Convert.ToInt32(curValue[128].ToString()) == 1 && Convert.ToInt32(curValue[130].ToString()) == 1 
                            && ((Convert.ToInt32(curValue[132].ToString()) == 1 || Convert.ToInt32(curValue[133].ToString()) == 1
                            || Convert.ToInt32(curValue[150].ToString()) == 1) && Convert.ToInt32(curValue[131].ToString()) >= 3) ? 1 : 0;
                        int rCheck7211 = Convert.ToInt32(curValue[170].ToString()) == 1 && Convert.ToInt32(curValue[185].ToString()) == 1 ? 1 : 0;
                        int rCheck7212 = 0;
                        if (Convert.ToInt32(curValue[137]) == 2 && ((Convert.ToInt32(curValue[138]) >= 7 || Convert.ToInt32(curValue[139]) >= 7 || Convert.ToInt32(curValue[140]) >= 4)
                            && Convert.ToInt32(curValue[141]) == 1))
                        {
                            rCheck7212 = 1;
                        }
                        if (curValue[157].ToString().Trim() == "")
                            curValue[157] = "0";
                        if (curValue[158].ToString().Trim() == "")
                            curValue[158] = "0";
                        // Column 155 must be 1 and column 156 at least 7, plus column 157 either
                        // at least 3 or exactly 2 with column 158 at least 2. For example, 157 =
                        // 2, 158 = 2 and 156 = 7 set the flag.
                        int rCheck7218 = Convert.ToInt32(curValue[155]) == 1 && ((Convert.ToInt32(curValue[157]) >= 3
                            || (Convert.ToInt32(curValue[157]) == 2 && Convert.ToInt32(curValue[158]) >= 2))
                            && Convert.ToInt32(curValue[156]) >= 7) ? 1 : 0;
                        int rCheck7224 = Convert.ToInt32(curValue[201].ToString()) == 1 ? 1 : 0;
                        // This flag needs a sum of only 9 or more. rCheck7226 below requires 10 or
                        // less, since rows with column 202 or 205 set and a sum of 11 or more
                        // already went to the top tier.
                        int rCheck721A = Convert.ToInt32(curValue[86]) == 1 && Convert.ToInt32(curValue[173]) == 1 && Convert.ToInt32(curValue[181]) == 1
                            && Convert.ToInt32(curValue[182]) == 1 && cntcheck >= 9 ? 1 : 0;
                        // Column 197 is parsed as a double, so fractional values are accepted, and
                        // 90 itself still qualifies.
                        int rCheck7225 = Convert.ToInt32(curValue[196].ToString()) == 1 && Convert.ToDouble(curValue[197].ToString()) <= 90
                            && Convert.ToInt32(curValue[198]) >= 7 ? 1 : 0;
                        int rCheck7226 = (Convert.ToInt32(curValue[202]) == 1 || Convert.ToInt32(curValue[205]) == 1) && cntcheck <= 10 ? 1 : 0;
                        if (rCheck721 + rCheck722 + rCheck723 + rCheck724 + rCheck725 + rCheck726 + rCheck727 + rCheck728 + rCheck729 + rCheck7210
                            + rCheck7211 + rCheck7212 + rCheck7218 + rCheck7224 + rCheck721A + rCheck7225 + rCheck7226 >= 1)
                        {
                            _list의료고도.Add(curValue[1].ToString().Trim());
                            valueResult = "의료고도";
                        }
                    }
                    #endregion
                    #region 의료중도

                    if (valueResult == "")
                    {
                        // The medium tier repeats the high-tier column tests with the sum limited
                        // to 11 through 17, so a row at 18 or more that missed the high tier
                        // cannot pass these range-limited flags.
                        int checkDan731 = Convert.ToInt32(curValue[99].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;

                        int checkDan732 = Convert.ToInt32(curValue[102].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 && (Convert.ToInt32(curValue[96].ToString()) == 1 || Convert.ToInt32(curValue[97].ToString()) == 1
                            || Convert.ToInt32(curValue[98].ToString()) == 1) ? 1 : 0;

                        int checkDan733 = Convert.ToInt32(curValue[97].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;

                        int checkDan734 = Convert.ToInt32(curValue[98].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;

                        int checkDan735 = Convert.ToInt32(curValue[101].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;

                        int checkDan736 = (Convert.ToInt32(curValue[103].ToString()) == 1 || Convert.ToInt32(curValue[104].ToString()) == 1
                            || Convert.ToInt32(curValue[106].ToString()) == 1 || Convert.ToInt32(curValue[107].ToString()) == 1
                            || Convert.ToInt32(curValue[108].ToString()) == 1 || Convert.ToInt32(curValue[109].ToString()) == 1
                            || Convert.ToInt32(curValue[110].ToString()) == 1 || Convert.ToInt32(curValue[111].ToString()) == 1
                            || Convert.ToInt32(curValue[112].ToString()) == 1) && (cntcheck >= 11 && cntcheck <= 17) ? 1 : 0;

                        int checkDan737 = Convert.ToInt32(curValue[113].ToString()) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;
                        int checkDan738 = Convert.ToInt32(curValue[105]) == 1
                            && cntcheck >= 11 && cntcheck <= 17 ? 1 : 0;
                        int checkDan739 = (Convert.ToInt32(curValue[175].ToString()) + Convert.ToInt32(curValue[176].ToString())
                            + Convert.ToInt32(curValue[177].ToString()) + Convert.ToInt32(curValue[178].ToString())) >= 2 && (Convert.ToInt32(curValue[160].ToString()) == 1 || Convert.ToInt32(curValue[164].ToString()) == 1) ? 1 : 0;
                        int checkDan7310 = Convert.ToInt32(curValue[86]) == 1
                            && Convert.ToInt32(curValue[87]) == 1
                            && Convert.ToInt32(curValue[187]) == 2 ? 1 : 0;

                        int checkDan7312 = 0;
                        // By precedence this is (column 137 = 2 with a threshold met and column
                        // 141 = 1) or column 142 = 1, so column 142 alone sets the flag. The
                        // thresholds are lower than in rCheck7212.
                        if (Convert.ToInt32(curValue[137]) == 2 && ((Convert.ToInt32(curValue[138]) >= 4 || Convert.ToInt32(curValue[139]) >= 4 || Convert.ToInt32(curValue[140]) >= 3)
                            && Convert.ToInt32(curValue[141]) == 1) || Convert.ToInt32(curValue[142]) == 1)
                        {
                            checkDan7312 = 1;
                        }
                        int checkDan7316 = Convert.ToInt32(curValue[191].ToString()) == 1
                            && Convert.ToInt32(curValue[192].ToString()) >= 3 ? 1 : 0;
                        int checkDan7318 = Convert.ToInt32(curValue[199].ToString()) == 1 ? 1 : 0;
                        int checkDan731E = (Convert.ToInt32(curValue[172].ToString()) == 1 && Convert.ToInt32(curValue[184].ToString()) == 1)
                            || (Convert.ToInt32(curValue[171].ToString()) == 1 && Convert.ToInt32(curValue[181].ToString()) == 1) ? 1 : 0;
                        int checkDan731I = (Convert.ToInt32(curValue[134]) == 1 || Convert.ToInt32(curValue[135]) == 1) && (Convert.ToInt32(curValue[193]) == 1
                            || Convert.ToInt32(curValue[194]) == 1 || Convert.ToInt32(curValue[195]) == 1) ? 1 : 0;
                        int checkDan731J = (Convert.ToInt32(curValue[75]) == 1 || Convert.ToInt32(curValue[76]) == 1 || Convert.ToInt32(curValue[77]) == 1)
                            && (Convert.ToInt32(curValue[84]) == 1 && Convert.ToInt32(curValue[85]) >= 7) ? 1 : 0;
                        int checkDan731K = Convert.ToInt32(curValue[114]) == 1 && Convert.ToInt32(curValue[188]) == 1
                            && (Convert.ToInt32(curValue[39]) >= 2
                            || Convert.ToInt32(curValue[40]) >= 2
                            || Convert.ToInt32(curValue[41]) >= 2
                            || Convert.ToInt32(curValue[46]) >= 2
                            || Convert.ToInt32(curValue[51]) >= 2
                            || Convert.ToInt32(curValue[52]) >= 2) ? 1 : 0;

                        if (checkDan731 + checkDan732 + checkDan733 + checkDan734 + checkDan735 + checkDan736 + checkDan737 + checkDan738
                            + checkDan739 + checkDan7310 + checkDan7312 + checkDan7316 + checkDan7318 + checkDan731E + checkDan731I
                            + checkDan731J + checkDan731K >= 1)
                        {
                            _list의료중도.Add(curValue[1].ToString().Trim());
                            valueResult = "의료중도";
                        }
                    }
                    #endregion

                    // 실제 점검
                    if (valueResult == "")
                    {
                            // Every row left untiered is added here before the stay test, so
                            // _listLongAdm only ever holds identifiers also added to
                            // _listLongAdmPat.
                            _listLongAdmPat.Add(curValue[1].ToString().Trim());

                            // 입원일자와 퇴원일자 관련 
                            string[] curCheckInDate = GetCheckDate(curValue[3].ToString());
                            // The three parts from GetCheckDate are joined with hyphens and parsed
                            // by Convert.ToDateTime, which uses the current culture and throws if
                            // they do not form a valid date.
                            DateTime checkDateCurIn = Convert.ToDateTime(curCheckInDate[0] + "-" + curCheckInDate[1] + "-" + curCheckInDate[2]);
                            string[] curCheckOutDate = GetCheckDate(curValue[4].ToString());
                            DateTime checkDateCurOut = Convert.ToDateTime(curCheckOutDate[0] + "-" + curCheckOutDate[1] + "-" + curCheckOutDate[2]);
                            // The stay is the whole-day difference between the column 4 date and
                            // the column 3 date. In a non-leap year, 1 January to 1 July is 181
                            // days and qualifies; 1 January to 30 June is 180 and does not.
                            TimeSpan ts = checkDateCurOut - checkDateCurIn;

                            // Column 212 equal to 1 marks the row regardless of the day count.
                            if (ts.Days >= 181 || (Convert.ToInt32(curValue[212].ToString()) == 1))
                            {
                                _listLongAdm.Add(curValue[1].ToString().Trim());
                            }
                    }
                }
            }
            #endregion

            return Msg;
        }

        #endregion
    }
}
