/*
 * Builds three month-based report tables from the shared tb_SAMData table for a year and month
 * given as strings. Each method narrows tb_SAMData.DefaultView with a RowFilter on characters 10
 * to 15 of the field named by fieldDB.listInfoField_SAM[215][1] and sorts it. It then calls
 * GetNoUsedData for an int array that is read by row position in step with that filtered, sorted
 * view. IsMMSEXceed lists rows whose last check date is more than 180 days before the first day of
 * the following month. IsInCur and IsWeightReduce copy the current and previous month into
 * separate tables, pair rows by the text in column 2, and report flags that went from 1 to 0 or
 * weights that fell by at least 5% or 10%. All three leave their last RowFilter and Sort on the
 * shared DefaultView when they return, so later readers of that view see the filtered rows.
 */
using System;
using System.Data;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Returns null when no row in tb_SAMData matches the requested month. Otherwise it returns
        /// a three-column table of text values, which can be empty if every matching row is skipped
        /// or falls within 180 days.
        /// </summary>
        public DataTable IsMMSEXceed(string _year, string _month)
        {
            DataTable rt = null;

            // The format "0###" pads to four digits and "0#" pads to two, so year "2024" and month
            // "3" become "2024" and "03". Together they form the six-character key "202403" that
            // the filter compares against. A non-numeric argument throws from Convert.ToInt32
            // before the view is touched.
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            // 연도, 월 추출
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            // The sort fixes the order of the result rows: first by the field at index 215, then
            // by the field at index 1.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            // An empty view skips all work, so the caller gets null rather than an empty table for
            // a month with no data.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // noUsed is indexed by the loop's view position i. It is computed only after the
                // filter and sort above are in place, and the view is not changed again before the
                // loop. Only entries equal to 0 are processed.
                int[] noUsed = GetNoUsedData(tb_SAMData, 1);
                int y = Convert.ToInt32(year);
                // The comparison date is the first day of the month after the requested one, so
                // the month is advanced by one here.
                int m = Convert.ToInt32(month) + 1;

                // December rolls over into the next year: year 2023 with month 12 gives m = 13,
                // which becomes y = 2024 and m = 1.
                if (m > 12)
                {
                    y++;
                    m = 1;
                }

                // For 2023/12 this yields "2024년 1월 01일까지의 ". The same string is concatenated
                // again to address the third column when rows are filled in, so both uses must
                // stay identical.
                string sTitle = y.ToString() + "년 " + m.ToString() + "월 01일까지의 ";
                // The date is parsed from text such as "2024-1-01", which is midnight on the first
                // day of the base month.
                DateTime dBaseDate = Convert.ToDateTime(y.ToString() + "-" + m.ToString() + "-01");
                rt = new DataTable();
                rt.Columns.Add("이름");
                rt.Columns.Add("마지막실시일");
                // The header of the day-count column carries the base date, so the column name
                // changes with every requested month.
                rt.Columns.Add(sTitle + "기간");

                // The loop walks the filtered, sorted view, not the full table. Position i matches
                // the index used for noUsed.
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    
                    if (noUsed[i] == 0)
                    {
                        // The indexes 1 and 55 used below are positions in the row's ItemArray.
                        // They are not the field names used by the filter and sort.
                        DataRow dr = tb_SAMData.DefaultView[i].Row;
                        object[] objData = dr.ItemArray;
                        // Any exception in the date handling below, such as unparsable text, is
                        // swallowed and that row is silently left out. Because Rows.Add is the
                        // last step, no partly filled row is ever added.
                        try
                        {
                            // The first three elements returned by GetCheckDate are joined as
                            // year-month-day before parsing.
                            string[] sCheckDate = GetCheckDate(objData[55].ToString());//avoid exception
                            DateTime dData = Convert.ToDateTime(sCheckDate[0] + "-" + sCheckDate[1] + "-" + sCheckDate[2]);
                            // span is measured from the stored check date up to the base date. Its
                            // Days value is the whole number of days between them.
                            TimeSpan span = dBaseDate - dData;

                            // The test is strictly greater than 180. From 2023-07-01 to 2024-01-01
                            // is 184 days, so that row is listed. From 2023-07-05 it is exactly
                            // 180 days, so that row is not listed.
                            if (span.Days > 180)
                            {
                                DataRow newRow = rt.NewRow();
                                newRow["이름"] = objData[1].ToString();
                                // ToShortDateString formats with the current culture, so the
                                // displayed date text depends on the machine's settings.
                                newRow["마지막실시일"] = dData.ToShortDateString();
                                // The stored day count is the same value that passed the 180-day
                                // test, written as plain digits.
                                newRow[sTitle + "기간"] = span.Days.ToString();
                                rt.Rows.Add(newRow);
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            // rt is null only when the month had no rows; otherwise it is a table, possibly with
            // no rows.
            return rt;
        }

        /// <summary>
        /// Returns null when either the requested month or the month before it has no rows.
        /// Otherwise it returns one row for each flag that was "1" in the previous month and is "0"
        /// in the current month, for rows paired by column 2.
        /// </summary>
        public DataTable IsInCur(string _year, string _month)
        {
            DataTable rt = null;
            DataTable tbCurTable = null;
            DataTable prevTable = null;

            int year = Convert.ToInt32(_year);
            int month = Convert.ToInt32(_month);
            // curYM is built the same zero-padded way as in IsMMSEXceed. Month 3 of 2024 gives
            // "202403".
            string curYM = year.ToString("0###") + month.ToString("0#");

            int prevYear = year;
            // The previous month is derived from the requested one and only changes the year at
            // the January boundary.
            int prevMonth = month - 1;

            // January rolls back to December of the year before: 2024 with month 1 gives prevYear
            // 2023, prevMonth 12, and prevYM "202312".
            if (prevMonth == 0)
            {
                prevYear--;
                prevMonth = 12;
            }

            string prevYM = prevYear.ToString("0###") + prevMonth.ToString("0#");

            // The current month is filtered first because noUsed must be computed against this
            // view before it is re-filtered for the previous month.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + curYM + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            // noUsed comes from the current-month view with its sort applied. It is consumed by
            // index against tbCurTable, which is copied from the same view on the next line.
            int[] noUsed = GetNoUsedData(tb_SAMData, 1);
            // ToTable copies the view's rows in view order, so tbCurTable.Rows[i] lines up with
            // noUsed[i]. The copy is needed because the same DefaultView is re-filtered to the
            // previous month below, which would otherwise change the rows under the loop.
            tbCurTable = tb_SAMData.DefaultView.ToTable();

            // No rows for the requested month means no comparison is made and the method returns
            // null.
            if (tbCurTable.Rows.Count > 0)
            {
                // The shared view is reused with the previous month's key. tbCurTable is already a
                // separate copy, so it is unaffected.
                tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + prevYM + "'";
                tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

                // The previous-month rows are not passed through GetNoUsedData. Every one of them
                // is a candidate for pairing.
                prevTable = tb_SAMData.DefaultView.ToTable();

                // With no previous-month rows there is nothing to compare against, so rt stays
                // null as well.
                if (prevTable.Rows.Count > 0)
                {
                    // Every column is untyped text. 전월 and 당월 always receive the same two markers.
                    rt = new DataTable();
                    rt.Columns.Add("이름");
                    rt.Columns.Add("질환");
                    rt.Columns.Add("전월");
                    rt.Columns.Add("당월");

                    // Outer loop over current-month rows. Rows whose noUsed entry is 1 are skipped
                    // entirely.
                    for (int i = 0; i < tbCurTable.Rows.Count; i++)
                    {
                        if (noUsed[i] == 1)
                        {
                            continue;
                        }

                        // The inner loop has no break, so every previous-month row with the same
                        // column 2 text is compared. If that text appears twice in the previous
                        // month, the same label can be added twice for one current row.
                        for (int j = 0; j < prevTable.Rows.Count; j++)
                        {
                            // Pairing is by exact string equality of column 2. A DBNull on both
                            // sides becomes "" and still counts as a match.
                            if (tbCurTable.Rows[i][2].ToString() == prevTable.Rows[j][2].ToString())
                            {
                                // Each of the forty checks below requires the exact text "0" now
                                // and "1" before. Any other value, including "" from DBNull, adds
                                // nothing. The checks run in column order 33, 86, 93 to 118, 120
                                // to 126, 193 to 195, 201 and 202, so one pairing's rows appear in
                                // that order. Column 119 is not among them.
                                if ((tbCurTable.Rows[i][33].ToString() == "0") && (prevTable.Rows[j][33].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    // The name comes from column 1 of the current-month row, not
                                    // the previous one.
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "혼수";
                                    // The markers are fixed: ○ for the previous month and X for
                                    // the current month, because a row is only added on that exact
                                    // transition.
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                // The same pattern repeats for each column: a column index paired
                                // with a fixed 질환 label. A changed index must keep its label in
                                // the same block.
                                if ((tbCurTable.Rows[i][86].ToString() == "0") && (prevTable.Rows[j][86].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "당뇨";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][93].ToString() == "0") && (prevTable.Rows[j][93].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "고혈압";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][94].ToString() == "0") && (prevTable.Rows[j][94].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "요로감염";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][95].ToString() == "0") && (prevTable.Rows[j][95].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "말초혈관질환";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][96].ToString() == "0") && (prevTable.Rows[j][96].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "하지마비";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][97].ToString() == "0") && (prevTable.Rows[j][97].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "사지마비";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][98].ToString() == "0") && (prevTable.Rows[j][98].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "편마비";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][99].ToString() == "0") && (prevTable.Rows[j][99].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "뇌성마비";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][100].ToString() == "0") && (prevTable.Rows[j][100].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "뇌혈관질환";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][101].ToString() == "0") && (prevTable.Rows[j][101].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "파킨슨";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][102].ToString() == "0") && (prevTable.Rows[j][102].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "척수손상";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][103].ToString() == "0") && (prevTable.Rows[j][103].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "중증근무력증 및 기타 근신경성 장애";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][104].ToString() == "0") && (prevTable.Rows[j][104].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "근육의 원발성 장애";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][105].ToString() == "0") && (prevTable.Rows[j][105].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "다발성경화증";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][106].ToString() == "0") && (prevTable.Rows[j][106].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "헌팅톤병";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][107].ToString() == "0") && (prevTable.Rows[j][107].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "유전성 운동실조";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][108].ToString() == "0") && (prevTable.Rows[j][108].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "척추성 근육위축 및 관련 증후군";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][109].ToString() == "0") && (prevTable.Rows[j][109].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "전신 위축";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][110].ToString() == "0") && (prevTable.Rows[j][110].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "안근마비";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][111].ToString() == "0") && (prevTable.Rows[j][111].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "비정형바이러스감염";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][112].ToString() == "0") && (prevTable.Rows[j][112].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "아급성 괴사성 뇌병증";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][113].ToString() == "0") && (prevTable.Rows[j][113].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "후천성면역결핍증";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][114].ToString() == "0") && (prevTable.Rows[j][114].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "치매";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][115].ToString() == "0") && (prevTable.Rows[j][115].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "고지혈증";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][116].ToString() == "0") && (prevTable.Rows[j][116].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "심부전";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][117].ToString() == "0") && (prevTable.Rows[j][117].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "만성폐색성폐질환";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][118].ToString() == "0") && (prevTable.Rows[j][118].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "천식";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                // The checks continue at column 120 after 118.
                                if ((tbCurTable.Rows[i][120].ToString() == "0") && (prevTable.Rows[j][120].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "콰시오르코르";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][121].ToString() == "0") && (prevTable.Rows[j][121].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "영양성 소모증";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][122].ToString() == "0") && (prevTable.Rows[j][122].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "소모성 콰시오르코르";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][123].ToString() == "0") && (prevTable.Rows[j][123].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "상세불명의 중증 단백칼로리 영양실조";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][124].ToString() == "0") && (prevTable.Rows[j][124].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "중증도 및 경도의 단백칼로리 영양실조";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][125].ToString() == "0") && (prevTable.Rows[j][125].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "단백칼로리 영양실조로 인한 발육지체";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][126].ToString() == "0") && (prevTable.Rows[j][126].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "상세불명의 단백칼로리 영양실조";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                // After column 126 the checks jump to columns 193 to 195, then to
                                // 201 and 202.
                                if ((tbCurTable.Rows[i][193].ToString() == "0") && (prevTable.Rows[j][193].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "배뇨관련 루 관리";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][194].ToString() == "0") && (prevTable.Rows[j][194].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "배변관련 루 관리";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][195].ToString() == "0") && (prevTable.Rows[j][195].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "영양관련 루 관리";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                if ((tbCurTable.Rows[i][201].ToString() == "0") && (prevTable.Rows[j][201].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "기관절개관 관리";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                                // This is the last of the forty transition checks for a pairing.
                                if ((tbCurTable.Rows[i][202].ToString() == "0") && (prevTable.Rows[j][202].ToString() == "1"))
                                {
                                    DataRow newRow = rt.NewRow();
                                    newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                    newRow["질환"] = "인공호흡";
                                    newRow["전월"] = "○";
                                    newRow["당월"] = "X";
                                    rt.Rows.Add(newRow);
                                }
                            }
                        }
                    }
                }
            }


            // rt is null when either month was empty. Otherwise it is a table that may hold no
            // rows if no flag went from "1" to "0".
            return rt;
        }

        /// <summary>
        /// Returns null only when the requested month has no rows. Otherwise it returns a table
        /// with one row per qualifying current-month row whose weight fell by at least 5% (rounded
        /// to four decimals) compared with a paired previous-month row.
        /// </summary>
        public DataTable IsWeightReduce(string _year, string _month)
        {
            DataTable rt = null;
            DataTable tbCurTable = null;
            DataTable prevTable = null;

            int year = Convert.ToInt32(_year);
            int month = Convert.ToInt32(_month);
            string curYM = year.ToString("0###") + month.ToString("0#");

            int prevYear = year;
            int prevMonth = month - 1;

            if (prevMonth == 0)
            {
                prevYear--;
                prevMonth = 12;
            }

            string prevYM = prevYear.ToString("0###") + prevMonth.ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + curYM + "'";
            // Unlike the other two methods, the sort adds the field at index 2 as a third key,
            // which sets the row order of both copied tables.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC";

            // As in IsInCur, noUsed is taken from the current-month view with its sort applied and
            // is read by index against tbCurTable.
            int[] noUsed = GetNoUsedData(tb_SAMData, 1);
            // The copy keeps the current-month rows stable while the shared view is switched to
            // the previous month.
            tbCurTable = tb_SAMData.DefaultView.ToTable();

            // Only an empty current month produces a null result.
            if (tbCurTable.Rows.Count > 0)
            {
                tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + prevYM + "'";
                tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC";

                // prevTable can be empty here. Unlike IsInCur there is no check, so an empty
                // previous month gives an empty result table instead of null.
                prevTable = tb_SAMData.DefaultView.ToTable();

                // The result table is created before any pairing, which is why it is returned even
                // when nothing qualifies.
                rt = new DataTable();
                rt.Columns.Add("이름");
                rt.Columns.Add("당월체중감소체크");
                rt.Columns.Add("당월체크날짜");
                rt.Columns.Add("당월몸무게");
                // This column holds the text "10%" or "5%", naming the threshold that the drop
                // reached.
                rt.Columns.Add("10%/5%");
                rt.Columns.Add("비교날짜");
                rt.Columns.Add("비교몸무게");
                rt.Columns.Add("당월발열체크");
                rt.Columns.Add("발열에따른검사와처치");
                rt.Columns.Add("발열일수");

                // The loop visits every copied current-month row. Position i is shared with
                // noUsed.
                for (int i = 0; i < tbCurTable.Rows.Count; i++)
                {
                    if (noUsed[i] == 1)
                        continue;

                    // Only current-month rows whose column 147 is exactly "1" are compared.
                    if (tbCurTable.Rows[i][147].ToString() == "1")
                    {
                        for (int j = 0; j < prevTable.Rows.Count; j++)
                        {
                            // The previous-month row must also have column 147 equal to "1" before
                            // its column 2 is compared.
                            if (prevTable.Rows[j][147].ToString() == "1")
                            {
                                // Rows are paired by exact equality of the column 2 text, the same
                                // way as in IsInCur.
                                if (tbCurTable.Rows[i][2].ToString() == prevTable.Rows[j][2].ToString())
                                {
                                    // Both dates are parsed before the weight test, and there is
                                    // no try/catch in this method. Unparsable date text makes the
                                    // exception leave the method, and the partly built table is
                                    // lost.
                                    string[] sCurDateData = GetCheckDate(tbCurTable.Rows[i][149].ToString());
                                    DateTime dCurDate = Convert.ToDateTime(sCurDateData[0] + "-" + sCurDateData[1] + "-" + sCurDateData[2]);

                                    string[] sPrevDateData = GetCheckDate(prevTable.Rows[j][149].ToString());
                                    DateTime dPrevDate = Convert.ToDateTime(sPrevDateData[0] + "-" + sPrevDateData[1] + "-" + sPrevDateData[2]);

                                    // Current rows with column 150 equal to "1" are skipped. The
                                    // drop ratio is (previous − current) / previous, computed with
                                    // double.Parse, which throws on empty or non-numeric weight
                                    // text. A previous weight of 0 gives -Infinity or NaN instead
                                    // of an exception; neither passes the thresholds, so no row is
                                    // added.
                                    if (tbCurTable.Rows[i][150].ToString() != "1")
                                    {//몸무게 증가는 여기 표시하지 않는다
                                        //10%
                                        if (Math.Round((double.Parse(prevTable.Rows[j][148].ToString()) - double.Parse(tbCurTable.Rows[i][148].ToString())) / double.Parse(prevTable.Rows[j][148].ToString()), 4) >= 0.1)
                                        {
                                            // This branch is reached when the ratio, rounded to
                                            // four decimals, is at least 0.1. For example, 60 down
                                            // to 54 gives exactly 0.1. A drop from 100 to 90.004
                                            // gives 0.09996, which rounds to 0.1, so it is also
                                            // reported as 10%.
                                            DataRow newRow = rt.NewRow();
                                            newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                            // This column is always written as "X" in both
                                            // branches.
                                            newRow["당월체중감소체크"] = "X";
                                            newRow["당월체크날짜"] = dCurDate.ToShortDateString();
                                            newRow["당월몸무게"] = tbCurTable.Rows[i][148].ToString();
                                            newRow["10%/5%"] = "10%";
                                            newRow["비교날짜"] = dPrevDate.ToShortDateString();
                                            newRow["비교몸무게"] = prevTable.Rows[j][148].ToString();

                                            // Both fever markers come from the current-month row:
                                            // column 128 and column 130. Only the exact text "1"
                                            // gives ○.
                                            if (tbCurTable.Rows[i][128].ToString() == "1")
                                                newRow["당월발열체크"] = "○";
                                            else
                                                newRow["당월발열체크"] = "X";

                                            if (tbCurTable.Rows[i][130].ToString() == "1")
                                                newRow["발열에따른검사와처치"] = "○";
                                            else
                                                newRow["발열에따른검사와처치"] = "X";

                                            // The day count is copied from column 131 of the
                                            // previous-month row, while the two markers above come
                                            // from the current-month row.
                                            newRow["발열일수"] = prevTable.Rows[j][131].ToString();
                                            rt.Rows.Add(newRow);
                                            // The break stops scanning previous-month rows once a
                                            // result row is added, so each current row yields at
                                            // most one row. If an earlier matching previous row
                                            // misses both thresholds, later matches are still
                                            // tried.
                                            break;
                                        }
                                        //5%
                                        else if (Math.Round((double.Parse(prevTable.Rows[j][148].ToString()) - double.Parse(tbCurTable.Rows[i][148].ToString())) / double.Parse(prevTable.Rows[j][148].ToString()), 4) >= 0.05)
                                        {
                                            // This branch covers a rounded ratio from 0.05 up to,
                                            // but not including, 0.1. For example, 60 down to 57
                                            // gives 0.05 and is reported as 5%. A drop from 60 to
                                            // 57.5 gives 0.0417 and adds nothing.
                                            DataRow newRow = rt.NewRow();
                                            newRow["이름"] = tbCurTable.Rows[i][1].ToString();
                                            newRow["당월체중감소체크"] = "X";
                                            newRow["당월체크날짜"] = dCurDate.ToShortDateString();
                                            newRow["당월몸무게"] = tbCurTable.Rows[i][148].ToString();
                                            // Apart from this label, the row is filled exactly as
                                            // in the 10% branch.
                                            newRow["10%/5%"] = "5%";
                                            newRow["비교날짜"] = dPrevDate.ToShortDateString();
                                            newRow["비교몸무게"] = prevTable.Rows[j][148].ToString();

                                            if (tbCurTable.Rows[i][128].ToString() == "1")
                                                newRow["당월발열체크"] = "○";
                                            else
                                                newRow["당월발열체크"] = "X";

                                            if (tbCurTable.Rows[i][130].ToString() == "1")
                                                newRow["발열에따른검사와처치"] = "○";
                                            else
                                                newRow["발열에따른검사와처치"] = "X";

                                            // As in the 10% branch, the day count comes from the
                                            // previous-month row's column 131.
                                            newRow["발열일수"] = prevTable.Rows[j][131].ToString();
                                            rt.Rows.Add(newRow);
                                            // This break has the same effect as the one in the 10%
                                            // branch: at most one result row per current-month
                                            // row.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // rt is null only if the requested month had no rows. Otherwise it is a table that may
            // be empty.
            return rt;
        }

    }
}
