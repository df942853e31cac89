/*
 * Builds monthly screening lists from the shared tb_SAMData table, each returned as a new
 * DataTable whose columns are all strings. Every method pads the year and month, filters
 * tb_SAMData.DefaultView to records whose column named by fieldDB.listInfoField_SAM[215][1] holds
 * that yyyymm in the six characters from position 10, and sorts the view. It then walks the view
 * by position, skips rows that GetNoUsedData marks, and copies the rows that pass its own test on
 * fixed column indexes. IsNotWeightReduce also refilters the same view to the previous month and
 * pairs rows by column 2. Each method returns null when the month has no records, and the filter
 * and sort stay set on the shared view afterwards.
 */
using System;
using System.Data;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Lists records of the given month that pass the column 147 and column 150 checks and
        /// whose weight in column 148 has not dropped by 5% or more against a record of the
        /// previous month with the same column 2 value. The result holds the name, the two check
        /// dates and weights, and the fever fields from columns 128, 130 and 131.
        /// </summary>
        public DataTable IsNotWeightReduce(string _year, string _month)
        {
            DataTable returnValue = null;
            DataTable tmp_thisMonth = null;
            DataTable tmp_compMonth = null;

            // Convert.ToInt32 turns a null string into 0 and throws FormatException on text that
            // is not a whole number, so callers must pass numeric strings.
            int tmp_year = Convert.ToInt32(_year);
            int tmp_month = Convert.ToInt32(_month);

            // The leading 0 in each format pads to the full width, so year 2024 stays "2024" and
            // month 3 becomes "03"; the filter below depends on this fixed six-character yyyymm.
            string year = tmp_year.ToString("0###");
            string month = tmp_month.ToString("0#");
            int compYear = tmp_year;
            int compMonth = tmp_month - 1;

            // January rolls back to December of the year before: for 2024/1 the comparison key is
            // compY "2023" plus compM "12", giving "202312".
            if (compMonth == 0)
            {
                compYear--;
                compMonth = 12;
            }

            string compY = compYear.ToString("0###");
            string compM = compMonth.ToString("0#");

            // The filter keeps only rows whose six characters starting at position 10 of the key
            // column equal the target yyyymm. The three-key sort fixes the row order that
            // flagDeleted and the loop below index into.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC";

            // The marks are taken while the view still shows the current month, and they are read
            // by each row's position in that view. An entry of 1 causes that current-month row to
            // be skipped.
            int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);
            // ToTable copies the current-month rows out, so the refilter below can reuse the same
            // view without changing tmp_thisMonth.
            tmp_thisMonth = tb_SAMData.DefaultView.ToTable();

            // With no current-month rows the method returns null instead of an empty table, and no
            // comparison month is read.
            if (tmp_thisMonth.Rows.Count > 0)
            {
                // The view is switched to the previous month. The rows copied from it are never
                // checked against flagDeleted, because that array only covers current-month
                // positions.
                tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + compY + compM + "'";
                tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC";
                tmp_compMonth = tb_SAMData.DefaultView.ToTable();

                // Every result column is untyped, so it defaults to string. All values are stored
                // as text or as the "○"/"X" marks.
                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("당월체중감소체크");
                returnValue.Columns.Add("당월체크날짜");
                returnValue.Columns.Add("당월몸무게");
                returnValue.Columns.Add("비교날짜");
                returnValue.Columns.Add("비교몸무게");
                returnValue.Columns.Add("당월발열체크");
                returnValue.Columns.Add("발열에따른검사와처치");
                returnValue.Columns.Add("발열일수");

                for (int j = 0; j < tmp_thisMonth.Rows.Count; j++)
                {
                    if (flagDeleted[j] == 1)
                        continue;

                    // Both sides of a pair must hold "1" in column 147. Rows with any other value,
                    // including an empty cell, are never compared.
                    if (tmp_thisMonth.Rows[j][147].ToString() == "1")
                    {
                        for (int k = 0; k < tmp_compMonth.Rows.Count; k++)
                        {
                            if (tmp_compMonth.Rows[k][147].ToString() == "1")
                            {
                                // Rows are paired when their column 2 text is equal. The
                                // comparison is an exact string match with no trimming or case
                                // folding.
                                if (tmp_thisMonth.Rows[j][2].ToString() == tmp_compMonth.Rows[k][2].ToString())
                                {
                                    // GetCheckDate must return at least three parts, which are
                                    // joined as year-month-day and parsed by Convert.ToDateTime
                                    // under the current culture. A value that fails to parse
                                    // throws and ends the whole method.
                                    string[] strThisDate = GetCheckDate(tmp_thisMonth.Rows[j][149].ToString());
                                    DateTime thisDate = Convert.ToDateTime(strThisDate[0] + "-" + strThisDate[1] + "-" + strThisDate[2]);

                                    string[] strCompDate = GetCheckDate(tmp_compMonth.Rows[k][149].ToString());
                                    DateTime compDate = Convert.ToDateTime(strCompDate[0] + "-" + strCompDate[1] + "-" + strCompDate[2]);

                                    // The ratio is (previous weight − current weight) / previous
                                    // weight, rounded to 4 places. For 60 then 58 it is 0.0333,
                                    // which passes; for 60 then 56 it is 0.0667, which fails. A
                                    // gain gives a negative ratio and always passes. Weight text
                                    // that double.Parse cannot read throws.
                                    if (Math.Round(((double.Parse(tmp_compMonth.Rows[k][148].ToString()) - double.Parse(tmp_thisMonth.Rows[j][148].ToString())) / double.Parse(tmp_compMonth.Rows[k][148].ToString())), 4) < 0.05)
                                    {
                                        // Only current-month rows holding "1" in column 150 are
                                        // reported, even when the weight test passes.
                                        if (tmp_thisMonth.Rows[j][150].ToString() == "1")
                                        {
                                            DataRow nrow = returnValue.NewRow();
                                            nrow["이름"] = tmp_thisMonth.Rows[j][1].ToString();

                                            if (tmp_thisMonth.Rows[j][150].ToString() == "1")
                                                nrow["당월체중감소체크"] = "○";
                                            else
                                                nrow["당월체중감소체크"] = "X";

                                            // ToShortDateString uses the current culture, so the
                                            // date text in the result differs between machines
                                            // with different regional settings.
                                            nrow["당월체크날짜"] = thisDate.ToShortDateString();
                                            nrow["당월몸무게"] = tmp_thisMonth.Rows[j][148].ToString();
                                            nrow["비교날짜"] = compDate.ToShortDateString();
                                            nrow["비교몸무게"] = tmp_compMonth.Rows[k][148].ToString();

                                            if (tmp_thisMonth.Rows[j][128].ToString() == "1")
                                                nrow["당월발열체크"] = "○";
                                            else
                                                nrow["당월발열체크"] = "X";

                                            if (tmp_thisMonth.Rows[j][130].ToString() == "1")
                                                nrow["발열에따른검사와처치"] = "○";
                                            else
                                                nrow["발열에따른검사와처치"] = "X";

                                            // The fever day count is copied as raw text from
                                            // column 131, with no conversion.
                                            nrow["발열일수"] = tmp_thisMonth.Rows[j][131].ToString();

                                            returnValue.Rows.Add(nrow);

                                            // The break happens only after a row is added, so each
                                            // current-month row appears at most once. A comparison
                                            // row with the same column 2 that fails the weight or
                                            // column 150 test does not stop the search; later
                                            // comparison rows are still tried.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The shared view is left filtered to the comparison month, not to the requested one.
            return returnValue;
        }
        /// <summary>
        /// Lists records of the month holding "1" in column 72. Column 72 goes through Ox, and
        /// columns 62 to 71 each go through BodFunction into their own result column.
        /// </summary>
        public DataTable IsBedState(string _year, string _month)
        {
            DataTable returnValue = null;

            // Same padding as elsewhere, for example month 7 becomes "07". Invalid numeric text
            // throws before the view is touched.
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            // Unlike IsNotWeightReduce, this view is sorted on only two keys, so rows tied on both
            // keys keep whatever order the view gives them.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // The marks are taken only after the view is known to be non-empty, and they are
                // read by position in this filtered, sorted view.
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("와상상태");
                returnValue.Columns.Add("옷벗고입기");
                returnValue.Columns.Add("세수하기");
                returnValue.Columns.Add("양치질하기");
                returnValue.Columns.Add("목욕하기");
                returnValue.Columns.Add("식사하기");
                returnValue.Columns.Add("체위변경하기");
                returnValue.Columns.Add("일어나앉기");
                returnValue.Columns.Add("옮겨앉기");
                returnValue.Columns.Add("방밖으로나오기");
                returnValue.Columns.Add("화장실사용하기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    // Any nonzero mark skips the row, which is stricter than the test for exactly
                    // 1 used in IsNotWeightReduce.
                    if (flagDeleted[i] != 0)
                        continue;

                    // Only an exact "1" in column 72 qualifies. The column's own value is still
                    // passed through Ox for the output.
                    if (tb_SAMData.DefaultView[i][72].ToString() == "1")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["와상상태"] = Ox(tb_SAMData.DefaultView[i][72].ToString());
                        nrow["옷벗고입기"] = BodFunction(tb_SAMData.DefaultView[i][62].ToString());
                        nrow["세수하기"] = BodFunction(tb_SAMData.DefaultView[i][63].ToString());
                        nrow["양치질하기"] = BodFunction(tb_SAMData.DefaultView[i][64].ToString());
                        nrow["목욕하기"] = BodFunction(tb_SAMData.DefaultView[i][65].ToString());
                        nrow["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                        nrow["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                        nrow["일어나앉기"] = BodFunction(tb_SAMData.DefaultView[i][68].ToString());
                        nrow["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                        nrow["방밖으로나오기"] = BodFunction(tb_SAMData.DefaultView[i][70].ToString());
                        nrow["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            // Null means no records for the month. An empty table means records exist but none
            // qualified or all were skipped.
            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 33 but anything other than "1" in column
        /// 72, showing both columns through Ox.
        /// </summary>
        public DataTable IsComaBed(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("와상상태");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // For example, 33 = "1" and 72 = "0" is listed, while 33 = "1" and 72 = "1" is
                    // not. An empty column 72 also counts as not "1", so such rows are listed.
                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && tb_SAMData.DefaultView[i][72].ToString() != "1")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                        nrow["와상상태"] = Ox(tb_SAMData.DefaultView[i][72].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 33 and any column 73 value other than "3".
        /// Column 73 is shown through GetExcrete.
        /// </summary>
        public DataTable IsComaStool(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("대변조절");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // Column 73 values "0", "1", "2" or an empty cell all qualify; only the exact
                    // text "3" excludes the row.
                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && tb_SAMData.DefaultView[i][73].ToString() != "3")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                        nrow["대변조절"] = GetExcrete(tb_SAMData.DefaultView[i][73].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 33 and a column 137 value other than "0".
        /// Column 137 is shown through GetAche.
        /// </summary>
        public DataTable IsComaAche(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("통증 발생 빈도");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // An empty column 137 is not "0", so such a row is listed and its empty text
                    // is passed to GetAche.
                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && tb_SAMData.DefaultView[i][137].ToString() != "0")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                        nrow["통증 발생 빈도"] = GetAche(tb_SAMData.DefaultView[i][137].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 33 and "0" in each of columns 154, 155 and
        /// 205, all shown through Ox.
        /// </summary>
        public DataTable IsComaFeeding(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("정맥영양");
                returnValue.Columns.Add("경관영양");
                returnValue.Columns.Add("중심정맥영양");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // All three feeding columns must be exactly "0"; a single empty or "1" value
                    // excludes the row.
                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && tb_SAMData.DefaultView[i][154].ToString() == "0" && tb_SAMData.DefaultView[i][155].ToString() == "0" && tb_SAMData.DefaultView[i][205].ToString() == "0")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                        nrow["정맥영양"] = Ox(tb_SAMData.DefaultView[i][154].ToString());
                        nrow["경관영양"] = Ox(tb_SAMData.DefaultView[i][155].ToString());
                        nrow["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 33, "1" in column 154 or 155, and "0" in
        /// column 205, whose column 157 value is below 4. That value is shown through Calory.
        /// </summary>
        public DataTable IsComaCalory(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("중심정맥영양");
                returnValue.Columns.Add("정맥영양");
                returnValue.Columns.Add("경관영양");
                returnValue.Columns.Add("칼로리비율");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // Either column 154 or column 155 may supply the "1"; both being "1" also
                    // qualifies.
                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && (tb_SAMData.DefaultView[i][154].ToString() == "1" || tb_SAMData.DefaultView[i][155].ToString() == "1") && tb_SAMData.DefaultView[i][205].ToString() == "0")
                    {
                        // Column 157 is parsed only for rows that passed the outer test. Empty or
                        // non-numeric text there throws FormatException and aborts the whole list.
                        // For example, 3 is listed and 4 is not.
                        if (Convert.ToInt32(tb_SAMData.DefaultView[i][157].ToString()) < 4)
                        {
                            DataRow nrow = returnValue.NewRow();
                            nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                            nrow["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());
                            nrow["정맥영양"] = Ox(tb_SAMData.DefaultView[i][154].ToString());
                            nrow["경관영양"] = Ox(tb_SAMData.DefaultView[i][155].ToString());
                            nrow["칼로리비율"] = Calory(tb_SAMData.DefaultView[i][157].ToString());

                            returnValue.Rows.Add(nrow);
                        }
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Same selection as IsComaCalory except for the last step: the column 158 value must be 2
        /// or less, and it is shown through Fluid.
        /// </summary>
        public DataTable IsComaFluid(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("혼수");
                returnValue.Columns.Add("중심정맥영양");
                returnValue.Columns.Add("정맥영양");
                returnValue.Columns.Add("경관영양");
                returnValue.Columns.Add("수분량");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    if (tb_SAMData.DefaultView[i][33].ToString() == "1" && (tb_SAMData.DefaultView[i][154].ToString() == "1" || tb_SAMData.DefaultView[i][155].ToString() == "1") && tb_SAMData.DefaultView[i][205].ToString() == "0")
                    {
                        // Values up to and including 2 qualify, so 2 is listed and 3 is not. An
                        // empty cell throws, as in IsComaCalory.
                        if (Convert.ToInt32(tb_SAMData.DefaultView[i][158].ToString()) <= 2)
                        {
                            DataRow nrow = returnValue.NewRow();
                            nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            nrow["혼수"] = Ox(tb_SAMData.DefaultView[i][33].ToString());
                            nrow["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());
                            nrow["정맥영양"] = Ox(tb_SAMData.DefaultView[i][154].ToString());
                            nrow["경관영양"] = Ox(tb_SAMData.DefaultView[i][155].ToString());
                            nrow["수분량"] = Fluid(tb_SAMData.DefaultView[i][158].ToString());

                            returnValue.Rows.Add(nrow);
                        }
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 202 and exactly "0" in column 35. Column
        /// 35 is shown through GetShortMemory.
        /// </summary>
        public DataTable IsCPRShortMem(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("인공호흡기");
                returnValue.Columns.Add("단기기억력");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // Because only "0" qualifies, GetShortMemory only ever receives "0" from this
                    // method.
                    if (tb_SAMData.DefaultView[i][202].ToString() == "1" && tb_SAMData.DefaultView[i][35].ToString() == "0")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["인공호흡기"] = Ox(tb_SAMData.DefaultView[i][202].ToString());
                        nrow["단기기억력"] = GetShortMemory(tb_SAMData.DefaultView[i][35].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 202 and a column 36 value of "0", "1" or
        /// "2". Column 36 is shown through Implement.
        /// </summary>
        public DataTable IsCPRUnderTech(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("인공호흡기");
                returnValue.Columns.Add("인식기술");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // The match is on exact text, so "3", an empty cell or padded text such as "
                    // 1" is excluded.
                    if (tb_SAMData.DefaultView[i][202].ToString() == "1" && (tb_SAMData.DefaultView[i][36].ToString() == "0" || tb_SAMData.DefaultView[i][36].ToString() == "1" || tb_SAMData.DefaultView[i][36].ToString() == "2"))
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["인공호흡기"] = Ox(tb_SAMData.DefaultView[i][202].ToString());
                        nrow["인식기술"] = Implement(tb_SAMData.DefaultView[i][36].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in column 202 and a column 37 value of "0", "1" or
        /// "2". Column 37 is shown through GetUnderAbility.
        /// </summary>
        public DataTable IsCPRUnderAblity(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("인공호흡기");
                returnValue.Columns.Add("이해시키는 능력");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // As in IsCPRUnderTech, only the exact strings "0", "1" and "2" qualify.
                    if (tb_SAMData.DefaultView[i][202].ToString() == "1" && (tb_SAMData.DefaultView[i][37].ToString() == "0" || tb_SAMData.DefaultView[i][37].ToString() == "1" || tb_SAMData.DefaultView[i][37].ToString() == "2"))
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["인공호흡기"] = Ox(tb_SAMData.DefaultView[i][202].ToString());
                        nrow["이해시키는 능력"] = GetUnderAbility(tb_SAMData.DefaultView[i][37].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month with "1" in both column 202 and column 38, both shown through
        /// Ox.
        /// </summary>
        public DataTable IsCPRMindExp(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("인공호흡기");
                returnValue.Columns.Add("의사표현");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    if (tb_SAMData.DefaultView[i][202].ToString() == "1" && tb_SAMData.DefaultView[i][38].ToString() == "1")
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["인공호흡기"] = Ox(tb_SAMData.DefaultView[i][202].ToString());
                        nrow["의사표현"] = Ox(tb_SAMData.DefaultView[i][38].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month whose column 67 value is at least 4 and whose column 69 value
        /// is at most 3, both shown through BodFunction.
        /// </summary>
        public DataTable IsPosMoveSit(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("체위변경하기");
                returnValue.Columns.Add("옮겨앉기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // Column 67 is parsed for every row that is not skipped, so an empty or
                    // non-numeric value there throws. Column 69 is parsed only when column 67 is 4
                    // or more. For example, 67 = 4 with 69 = 2 is listed, while 67 = 3 is not,
                    // whatever column 69 holds.
                    if (Convert.ToInt32(tb_SAMData.DefaultView[i][67].ToString()) >= 4 && Convert.ToInt32(tb_SAMData.DefaultView[i][69].ToString()) <= 3)
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                        nrow["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month whose column 67 value is at least 4 and whose column 68 value
        /// is at most 3, both shown through BodFunction.
        /// </summary>
        public DataTable IsPosStandSit(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("체위변경하기");
                returnValue.Columns.Add("일어나앉기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // Same parsing rule as IsPosMoveSit: column 67 must be numeric for every row
                    // that is not skipped. Column 68 is read only after column 67 passes.
                    if (Convert.ToInt32(tb_SAMData.DefaultView[i][67].ToString()) >= 4 && Convert.ToInt32(tb_SAMData.DefaultView[i][68].ToString()) <= 3)
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                        nrow["일어나앉기"] = BodFunction(tb_SAMData.DefaultView[i][68].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
        /// <summary>
        /// Lists records of the month whose column 67 value is at least 4 and whose column 71 value
        /// is at most 3, both shown through BodFunction.
        /// </summary>
        public DataTable IsPosUseToilet(string _year, string _month)
        {
            DataTable returnValue = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] flagDeleted = GetNoUsedData(tb_SAMData, 1);

                returnValue = new DataTable();
                returnValue.Columns.Add("이름");
                returnValue.Columns.Add("체위변경하기");
                returnValue.Columns.Add("화장실사용하기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (flagDeleted[i] != 0)
                        continue;

                    // For example, 67 = 5 with 71 = 3 is listed, and 67 = 5 with 71 = 4 is not.
                    // Empty text in either parsed column throws FormatException.
                    if (Convert.ToInt32(tb_SAMData.DefaultView[i][67].ToString()) >= 4 && Convert.ToInt32(tb_SAMData.DefaultView[i][71].ToString()) <= 3)
                    {
                        DataRow nrow = returnValue.NewRow();
                        nrow["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                        nrow["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                        nrow["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());

                        returnValue.Rows.Add(nrow);
                    }
                }
            }

            return returnValue;
        }
    }
}
