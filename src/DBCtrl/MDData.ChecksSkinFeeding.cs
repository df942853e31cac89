/*
 * Builds monthly exception lists from the shared tb_SAMData table. Each public method narrows the
 * table's DefaultView to one year-month, skips rows flagged by GetNoUsedData, and tests fixed
 * column positions against a rule. Matching rows are copied into a new DataTable of display
 * strings, converted through helpers such as BodFunction, Ox, Calory, Fluid and Implement. Every
 * method rewrites DefaultView.RowFilter and Sort and never restores them, so later readers of the
 * view see the last month requested (IsSkinTrb can leave it on the preceding month). A method
 * returns null when the month has no rows, and an empty table when rows exist but none match.
 */
using System;
using System.Data;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Lists residents whose values in columns 67 through 71 are not in non-decreasing order.
        /// The columns are named and filled through BodFunction. Returns null when the month has no
        /// rows at all.
        /// </summary>
        public System.Data.DataTable IsDailyCapablity2(string _year, string _month)
        {
            // Stays null unless the filtered view has at least one row, so callers must check for
            // null as well as for zero rows.
            DataTable table = null;

            // The custom format pads with zeros to a fixed width, so a month of "3" becomes "03"
            // and a year keeps four digits; the pair must match the six characters cut out by the
            // filter.
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            // DataColumn expression Substring is 1-based, so this compares characters 10 to 15 of
            // that field with the padded year and month. Non-numeric input throws FormatException
            // before the filter is set.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            // The sort on field 215 and then field 1 fixes row order, which keeps view position i
            // consistent with the noUsedData array fetched next.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // The loop indexes this array by view position, so it is fetched only after the
                // filter and sort are in place; an entry of 0 marks a row to evaluate.
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("체위변경하기");
                table.Columns.Add("일어나앉기");
                table.Columns.Add("옮겨앉기");
                table.Columns.Add("방밖으로나오기");
                table.Columns.Add("화장실사용하기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        // A row qualifies when any value is larger than the one in the next
                        // column. For example, 67=2 and 68=1 qualifies, while 1,1,2,3,3 does not.
                        // A blank or non-numeric cell makes Convert.ToInt32 throw FormatException.
                        if (Convert.ToInt32(tb_SAMData.DefaultView[i][67].ToString()) > Convert.ToInt32(tb_SAMData.DefaultView[i][68].ToString()) ||
                            Convert.ToInt32(tb_SAMData.DefaultView[i][68].ToString()) > Convert.ToInt32(tb_SAMData.DefaultView[i][69].ToString()) ||
                            Convert.ToInt32(tb_SAMData.DefaultView[i][69].ToString()) > Convert.ToInt32(tb_SAMData.DefaultView[i][70].ToString()) ||
                            Convert.ToInt32(tb_SAMData.DefaultView[i][70].ToString()) > Convert.ToInt32(tb_SAMData.DefaultView[i][71].ToString()))
                        {
                            // Only rows that break the ordering are added; the displayed values go
                            // through BodFunction, while the name is copied raw from column 1.
                            DataRow row = table.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                            row["일어나앉기"] = BodFunction(tb_SAMData.DefaultView[i][68].ToString());
                            row["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                            row["방밖으로나오기"] = BodFunction(tb_SAMData.DefaultView[i][70].ToString());
                            row["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                            table.Rows.Add(row);
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Lists residents whose count in columns 160–162 or 164–166 is at least 1, but who have at
        /// most one of the four flags in columns 175–178 set. The eleven output columns are unnamed
        /// and addressed by position.
        /// </summary>
        public DataTable IsBadSkin(string _year, string _month)
        {
            DataTable table = null;
            // Reused across loop iterations; it is reset before each use, so text never carries
            // over from one resident to the next.
            string add = string.Empty;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Indexed by the same view position as the loop below; only entries equal to 0 are
                // evaluated.
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add();    // 이름
                table.Columns.Add();    // 1도 화상
                table.Columns.Add();    // 2도 화상
                table.Columns.Add();    // 3도 화상
                table.Columns.Add();    // 족부궤양 group
                table.Columns.Add();    // 족부궤양 발
                table.Columns.Add();    // 족부궤양 발이외
                table.Columns.Add();    // 욕창 group
                table.Columns.Add();    // 욕창 음부
                table.Columns.Add();    // 욕창 둔부
                table.Columns.Add();    // 욕창 기타

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        // Either group sum reaching 1 is enough to qualify. For example, 160=0,
                        // 161=1, 162=0 qualifies even if 164–166 are all 0. The cells must parse
                        // as integers.
                        if (Convert.ToInt32(tb_SAMData.DefaultView[i][160].ToString()) + Convert.ToInt32(tb_SAMData.DefaultView[i][161].ToString()) + Convert.ToInt32(tb_SAMData.DefaultView[i][162].ToString()) >= 1 ||
                            Convert.ToInt32(tb_SAMData.DefaultView[i][164].ToString()) + Convert.ToInt32(tb_SAMData.DefaultView[i][165].ToString()) + Convert.ToInt32(tb_SAMData.DefaultView[i][166].ToString()) >= 1)
                        {
                            // Counts how many of columns 175–178 hold exactly "1"; any other text,
                            // including blank, counts as not set.
                            int skinCareCount = 0;
                            if (tb_SAMData.DefaultView[i][175].ToString() == "1") skinCareCount = skinCareCount + 1;
                            if (tb_SAMData.DefaultView[i][176].ToString() == "1") skinCareCount = skinCareCount + 1;
                            if (tb_SAMData.DefaultView[i][177].ToString() == "1") skinCareCount = skinCareCount + 1;
                            if (tb_SAMData.DefaultView[i][178].ToString() == "1") skinCareCount = skinCareCount + 1;

                            // Residents with two or more of these flags set are left out. For
                            // example, 175="1" and 178="1" gives a count of 2 and no row.
                            if (skinCareCount <= 1)
                            {
                                DataRow row = table.NewRow();
                                row[0] = tb_SAMData.DefaultView[i][1].ToString();
                                // Columns 1 to 6 hold the raw cell text of the six source columns,
                                // not converted values.
                                row[1] = tb_SAMData.DefaultView[i][160].ToString();
                                row[2] = tb_SAMData.DefaultView[i][161].ToString();
                                row[3] = tb_SAMData.DefaultView[i][162].ToString();
                                row[4] = tb_SAMData.DefaultView[i][164].ToString();
                                row[5] = tb_SAMData.DefaultView[i][165].ToString();
                                row[6] = tb_SAMData.DefaultView[i][166].ToString();
                                row[7] = Ox(tb_SAMData.DefaultView[i][175].ToString());
                                row[8] = Ox(tb_SAMData.DefaultView[i][176].ToString());
                                row[9] = Ox(tb_SAMData.DefaultView[i][177].ToString());
                                // The last output column depends on flag 178. When it is set, the
                                // column holds a description built from columns 179 and 180;
                                // otherwise it holds "X".
                                if (tb_SAMData.DefaultView[i][178].ToString() == "1")
                                {
                                    add = string.Empty;
                                    if (tb_SAMData.DefaultView[i][179].ToString() == "1") add = "발";
                                    if (tb_SAMData.DefaultView[i][180].ToString() == "1")
                                    {
                                        // Joins both parts when 179 and 180 are both "1", giving
                                        // "발 / 발 이외". If only 180 is set, the result is just "발
                                        // 이외".
                                        if (add.Length > 0) add = add + " / 발 이외"; else add = "발 이외";
                                    }
                                    // If 178 is "1" but neither 179 nor 180 is, this column is an
                                    // empty string rather than "X".
                                    row[10] = add;
                                }
                                else
                                {
                                    row[10] = "X";
                                }
 
                                table.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Lists residents who matched in the previous month with a nonzero value in columns 161,
        /// 162, 165 or 166, and whose values in columns 159 through 166 all sum to zero this month.
        /// A row is written for each such pair.
        /// </summary>
        public DataTable IsSkinTrb(string _year, string _month)
        {
            DataTable table = null;
            DataTable tb_source = null;
            DataTable tb_befo = null;

            int year = Convert.ToInt32(_year);
            int month = Convert.ToInt32(_month);

            string year1 = year.ToString("0###");
            string month1 = month.ToString("0#");

            int year2 = year;
            // Steps back one month, rolling January to December of the previous year. For example,
            // month 1 of year Y becomes month 12 of year Y−1.
            int month2 = month - 1;
            if (month2 == 0)
            {
                year2 = year2 - 1;
                month2 = 12;
            }
            string year3 = year2.ToString("0###");
            string month3 = month2.ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year1 + month1 + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
            // Fetched while the view still shows the current month and before the view is
            // refiltered, so its positions line up with tb_source rows.
            int[] noUsedData = GetNoUsedData(tb_SAMData, 1);
            // ToTable copies the filtered, sorted rows into a new table, so this snapshot is
            // unaffected when the view is refiltered below.
            tb_source = tb_SAMData.DefaultView.ToTable();

            // Returns null if either month has no rows; the result table is created only when both
            // snapshots are non-empty.
            if (tb_source.Rows.Count > 0)
            {
                // Refilters the same shared view to the previous month, which is where the view
                // stays after this method returns.
                tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year3 + month3 + "'";
                tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";
                tb_befo = tb_SAMData.DefaultView.ToTable();
                if (tb_befo.Rows.Count > 0)
                {
                    table = new DataTable();
                    table.Columns.Add();    // 이름
                    table.Columns.Add();    // 발의 궤양 & 발이외 궤양
                    table.Columns.Add();    // 발의 궤양 & 발이외 궤양
                    table.Columns.Add();    // 처치여부
                    table.Columns.Add();    // 처치여부
                    table.Columns.Add();    // 처치여부
                    table.Columns.Add();    // 처치여부
                    table.Columns.Add();    // 발의 깊이 & 발이외 깊이
                    table.Columns.Add();    // 발의 깊이 & 발이외 깊이
                    table.Columns.Add();    // 피부문제 깊이
                    table.Columns.Add();    // 눈물집
                    table.Columns.Add();    // 피부문제 육안형태
                    table.Columns.Add();    // 피부문제 삼출물

                    for (int i = 0; i < tb_source.Rows.Count; i++)
                    {
                        // Unlike the other methods, this one skips only rows flagged 1; any other
                        // flag value is processed.
                        if (noUsedData[i] == 1) continue;

                        // Compares every current row with every previous row, so a key that
                        // appears twice in the previous month can produce two output rows for one
                        // resident.
                        for (int j = 0; j < tb_befo.Rows.Count; j++)
                        {
                            // Residents are matched across months by the text of column 2, not by
                            // name.
                            if (tb_source.Rows[i][2].ToString() == tb_befo.Rows[j][2].ToString())
                            {
                                // The previous month must show something in columns 161, 162, 165
                                // or 166. For example, 0+1+0+0 = 1 passes.
                                if (Convert.ToInt32(tb_befo.Rows[j][161].ToString()) + Convert.ToInt32(tb_befo.Rows[j][162].ToString()) +
                                    Convert.ToInt32(tb_befo.Rows[j][165].ToString()) + Convert.ToInt32(tb_befo.Rows[j][166].ToString()) > 0) // 전월 qsi04_2, qsi04_3, qsi04_5, qsi04_6
                                {
                                    // All eight current-month columns must sum to exactly 0; any
                                    // single nonzero value drops the pair.
                                    if (Convert.ToInt32(tb_source.Rows[i][159].ToString()) + Convert.ToInt32(tb_source.Rows[i][160].ToString()) + Convert.ToInt32(tb_source.Rows[i][161].ToString()) +
                                        Convert.ToInt32(tb_source.Rows[i][162].ToString()) + Convert.ToInt32(tb_source.Rows[i][163].ToString()) + Convert.ToInt32(tb_source.Rows[i][164].ToString()) +
                                        Convert.ToInt32(tb_source.Rows[i][165].ToString()) + Convert.ToInt32(tb_source.Rows[i][166].ToString()) == 0)        // 이번달은 0이다.
                                    {
                                        DataRow row = table.NewRow();
                                        row[0] = tb_source.Rows[i][1].ToString();
                                        // Columns 1–4 carry the previous month's four values, and
                                        // columns 5–12 carry the current month's eight values, all
                                        // as raw text.
                                        row[1] = tb_befo.Rows[j][161].ToString();
                                        row[2] = tb_befo.Rows[j][162].ToString();
                                        row[3] = tb_befo.Rows[j][165].ToString();
                                        row[4] = tb_befo.Rows[j][166].ToString();

                                        row[5] = tb_source.Rows[i][159].ToString();
                                        row[6] = tb_source.Rows[i][160].ToString();
                                        row[7] = tb_source.Rows[i][161].ToString();
                                        row[8] = tb_source.Rows[i][162].ToString();
                                        row[9] = tb_source.Rows[i][163].ToString();
                                        row[10] = tb_source.Rows[i][164].ToString();
                                        row[11] = tb_source.Rows[i][165].ToString();
                                        row[12] = tb_source.Rows[i][166].ToString();

                                        table.Rows.Add(row);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Lists residents with column 205 set to "1" whose GetADL result from columns 66, 67, 69
        /// and 71 is 10 or less.
        /// </summary>
        public DataTable IsInTra(string _year, string _month)
        {
            DataTable table = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("중심정맥영양");
                table.Columns.Add("식사하기");
                table.Columns.Add("체위변경하기");
                table.Columns.Add("옮겨앉기");
                table.Columns.Add("화장실사용하기");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        // Only an exact "1" in column 205 qualifies; blank or any other value
                        // skips the resident.
                        if (tb_SAMData.DefaultView[i][205].ToString() == "1")
                        {
                            // qsi18 => 식사하기 + 체위변경하기 + 옮겨앉기 + 화장실사용하기
                            int dNum = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(), tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            // The threshold is inclusive: a result of exactly 10 is listed, while
                            // 11 is not.
                            if (dNum <= 10)
                            {
                                DataRow row = table.NewRow();
                                row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                row["중심정맥영양"] = Ox(tb_SAMData.DefaultView[i][205].ToString());
                                row["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                row["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                row["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                row["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                table.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Lists residents with column 155 set to "1" who meet at least one of three numeric
        /// conditions on columns 156–158.
        /// </summary>
        public DataTable IsInTu(string _year, string _month)
        {
            DataTable table = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("경관영양");
                table.Columns.Add("칼로리");
                table.Columns.Add("수분량");
                table.Columns.Add("경관영양일수");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][155].ToString() == "1")
                        {
                            // A resident qualifies when column 157 is below 2, or column 157 is
                            // exactly 2 and column 158 is below 2, or column 156 is below 7. For
                            // example, 157=2, 158=1 qualifies, while 157=3, 158=5, 156=10 does
                            // not. All three cells must parse as integers, because the parse is
                            // evaluated before the || shortcut can apply.
                            if (Convert.ToInt32(tb_SAMData.DefaultView[i][157].ToString()) < 2 ||
                                (Convert.ToInt32(tb_SAMData.DefaultView[i][157].ToString()) == 2 && Convert.ToInt32(tb_SAMData.DefaultView[i][158].ToString()) < 2) ||
                                Convert.ToInt32(tb_SAMData.DefaultView[i][156].ToString()) < 7)
                            {
                                DataRow row = table.NewRow();
                                row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                row["경관영양"] = Ox(tb_SAMData.DefaultView[i][155].ToString());
                                row["칼로리"] = Calory(tb_SAMData.DefaultView[i][157].ToString());
                                row["수분량"] = Fluid(tb_SAMData.DefaultView[i][158].ToString());
                                // Column 156 is copied as raw text, while 157 and 158 go through
                                // Calory and Fluid.
                                row["경관영양일수"] = tb_SAMData.DefaultView[i][156].ToString();
                                table.Rows.Add(row);
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Lists residents who meet one of four flag rules on columns 170–186. Every branch writes
        /// the same eleven-column row, converted through Ox.
        /// </summary>
        public DataTable IsSkinElse(string _year, string _month)
        {
            DataTable table = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");


            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("2도이상 화상");
                table.Columns.Add("개방성피부병변");
                table.Columns.Add("수술창상");
                table.Columns.Add("발의감염");
                table.Columns.Add("화상관련처치");
                table.Columns.Add("피부궤양이외의드레싱");
                table.Columns.Add("드래싱부위-발");
                table.Columns.Add("드래싱부위-발이외");
                table.Columns.Add("수술창상치료");
                table.Columns.Add("해당없음");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        // The branches are tested in order, and only the first match adds a row,
                        // so a resident appears at most once. This first rule requires 170="1" and
                        // 185 not "1".
                        if (tb_SAMData.DefaultView[i][170].ToString() == "1" && tb_SAMData.DefaultView[i][185].ToString() != "1")
                        {
                            DataRow row = table.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["2도이상 화상"] = Ox(tb_SAMData.DefaultView[i][170].ToString());
                            row["개방성피부병변"] = Ox(tb_SAMData.DefaultView[i][171].ToString());
                            row["수술창상"] = Ox(tb_SAMData.DefaultView[i][172].ToString());
                            row["화상관련처치"] = Ox(tb_SAMData.DefaultView[i][185].ToString());
                            row["발의감염"] = Ox(tb_SAMData.DefaultView[i][173].ToString());
                            row["피부궤양이외의드레싱"] = Ox(tb_SAMData.DefaultView[i][181].ToString());
                            row["드래싱부위-발"] = Ox(tb_SAMData.DefaultView[i][182].ToString());
                            row["드래싱부위-발이외"] = Ox(tb_SAMData.DefaultView[i][183].ToString());
                            row["수술창상치료"] = Ox(tb_SAMData.DefaultView[i][184].ToString());
                            row["해당없음"] = Ox(tb_SAMData.DefaultView[i][186].ToString());
                            table.Rows.Add(row);
                        }
                        else if (tb_SAMData.DefaultView[i][171].ToString() == "1" &&
                            (tb_SAMData.DefaultView[i][181].ToString() != "1" ||
                            (tb_SAMData.DefaultView[i][182].ToString() != "1" && tb_SAMData.DefaultView[i][183].ToString() != "1")))
                        {
                            // Reached when 171="1" and either 181 is not "1", or both 182 and 183
                            // are not "1". For example, 181="1", 182="0", 183="0" qualifies.
                            DataRow row = table.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["2도이상 화상"] = Ox(tb_SAMData.DefaultView[i][170].ToString());
                            row["개방성피부병변"] = Ox(tb_SAMData.DefaultView[i][171].ToString());
                            row["수술창상"] = Ox(tb_SAMData.DefaultView[i][172].ToString());
                            row["화상관련처치"] = Ox(tb_SAMData.DefaultView[i][185].ToString());
                            row["발의감염"] = Ox(tb_SAMData.DefaultView[i][173].ToString());
                            row["피부궤양이외의드레싱"] = Ox(tb_SAMData.DefaultView[i][181].ToString());
                            row["드래싱부위-발"] = Ox(tb_SAMData.DefaultView[i][182].ToString());
                            row["드래싱부위-발이외"] = Ox(tb_SAMData.DefaultView[i][183].ToString());
                            row["수술창상치료"] = Ox(tb_SAMData.DefaultView[i][184].ToString());
                            row["해당없음"] = Ox(tb_SAMData.DefaultView[i][186].ToString());
                            table.Rows.Add(row);
                        }
                        else if (tb_SAMData.DefaultView[i][172].ToString() == "1" && tb_SAMData.DefaultView[i][184].ToString() != "1")
                        {
                            // Reached when 172="1" and 184 is not "1", and neither earlier rule
                            // matched.
                            DataRow row = table.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["2도이상 화상"] = Ox(tb_SAMData.DefaultView[i][170].ToString());
                            row["개방성피부병변"] = Ox(tb_SAMData.DefaultView[i][171].ToString());
                            row["수술창상"] = Ox(tb_SAMData.DefaultView[i][172].ToString());
                            row["화상관련처치"] = Ox(tb_SAMData.DefaultView[i][185].ToString());
                            row["발의감염"] = Ox(tb_SAMData.DefaultView[i][173].ToString());
                            row["피부궤양이외의드레싱"] = Ox(tb_SAMData.DefaultView[i][181].ToString());
                            row["드래싱부위-발"] = Ox(tb_SAMData.DefaultView[i][182].ToString());
                            row["드래싱부위-발이외"] = Ox(tb_SAMData.DefaultView[i][183].ToString());
                            row["수술창상치료"] = Ox(tb_SAMData.DefaultView[i][184].ToString());
                            row["해당없음"] = Ox(tb_SAMData.DefaultView[i][186].ToString());
                            table.Rows.Add(row);
                        }
                        else if (tb_SAMData.DefaultView[i][173].ToString() == "1" &&
                            (tb_SAMData.DefaultView[i][181].ToString() != "1" || tb_SAMData.DefaultView[i][182].ToString() != "1"))
                        {
                            // Reached when 173="1" and either 181 or 182 is not "1". A resident
                            // with both 181 and 182 set to "1" is not listed by this rule.
                            DataRow row = table.NewRow();
                            row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            row["2도이상 화상"] = Ox(tb_SAMData.DefaultView[i][170].ToString());
                            row["개방성피부병변"] = Ox(tb_SAMData.DefaultView[i][171].ToString());
                            row["수술창상"] = Ox(tb_SAMData.DefaultView[i][172].ToString());
                            row["화상관련처치"] = Ox(tb_SAMData.DefaultView[i][185].ToString());
                            row["발의감염"] = Ox(tb_SAMData.DefaultView[i][173].ToString());
                            row["피부궤양이외의드레싱"] = Ox(tb_SAMData.DefaultView[i][181].ToString());
                            row["드래싱부위-발"] = Ox(tb_SAMData.DefaultView[i][182].ToString());
                            row["드래싱부위-발이외"] = Ox(tb_SAMData.DefaultView[i][183].ToString());
                            row["수술창상치료"] = Ox(tb_SAMData.DefaultView[i][184].ToString());
                            row["해당없음"] = Ox(tb_SAMData.DefaultView[i][186].ToString());
                            table.Rows.Add(row);
                        }
                    }
                }
            }

            return table;
        }

        /// <summary>
        /// Lists residents with column 53 set to "1" whose score in column 54 falls into a band
        /// that does not fit the code in column 36.
        /// </summary>
        public DataTable IsImplement(string _year, string _month)
        {
            DataTable table = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("K-MMSE 실시여부");
                table.Columns.Add("K-MMSE");
                table.Columns.Add("인식기술");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][53].ToString() == "1")
                        {
                            // The bands are checked in order: 25 and up, up to 10, 11–15, then
                            // 16–24. Every integer score lands in exactly one band. Column 54 is
                            // parsed again in each test, so a non-numeric score throws.
                            if(Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) >= 25)
                            {
                                // Scores of 25 or more are listed unless column 36 is "0".
                                if (tb_SAMData.DefaultView[i][36].ToString() != "0")
                                {
                                    DataRow row = table.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    row["K-MMSE 실시여부"] = Ox(tb_SAMData.DefaultView[i][53].ToString());
                                    row["K-MMSE"] = tb_SAMData.DefaultView[i][54].ToString();
                                    row["인식기술"] = Implement(tb_SAMData.DefaultView[i][36].ToString());
                                    table.Rows.Add(row);
                                }
                            }
                            else if (Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) <= 10)
                            {
                                // Scores of 10 or less are listed unless column 36 is "3".
                                if (tb_SAMData.DefaultView[i][36].ToString() != "3")
                                {
                                    DataRow row = table.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    row["K-MMSE 실시여부"] = Ox(tb_SAMData.DefaultView[i][53].ToString());
                                    row["K-MMSE"] = tb_SAMData.DefaultView[i][54].ToString();
                                    row["인식기술"] = Implement(tb_SAMData.DefaultView[i][36].ToString());
                                    table.Rows.Add(row);
                                }
                            }
                            else if (Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) <= 15)
                            {
                                // Scores from 11 to 15 are listed unless column 36 is "2". For
                                // example, a score of 12 with "1" is listed, while 12 with "2" is
                                // not.
                                if (tb_SAMData.DefaultView[i][36].ToString() != "2")
                                {
                                    DataRow row = table.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    row["K-MMSE 실시여부"] = Ox(tb_SAMData.DefaultView[i][53].ToString());
                                    row["K-MMSE"] = tb_SAMData.DefaultView[i][54].ToString();
                                    row["인식기술"] = Implement(tb_SAMData.DefaultView[i][36].ToString());
                                    table.Rows.Add(row);
                                }
                            }
                            else if (Convert.ToInt32(tb_SAMData.DefaultView[i][54].ToString()) <= 24)
                            {
                                // Scores from 16 to 24 are listed unless column 36 is "1".
                                if (tb_SAMData.DefaultView[i][36].ToString() != "1")
                                {
                                    DataRow row = table.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    row["K-MMSE 실시여부"] = Ox(tb_SAMData.DefaultView[i][53].ToString());
                                    row["K-MMSE"] = tb_SAMData.DefaultView[i][54].ToString();
                                    row["인식기술"] = Implement(tb_SAMData.DefaultView[i][36].ToString());
                                    table.Rows.Add(row);
                                }
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Lists residents with column 90 set to "1" where the date in column 92 is 90 or more days
        /// before the date in column 6.
        /// </summary>
        public DataTable IsHba1c(string _year, string _month) // 당뇨병 관련 
        {
            DataTable table = null;

            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] noUsedData = GetNoUsedData(tb_SAMData, 1);

                table = new DataTable();
                table.Columns.Add("이름");
                table.Columns.Add("최근실시일");
                table.Columns.Add("평가표작성일");
                table.Columns.Add("평가표작성일까지의 기간");

                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (noUsedData[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][90].ToString() == "1")
                        {
                            // Both date cells must be non-empty; a resident missing either one is
                            // skipped instead of raising an error.
                            if (tb_SAMData.DefaultView[i][6].ToString() != string.Empty &&
                            tb_SAMData.DefaultView[i][92].ToString() != string.Empty)
                            {
                                // Assumes GetCheckDate returns at least three parts, which are
                                // joined as part0-part1-part2 and parsed with Convert.ToDateTime.
                                // A part that does not form a valid date throws.
                                string[] strNowCheckDateArr = GetCheckDate(tb_SAMData.DefaultView[i][6].ToString());
                                DateTime dNowCheckDate = Convert.ToDateTime(strNowCheckDateArr[0] + "-" + strNowCheckDateArr[1] + "-" + strNowCheckDateArr[2]);
                                string[] strLastCheckDateArr = GetCheckDate(tb_SAMData.DefaultView[i][92].ToString());
                                DateTime dLastCheckDate = Convert.ToDateTime(strLastCheckDateArr[0] + "-" + strLastCheckDateArr[1] + "-" + strLastCheckDateArr[2]);

                                // The difference is taken from column 6 minus column 92, so a
                                // later date in column 92 gives a negative span and is never
                                // listed.
                                TimeSpan diff = dNowCheckDate - dLastCheckDate;

                                // TimeSpan.Days counts whole days only, so exactly 90 days is
                                // listed while 89 days and some hours is not.
                                if (diff.Days >= 90)
                                {
                                    DataRow row = table.NewRow();
                                    row["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    // Dates are shown as the three raw parts with Korean unit
                                    // suffixes, not reformatted from the parsed DateTime.
                                    row["최근실시일"] = strLastCheckDateArr[0] + "년 " + strLastCheckDateArr[1] + "월 " + strLastCheckDateArr[2] + "일";
                                    row["평가표작성일"] = strNowCheckDateArr[0] + "년 " + strNowCheckDateArr[1] + "월 " + strNowCheckDateArr[2] + "일";
                                    // Stores the whole-day difference as text.
                                    row["평가표작성일까지의 기간"] = diff.Days.ToString();
                                    table.Rows.Add(row);
                                }
                            }
                        }
                    }

                }

            }

            return table;
        }
    }
}
