/*
 * Builds per-month checklist tables from the shared tb_SAMData table and holds converters that
 * turn stored codes into display text. Each Is... method narrows tb_SAMData.DefaultView to one
 * yyyyMM period, using a six-character slice of the field named at
 * fieldDB.listInfoField_SAM[215][1], and sorts the view. It then skips rows that GetNoUsedData
 * flags and copies rows passing a fixed test on numbered columns into a new all-string DataTable,
 * rendering codes through Ox or GetExcrete. Every such method, and GetYears, rewrites RowFilter
 * and Sort on the one shared view, so the view keeps whatever state the last call set. GetYears
 * lists the period slices present, and the private helpers score ADL codes, split dates, format
 * CDR values and map single codes to labels.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Lists rows for one year and month whose column 53 is "1", column 54 is an integer from 0
        /// to 19 and column 76 is "1".
        /// </summary>
        public DataTable IsMMSEBladder(string _year, string _month)
        {
            // Stays null unless the view holds at least one row for the period. Callers get null
            // for an empty month, but an empty table with columns when rows exist and none pass
            // the test.
            DataTable dt = null;
            // The custom format "0###" writes the year as four digits, so "2023" stays "2023". A
            // non-numeric year throws FormatException here, before the view is touched.
            string year = Convert.ToInt32(_year).ToString("0###");
            // "0#" pads the month to two digits, so "3" becomes "03" and the period text for 2023
            // and 3 is "202303".
            string month = Convert.ToInt32(_month).ToString("0#");
            // DataColumn expressions use a 1-based Substring, so this compares characters 10 to 15
            // of that field's text with the yyyyMM period. The new filter replaces whatever filter
            // a previous call left on the shared view.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            // Sorts by the period field, then by the field at index 1 of the SAM field list. This
            // order fixes the positions i read below and in useFlag.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Requested only after the filter and sort are set, because its entries are read
                // by view position i. A row is used only when its flag is 0.
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                // Columns are untyped strings keyed by their header text, which each row
                // assignment below must spell exactly.
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("MMSE실시여부");
                dt.Columns.Add("MMSE점수");
                dt.Columns.Add("방광훈련");
                // The bound is the filtered view's Count, not the table's row count, so i walks
                // only visible rows in sort order.
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        // The && chain short-circuits, so column 54 is parsed only when column 53
                        // is "1". Non-integer text there, including an empty cell, throws
                        // FormatException. Example: a score of "19" passes, while "20" and "-1"
                        // fail.
                        if (tb_SAMData.DefaultView[i][53].ToString() == "1" &&
                            Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) >= 0 &&
                            Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) <= 19 &&
                            tb_SAMData.DefaultView[i][76].ToString() == "1")
                        {
                            // Copies the name from column 1, the two Ox-rendered flags and the raw
                            // score text.
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["MMSE실시여부"] = Ox(tb_SAMData.DefaultView[i][53].ToString());
                            row["MMSE점수"] = tb_SAMData.DefaultView[i][54].ToString();
                            row["방광훈련"] = Ox(tb_SAMData.DefaultView[i][76].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Same period filter, sort and null/empty return rules as IsMMSEBladder, but it keeps rows
        /// whose column 74 is "0" and column 75 is "1".
        /// </summary>
        public DataTable IsUrineSch(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("소변조절");
                dt.Columns.Add("배뇨계획");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        // Comparisons are on exact text, so a cell holding " 0" or "00" does not
                        // match.
                        if (tb_SAMData.DefaultView[i][74].ToString() == "0" &&
                            tb_SAMData.DefaultView[i][75].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            // Column 74 goes through GetExcrete rather than Ox because it carries
                            // a four-level code. The test above pins it to "0", so every row shows
                            // GetExcrete's label for "0".
                            row["소변조절"] = GetExcrete(tb_SAMData.DefaultView[i][74].ToString());
                            row["배뇨계획"] = Ox(tb_SAMData.DefaultView[i][75].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Requires three codes at once: column 81 and column 74 both "0", and column 76 "1".
        /// </summary>
        public DataTable IsNotInUrine(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("유치도뇨관삽입");
                dt.Columns.Add("소변조절");
                dt.Columns.Add("방광훈련");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][81].ToString() == "0" &&
                            tb_SAMData.DefaultView[i][74].ToString() == "0" &&
                            tb_SAMData.DefaultView[i][76].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            // The test fixed column 81 at "0", so Ox renders it as "X" in every
                            // output row.
                            row["유치도뇨관삽입"] = Ox(tb_SAMData.DefaultView[i][81].ToString());
                            row["소변조절"] = GetExcrete(tb_SAMData.DefaultView[i][74].ToString());
                            row["방광훈련"] = Ox(tb_SAMData.DefaultView[i][76].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Keeps rows of the period whose column 74 is "0" and column 77 is "1".
        /// </summary>
        public DataTable IsInterUrine(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("소변조절");
                dt.Columns.Add("규칙적 도뇨");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][74].ToString() == "0" &&
                            tb_SAMData.DefaultView[i][77].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["소변조절"] = GetExcrete(tb_SAMData.DefaultView[i][74].ToString());
                            row["규칙적 도뇨"] = Ox(tb_SAMData.DefaultView[i][77].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Column 96 and column 76 must both be "1". It shares its column 96 test with IsParaSch
        /// and its column 76 test with IsDipTrain.
        /// </summary>
        public DataTable IsParaTrain(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("하지마비");
                dt.Columns.Add("방광훈련");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][96].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][76].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["하지마비"] = Ox(tb_SAMData.DefaultView[i][96].ToString());
                            row["방광훈련"] = Ox(tb_SAMData.DefaultView[i][76].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Pairs column 96 = "1" with column 75 = "1", so both output flags always read "○".
        /// </summary>
        public DataTable IsParaSch(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("하지마비");
                dt.Columns.Add("배뇨계획");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][96].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][75].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["하지마비"] = Ox(tb_SAMData.DefaultView[i][96].ToString());
                            row["배뇨계획"] = Ox(tb_SAMData.DefaultView[i][75].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Same as IsParaTrain except that the first test and output column read column 97 instead
        /// of 96.
        /// </summary>
        public DataTable IsDipTrain(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("사지마비");
                dt.Columns.Add("방광훈련");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][97].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][76].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["사지마비"] = Ox(tb_SAMData.DefaultView[i][97].ToString());
                            row["방광훈련"] = Ox(tb_SAMData.DefaultView[i][76].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Column 97 and column 75 must both be "1". Like IsParaSch, both rendered flags can only
        /// be "○".
        /// </summary>
        public DataTable IsDipSch(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("사지마비");
                dt.Columns.Add("배뇨계획");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][97].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][75].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["사지마비"] = Ox(tb_SAMData.DefaultView[i][97].ToString());
                            row["배뇨계획"] = Ox(tb_SAMData.DefaultView[i][75].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Tests column 193 before column 81, both for "1". The output places column 81 before 193,
        /// so table order differs from test order.
        /// </summary>
        public DataTable IsInUnrination(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("유치도뇨관");
                dt.Columns.Add("배뇨관련 루 관리");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][193].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][81].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["유치도뇨관"] = Ox(tb_SAMData.DefaultView[i][81].ToString());
                            row["배뇨관련 루 관리"] = Ox(tb_SAMData.DefaultView[i][193].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Keeps rows where column 193 and column 76 are both "1".
        /// </summary>
        public DataTable IsTrainUnri(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("방광훈련");
                dt.Columns.Add("배뇨관련 루 관리");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][193].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][76].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["방광훈련"] = Ox(tb_SAMData.DefaultView[i][76].ToString());
                            row["배뇨관련 루 관리"] = Ox(tb_SAMData.DefaultView[i][193].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Keeps rows where column 205 and column 154 are both "1".
        /// </summary>
        public DataTable IsCVNIntra(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("중심정맥영양");
                dt.Columns.Add("정맥내 영양");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][205].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][154].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());
                            row["정맥내 영양"] = Ox(tb_SAMData.DefaultView[i][154].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Differs from IsCVNIntra only in reading column 155 instead of 154 for its second test
        /// and output column.
        /// </summary>
        public DataTable IsCVNIntub(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("중심정맥영양");
                dt.Columns.Add("경관영양");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][205].ToString() == "1" &&
                            tb_SAMData.DefaultView[i][155].ToString() == "1")
                        {
                            DataRow row = dt.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());
                            row["경관영양"] = Ox(tb_SAMData.DefaultView[i][155].ToString());
                            dt.Rows.Add(row);
                        }
                    }
                }
            }
            return dt;
        }
        /// <summary>
        /// Lists rows whose column 147 is "1", whose column 148 parses below 20, and whose age,
        /// counted from column 2, is at least 19.
        /// </summary>
        public DataTable IsUnder20(string _year, string _month)
        {
            DataTable dt = null;
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] useFlag = GetNoUsedData(tb_SAMData, 1);
                dt = new DataTable();
                dt.Columns.Add("이름");
                dt.Columns.Add("나이");
                dt.Columns.Add("체중");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (useFlag[i] == 0)
                    {
                        // Column 148 is parsed only when column 147 is "1", so rows with other
                        // flags never reach the numeric parse.
                        if (tb_SAMData.DefaultView[i][147].ToString() == "1")
                        {
                            if (Convert.ToDouble(tb_SAMData.DefaultView[i][148].ToString()) < 20)
                            {
                                // The first two characters of column 2 are read as a two-digit
                                // birth year. Column 2 must be at least seven characters long, or
                                // the Substring below throws.
                                int year1 = Convert.ToInt32(tb_SAMData.DefaultView[i][2].ToString().Substring(0, 2));
                                // Age is the difference in calendar years only; month and day are
                                // ignored. Example: in 2024 the prefix "85" gives 2024 - 1985 =
                                // 39.
                                int toYear = DateTime.Now.Year - (1900 + year1);
                                // A seventh character of "3" or "4" moves the birth year into the
                                // 2000s by subtracting another century. Example: prefix "05" gives
                                // 2024 - 1905 = 119, then 19.
                                if (tb_SAMData.DefaultView[i][2].ToString().Substring(6, 1) == "3" || tb_SAMData.DefaultView[i][2].ToString().Substring(6, 1) == "4")
                                    toYear -= 100;
                                // The cut-off applies to this year-only count, so someone whose
                                // birthday has not yet come this year is still counted one year
                                // older.
                                if (toYear >= 19)
                                {
                                    DataRow row = dt.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    // Age and weight are stored as display strings with units
                                    // appended, not as numbers.
                                    row["나이"] = toYear.ToString() + "세";
                                    row["체중"] = tb_SAMData.DefaultView[i][148].ToString() + "kg";
                                    dt.Rows.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns one six-character slice per distinct pat_file_name value, ordered by the period
        /// field descending.
        /// </summary>
        public List<string> GetYears()
        {
            List<string> rtnList = new List<string>();
            // Clearing the filter lets every row contribute, and it also leaves the shared view
            // unfiltered for whatever reads it next.
            tb_SAMData.DefaultView.RowFilter = null;
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " DESC";
            // ToTable with distinct = true drops duplicate pat_file_name values in view order. Two
            // different names can still share the same slice, so the list may repeat a period.
            DataTable dt = tb_SAMData.DefaultView.ToTable(true, new string[] { "pat_file_name" });
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // The 0-based Substring(9, 6) covers the same positions as the 1-based
                // Substring(..., 10, 6) in the row filters. A name shorter than 15 characters
                // throws ArgumentOutOfRangeException.
                rtnList.Add(dt.Rows[i][0].ToString().Substring(9, 6));
            }
            return rtnList;
        }
        /// <summary>
        /// Turns four coded answers into one score by adding 1 to each code, except that code 8
        /// counts as 5, the same weight as code 4.
        /// </summary>
        private int GetADL(string eat, string bodyPosition, string moveSit, string useToilet)
        {
            // int.Parse throws on null, empty or non-numeric text, so every argument must already
            // be a digit string.
            int _eat = int.Parse(eat);
            int _bodyPosition = int.Parse(bodyPosition);
            int _moveSit = int.Parse(moveSit);
            int _useToilet = int.Parse(useToilet);

            // Example: codes 0, 2, 8 and 4 become 1, 3, 5 and 5, for a sum of 14. With only codes
            // 0 to 4 and 8, the total ranges from 4 to 20.
            if (_eat == 8) _eat = 5; else _eat++;
            if (_bodyPosition == 8) _bodyPosition = 5; else _bodyPosition++;
            if (_moveSit == 8) _moveSit = 5; else _moveSit++;
            if (_useToilet == 8) _useToilet = 5; else _useToilet++;

            return _eat + _bodyPosition + _moveSit + _useToilet;
        }
        /// <summary>
        /// Splits a yyyyMMdd string into year, month and day texts taken at fixed positions.
        /// </summary>
        private string[] GetCheckDate(string strDate)
        {
            string[] date = new string[3];

            // Any exception is swallowed, so a short or null string returns the parts filled
            // before the failure and null for the rest. Example: "202403" gives "2024", "03" and
            // null.
            try
            {
                date[0] = strDate.Substring(0, 4);
                date[1] = strDate.Substring(4, 2);
                date[2] = strDate.Substring(6, 2);
            }
            catch
            { }

            return date;
        }

        #region 일상생활기능 처리
        /// <summary>
        /// Maps the same code set GetADL scores, 0 to 4 plus 8, to self-care labels. Any other
        /// value, including null, falls to the default "값없음".
        /// </summary>
        private string BodFunction(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "완전자립";
                    break;
                case "1":
                    returnString = "감독필요";
                    break;
                case "2":
                    returnString = "약간의도움";
                    break;
                case "3":
                    returnString = "상당한도움";
                    break;
                case "4":
                    returnString = "전적인도움";
                    break;
                case "8":
                    returnString = "행위발생안함";
                    break;
                default:
                    returnString = "값없음";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 행동양상 처리
        /// <summary>
        /// Codes 0 to 3 map to frequency labels; anything else, including null, gives "값없음".
        /// </summary>
        private string Behavior(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "없음";
                    break;
                case "1":
                    returnString = "가끔(1일)";
                    break;
                case "2":
                    returnString = "자주(2일 이상)";
                    break;
                case "3":
                    returnString = "매우자주(매일)";
                    break;
                default:
                    returnString = "값없음";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 필요한 열량 처리
        /// <summary>
        /// Codes 0 to 4 map to percentage bands. Unknown codes return an empty string, not a
        /// placeholder as BodFunction and Behavior do.
        /// </summary>
        private string Calory(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "없음";
                    break;
                case "1":
                    returnString = "1~25%";
                    break;
                case "2":
                    returnString = "26~50%";
                    break;
                case "3":
                    returnString = "51~75%";
                    break;
                case "4":
                    returnString = "76~100%";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 필요량 처리
        /// <summary>
        /// Codes 0 to 5 map to daily volume bands, with 5 as the open top band. Unknown codes
        /// return an empty string.
        /// </summary>
        private string Fluid(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "없음";
                    break;
                case "1":
                    returnString = "일일 1~500㎖";
                    break;
                case "2":
                    returnString = "일일 501~1000㎖";
                    break;
                case "3":
                    returnString = "일일 1001~1500㎖";
                    break;
                case "4":
                    returnString = "일일 1501~2000㎖";
                    break;
                case "5":
                    returnString = "일일 2001㎖";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 인지 처리
        /// <summary>
        /// Renders a two-state code. Only exact "1" and "0" match, so null, blank or any other text
        /// gives "표시없음". Every Is... method except IsUnder20 uses it for its flag columns.
        /// </summary>
        private string Ox(string strElement)
        {
            string returnString;

            if (strElement == "1")
                returnString = "○";
            else if (strElement == "0")
                returnString = "X";
            else
                returnString = "표시없음";

            return returnString;
        }
        #endregion

        #region 이행가능 처리
        /// <summary>
        /// Codes 0 to 3 map to decision-making descriptions. Other input yields "표시없음", the same
        /// fallback text as Ox.
        /// </summary>
        private string Implement(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "스스로 일관성있고 합리적인 의사결정을 함";
                    break;
                case "1":
                    returnString = "새로운 상황에서만 의사결정이 어려움이 있음";
                    break;
                case "2":
                    returnString = "인식기술이 다소 손상됨";
                    break;
                case "3":
                    returnString = "인식기술이 심하게 손상됨";
                    break;
                default:
                    returnString = "표시없음";
                    break;
            }

            return returnString;
        }
        #endregion

        /// <summary>
        /// Returns true only when the string has content: non-null, non-empty and not "00000000".
        /// The eight-zero text is treated the same as an empty string, and true means a value is
        /// present.
        /// </summary>
        private bool IsEmptyOrNull(string strElement)
        {
            bool returnFlag = false;

            if (strElement != null && strElement != string.Empty && strElement != "00000000")
                returnFlag = true;

            return returnFlag;
        }

        #region ScoreDiv(평가구분) 처리
        /// <summary>
        /// Codes 1 to 3; this and the converters after it start at "1", and an unknown code yields
        /// an empty string.
        /// </summary>
        private string GetScoreDiv(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "1":
                    returnString = "입원 평가";
                    break;
                case "2":
                    returnString = "계속 입원";
                    break;
                case "3":
                    returnString = "이전 환자평가표";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region BeforeLive 처리
        /// <summary>
        /// Codes 1 to 7 map to prior-residence labels, with 7 as the catch-all label. Anything else
        /// returns an empty string.
        /// </summary>
        private string GetBeforeLive(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "1":
                    returnString = "집거주(간호받음)";
                    break;
                case "2":
                    returnString = "집거주(간호받지않음)";
                    break;
                case "3":
                    returnString = "요양시설/그룹홈";
                    break;
                case "4":
                    returnString = "급성기병원";
                    break;
                case "5":
                    returnString = "요양병원";
                    break;
                case "6":
                    returnString = "정신병원/정신시설";
                    break;
                case "7":
                    returnString = "기타";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region EduStan(교육정도) 처리
        /// <summary>
        /// Codes 1 to 6 map to education labels, with 6 as the cannot-confirm label. Other input
        /// returns an empty string.
        /// </summary>
        private string GetEduStan(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "1":
                    returnString = "무학";
                    break;
                case "2":
                    returnString = "초졸(퇴)";
                    break;
                case "3":
                    returnString = "중졸(퇴)";
                    break;
                case "4":
                    returnString = "고졸(퇴)";
                    break;
                case "5":
                    returnString = "대졸(퇴) 이상";
                    break;
                case "6":
                    returnString = "확인 불가";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field14(장기요양등급 및 신청) 처리
        /// <summary>
        /// Codes 1 to 6 map to application-status labels for the long-term-care grade. Unknown
        /// codes give an empty string.
        /// </summary>
        private string Get장기요양등급및신청(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "1":
                    returnString = "해당사항 없음";
                    break;
                case "2":
                    returnString = "미신청";
                    break;
                case "3":
                    returnString = "신청 중";
                    break;
                case "4":
                    returnString = "신청하였으나 인정 못 받음";
                    break;
                case "5":
                    returnString = "등급 내 자";
                    break;
                case "6":
                    returnString = "등급 외 자";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field15(장기요양등급 및 이용서비스 등급) 처리
        /// <summary>
        /// Codes 1 to 6, where code 4 covers two grades in one label, so a label cannot be mapped
        /// back to a single grade.
        /// </summary>
        private string Get장기요양등급및이용서비스등급(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "1":
                    returnString = "1등급 ";
                    break;
                case "2":
                    returnString = "2등급";
                    break;
                case "3":
                    returnString = "3등급";
                    break;
                case "4":
                    returnString = "4~5등급";
                    break;
                case "5":
                    returnString = "인지지원등급";
                    break;
                case "6":
                    returnString = "확인 불가";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field24(섬망) 처리
        /// <summary>
        /// Codes 0 to 2 separate no delirium, onset before the last 7 days, and onset or worsening
        /// within them. Other codes give an empty string.
        /// </summary>
        private string GetDelirium(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "섬망 없음";
                    break;
                case "1":
                    returnString = "섬망 있으나, 지난 7일 이전에 발생함";
                    break;
                case "2":
                    returnString = "섬망 있으나, 지난 7일 이내에 발생, 악화";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field25(단기기억력) 처리
        /// <summary>
        /// Codes 0 to 2, with 2 as the cannot-confirm label. Other codes give an empty string.
        /// </summary>
        private string GetShortMemory(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "정상";
                    break;
                case "1":
                    returnString = "이상 있음";
                    break;
                case "2":
                    returnString = "확인 불가";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field28(이해력) 처리
        /// <summary>
        /// Codes 0 to 3 on a four-step scale of being understood. Other codes give an empty string.
        /// </summary>
        private string GetUnderAbility(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "이해시킴";
                    break;
                case "1":
                    returnString = "대부분 이해시킴";
                    break;
                case "2":
                    returnString = "가끔 이해시킴";
                    break;
                case "3":
                    returnString = "거의/전혀 이해시키지 못함";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region Field31(소변조절) 처리
        /// <summary>
        /// Codes 0 to 3 map to continence levels. The Is... methods call it only after pinning the
        /// code to "0", so in their tables it always shows the first label.
        /// </summary>
        private string GetExcrete(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "조절할 수 있음";
                    break;
                case "1":
                    returnString = "가끔 실금함";
                    break;
                case "2":
                    returnString = "자주 실금함";
                    break;
                case "3":
                    returnString = "조절 못함";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 통증 처리
        /// <summary>
        /// Codes 0 to 2 map to pain frequency; other codes give an empty string.
        /// </summary>
        private string GetAche(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "통증 없음";
                    break;
                case "1":
                    returnString = "통증 있으나 매일은 아님";
                    break;
                case "2":
                    returnString = "매일 통증이 있음";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 잘모르겠음 처리
        /// <summary>
        /// Matches Ox for "0" and "1", but adds "2" as cannot-confirm and returns an empty string
        /// instead of "표시없음" for other input.
        /// </summary>
        private string GetUnknow(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "X";
                    break;
                case "1":
                    returnString = "○";
                    break;
                case "2":
                    returnString = "확인 불가";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region 주사
        /// <summary>
        /// Codes 0 to 2 map to daily injection counts, where 0 also covers use that is not daily.
        /// Other codes give an empty string.
        /// </summary>
        private string GetInject(string strElement)
        {
            string returnString;

            switch (strElement)
            {
                case "0":
                    returnString = "투여되지 않았거나,투여되었지만 매일은 아님";
                    break;
                case "1":
                    returnString = "매일 1회 투여됨";
                    break;
                case "2":
                    returnString = "매일 2회 이상 투여됨";
                    break;
                default:
                    returnString = "";
                    break;
            }

            return returnString;
        }
        #endregion

        #region CDR결과값
        /// <summary>
        /// Inserts a decimal point into a two-character value, so "05" becomes "0.5" and "10"
        /// becomes "1.0". Any other length is returned unchanged, and null throws on Length.
        /// </summary>
        private string GetCDRValue(string value)
        {
            string rtnStr;

            // value[0] is a char, but concatenating it with "." yields a string, not a numeric
            // sum, so the digits keep their text form.
            if (value.Length == 2)
                rtnStr = value[0] + "." + value[1];
            else
                rtnStr = value;
            return rtnStr;
        }
        #endregion
    }
}
