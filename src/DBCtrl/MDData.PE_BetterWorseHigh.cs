/*
 * Compares each resident's pressure-ulcer counts between a given month and the month before,
 * limited to residents with high mobility dependence in both months. Each method filters and sorts
 * tb_SAMData.DefaultView to the two-month range on field 215 and walks the view once.
 * Previous-month rows go into parallel lists, and each current-month row is paired with a stored
 * row on fields 2 and 3. Rows flagged 1 by GetNoUsedData are skipped, and
 * m_이전환자평가표적용경우전달비교에서제외할것인지 decides through field 5 which current rows qualify. The two Detail
 * methods return paired display rows, while GetProprietyEstimate_worsehigh appends names to the
 * caller's lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DradaRel;
using System.Data.OleDb;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Lists residents whose mobility dependence is high in both the given month and the month
        /// before, who had at least one pressure ulcer last month, and whose ulcers improved with
        /// nothing getting worse. Each listed resident yields two rows: the previous month first,
        /// then the given month. The method leaves tb_SAMData.DefaultView filtered and sorted when
        /// it returns.
        /// </summary>
        public DataTable ProprietyEstimate_betterHighDetail(string _year, string _month)
        {
            // Gets eleven text columns below. Rows are only ever added in pairs, one for each
            // month, so the finished table always holds an even number of rows.
            DataTable returnTable = new DataTable();

            string brandnewstd = _year;
            // "0###" pads to four digits and "0#" to two, so the yyyyMM strings compare correctly
            // as text. For example, year "2013" and month "1" give "2013" and nowmonth "01".
            string year = Convert.ToInt32(_year).ToString("0###");
            // The branch below sets this to the four-digit year of the previous month. Together
            // with prepremonth it forms the lower bound of the row filter.
            string premonth;
            string nowmonth = Convert.ToInt32(_month).ToString("0#");
            // Holds the previous month number. January gives "00", which is handled below.
            string prepremonth = (Convert.ToInt32(_month) - 1).ToString("0#");

            // January wraps back to December of the year before. For example, 2013/01 gives
            // premonth "2012" and prepremonth "12", so the range runs from "201212" to "201301".
            if (prepremonth == "00")
            {
                premonth = (Convert.ToInt32(_year) - 1).ToString("0###");
                prepremonth = "12";
            }
            else
            {
                // From February to December the previous month is in the same year. For example,
                // 2013/05 gives the range "201304" to "201305".
                premonth = Convert.ToInt32(_year).ToString("0###");
            }
            
            // These lists run in parallel, so index j in each one refers to the same
            // previous-month row.
            List<string> listName = new List<string>();
            // Holds field 2 of each stored previous-month row. Together with dataDate it forms the
            // key that current-month rows are matched on.
            List<string> listBirthday = new List<string>();

            // These four lists hold fields 67 to 70 of each previous-month row. They are the
            // mobility items tested against 3 and shown through BodFunction.
            List<int> special_19_4 = new List<int>();
            List<int> special_19_5 = new List<int>();
            List<int> special_19_6 = new List<int>();
            List<int> special_19_7 = new List<int>();
            // These four lists hold fields 159 to 162 of each previous-month row. They are the
            // ulcer counts for stages 1 to 4, in the same order as the four ulcer columns of the
            // result.
            List<int> special_46_1_1 = new List<int>();
            List<int> special_46_1_2 = new List<int>();
            List<int> special_46_1_3 = new List<int>();
            List<int> special_46_1_4 = new List<int>();
            // Holds field 3 of each stored previous-month row, the second half of the match key.
            List<string> dataDate = new List<string>();
            // Both values are overwritten for each listed resident just before that resident's two
            // rows are built.
            string ptName = "";
            string ptBirth = "";
            ////이전달 데이터 저장

            tb_SAMData.DefaultView.RowFilter = "";
            // The row filter uses the 1-based Substring of DataColumn expressions. Start 10,
            // length 6 covers the same characters as C# Substring(9, 6), which the loop splits
            // into year (9, 4) and month (13, 2). Both bounds are inclusive, so the filter admits
            // only rows from the previous and current month.
            DataView dv = tb_SAMData.DefaultView;

            /// 이전달 조건 : 2012-05-05
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + premonth + prepremonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + year + nowmonth + "'";
            // The loop needs every previous-month row stored before any current-month row is
            // matched. Sorting on field 215 first gives that order as long as the text ahead of
            // position 9 is the same in every row.
            dv.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string checkDuple = "";

            // The column order must match the lists built below: name, birth date, then the month
            // label, four mobility items, and ulcer counts for stages 1 to 4.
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

            // When no rows fall in the range, the loop is skipped and the table comes back with
            // all eleven columns and no rows.
            if (dv.Count > 0)
            {
                // Fetched once per call and read by view position i, so it needs at least dv.Count
                // entries. An entry of 1 drops that row completely: it is neither stored as
                // previous month nor matched as current month.
                int[] intTrash = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < dv.Count; i++)
                {
                    // ItemArray returns the row's values as a new array that is read by position.
                    // The numeric indexes used here (1, 2, 3, 5, 67 to 70, 159 to 162 and 215)
                    // therefore depend on the table's column order, not on the names in fieldDB.
                    DataRow rowTemp = dv[i].Row;
                    Object[] objRowTemp = rowTemp.ItemArray;

                    // Field 215 must have at least 15 characters here, because this call and the
                    // month test that follows read up to position 14.
                    brandnewstd = objRowTemp[215].ToString().Substring(9, 4);
                    // A flagged row falls into the empty branch. Otherwise only the two-digit
                    // month at position 13 is compared with prepremonth. The filter has already
                    // limited the year, so this picks out exactly the previous month's rows, and
                    // every other row in range is treated as current month.
                    if (intTrash[i] == 1)
                    {
                    }
                    else if (objRowTemp[215].ToString().Substring(13, 2) == prepremonth)
                    {
                        // Each stored row adds one entry to every parallel list. This keeps all
                        // the lists the same length, so one index j reads a whole row back.
                        listName.Add(objRowTemp[1].ToString());
                        listBirthday.Add(objRowTemp[2].ToString());
                        dataDate.Add(objRowTemp[3].ToString());

                        // Convert.ToInt32 throws on DBNull or non-numeric text, so one such cell
                        // in these columns aborts the whole report.
                        special_19_4.Add(Convert.ToInt32(objRowTemp[67]));
                        special_19_5.Add(Convert.ToInt32(objRowTemp[68]));
                        special_19_6.Add(Convert.ToInt32(objRowTemp[69]));
                        special_19_7.Add(Convert.ToInt32(objRowTemp[70]));

                        // The stage counts are kept as int so that they can be summed and compared
                        // later without converting again.
                        special_46_1_1.Add(Convert.ToInt32(objRowTemp[159]));
                        special_46_1_2.Add(Convert.ToInt32(objRowTemp[160]));
                        special_46_1_3.Add(Convert.ToInt32(objRowTemp[161]));
                        special_46_1_4.Add(Convert.ToInt32(objRowTemp[162]));

                    }
                    else
                    {
                        // A current row is paired with a previous-month row by fields 2 and 3
                        // only, and the name is not compared. When several stored rows share those
                        // keys, the first one stored is tried first.
                        for (int j = 0; j < listBirthday.Count; j++)
                        {
                            if (objRowTemp[2].ToString() == listBirthday[j] && objRowTemp[3].ToString() == dataDate[j])
                            {
                                // && binds tighter than ||. With the flag set, only rows whose
                                // field 5 is "2" qualify; without it, any row except "1" does.
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() == "2" || !m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() != "1")
                                {
                                    // At least one of fields 67 to 70 must be 3 or more in both
                                    // months; meeting this in one month alone is not enough.
                                    if ((Convert.ToInt32(special_19_4[j]) >= 3 || Convert.ToInt32(special_19_5[j]) >= 3 || Convert.ToInt32(special_19_6[j]) >= 3 || Convert.ToInt32(special_19_7[j]) >= 3) && (Convert.ToInt32(objRowTemp[67]) >= 3 || Convert.ToInt32(objRowTemp[68]) >= 3 || Convert.ToInt32(objRowTemp[69]) >= 3 || Convert.ToInt32(objRowTemp[70]) >= 3))
                                    {
                                        // Sums last month's four stage counts. For example, stage
                                        // counts 1,2,0,1 give 4.
                                        int passYn = special_46_1_1[j] + special_46_1_2[j] + special_46_1_3[j] + special_46_1_4[j];

                                        // Residents with no ulcer last month are never listed
                                        // here, even if one appears this month.
                                        if (passYn > 0)
                                        {
                                            // Sums the current-month counts from fields 159 to
                                            // 162. A result of zero counts as an improvement here,
                                            // because passYn is above zero: check1 is set and
                                            // check2 is not.
                                            int nowYn = Convert.ToInt32(objRowTemp[162]) + Convert.ToInt32(objRowTemp[161]) + Convert.ToInt32(objRowTemp[160]) + Convert.ToInt32(objRowTemp[159]);
                                            int passLevel = 0;
                                            // The level is the highest stage with a nonzero count,
                                            // or 0 when there are none. For example, counts
                                            // 2,1,0,0 give level 2.
                                            if (special_46_1_4[j] > 0)
                                                passLevel = 4;
                                            else if (special_46_1_3[j] > 0)
                                                passLevel = 3;
                                            else if (special_46_1_2[j] > 0)
                                                passLevel = 2;
                                            else if (special_46_1_1[j] > 0)
                                                passLevel = 1;

                                            // Uses the same rule for the current row. For example,
                                            // counts 0,1,3,0 give 3, and all zeros give 0.
                                            int nowLevel = 0;
                                            if (Convert.ToInt32(objRowTemp[162]) > 0)
                                                nowLevel = 4;
                                            else if (Convert.ToInt32(objRowTemp[161]) > 0)
                                                nowLevel = 3;
                                            else if (Convert.ToInt32(objRowTemp[160]) > 0)
                                                nowLevel = 2;
                                            else if (Convert.ToInt32(objRowTemp[159]) > 0)
                                                nowLevel = 1;
                                            
                                            // Both flags start false. A resident whose total and
                                            // top stage are both unchanged sets neither flag and
                                            // is not listed.
                                            bool check1 = false;
                                            bool check2 = false;

                                            // check1 marks fewer ulcers or a lower top stage, and
                                            // check2 marks more ulcers or a higher top stage. Only
                                            // a pure improvement, check1 without check2, is
                                            // listed. For example, counts 1,1,0,0 (total 2, level
                                            // 2) going to 1,0,0,0 (total 1, level 1) are listed.
                                            // Counts 0,2,0,0 going to 0,0,1,0 are not, because the
                                            // total falls but the level rises to 3.
                                            if (passYn > nowYn || passLevel > nowLevel)
                                            {
                                                check1 = true;
                                            }

                                            // Even one sign of worsening blocks the listing. A
                                            // falling total with a rising stage sets both flags.
                                            if(passYn < nowYn || passLevel < nowLevel)
                                            {
                                                check2 = true;
                                            }

                                            if (check1 == true && check2 == false)
                                            {
                                                // Each list takes nine strings in column order: the
                                                // month label, four mobility values, then four ulcer
                                                // counts.
                                                List<string> tempBodNow = new List<string>();
                                                List<string> tempBodPre = new List<string>();

                                                // The name and birth date in both output rows come
                                                // from the current-month row.
                                                ptName = objRowTemp[1].ToString();
                                                // Throws if field 2 is shorter than six characters.
                                                ptBirth = objRowTemp[2].ToString().Substring(0, 6);

                                                // The label comes from the _month argument, not from
                                                // the row data. For example, _month "03" becomes
                                                // "3월".
                                                tempBodNow.Add(Convert.ToInt32(_month).ToString() + "월");
                                                // The previous-month label wraps January to "12월".
                                                if (Convert.ToInt32(_month) == 1)
                                                    tempBodPre.Add("12월");
                                                else
                                                    tempBodPre.Add((Convert.ToInt32(_month) - 1).ToString() + "월");

                                                // Mobility values go through BodFunction for
                                                // display, while ulcer counts are written as stored.
                                                tempBodNow.Add(BodFunction(objRowTemp[67].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[68].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[69].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[70].ToString()));
                                                // The stage counts are copied from the row as text,
                                                // with no conversion.
                                                tempBodNow.Add(objRowTemp[159].ToString());
                                                tempBodNow.Add(objRowTemp[160].ToString());
                                                tempBodNow.Add(objRowTemp[161].ToString());
                                                tempBodNow.Add(objRowTemp[162].ToString());

                                                // The stored ints are turned back into their decimal
                                                // text before BodFunction formats them.
                                                tempBodPre.Add(BodFunction(special_19_4[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_5[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_6[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_7[j].ToString()));
                                                tempBodPre.Add(special_46_1_1[j].ToString());
                                                tempBodPre.Add(special_46_1_2[j].ToString());
                                                tempBodPre.Add(special_46_1_3[j].ToString());
                                                tempBodPre.Add(special_46_1_4[j].ToString());

                                                DataRow row = returnTable.NewRow();

                                                // Columns 0 and 1 get the same name and birth date
                                                // in both rows of the pair.
                                                row[0] = ptName;
                                                row[1] = ptBirth;
                                                // The nine values fill columns 2 to 10, after name
                                                // and birth date.
                                                for (int k = 0; k < tempBodPre.Count; k++)
                                                {
                                                    row[k + 2] = tempBodPre[k];
                                                }
                                                returnTable.Rows.Add(row);

                                                // A new DataRow is needed for the second row. Adding
                                                // the first one to the table again would throw,
                                                // because it already belongs to the table.
                                                row = returnTable.NewRow();
                                                row[0] = ptName;
                                                row[1] = ptBirth;
                                                for (int k = 0; k < tempBodNow.Count; k++)
                                                {
                                                    row[k + 2] = tempBodNow[k];
                                                }
                                                returnTable.Rows.Add(row);
                                            }
                                        }
                                    }

                                    // The search ends at the first stored row that passes the
                                    // field 5 check, whether or not it was listed. A row that
                                    // fails the check lets later stored rows with the same keys be
                                    // tried.
                                    break;
                                }
                            }
                        }
                    }
                }

            }


            // Pairs appear in the order in which their current-month rows come in the sorted view.
            return returnTable;
        }

        /// <summary>
        /// Uses the same selection as ProprietyEstimate_worsehighDetail, but results come back only
        /// through the ref lists, and the return value is always "". Both lists are appended to and
        /// never cleared, and names are trimmed. The method leaves tb_SAMData.DefaultView filtered
        /// and sorted.
        /// </summary>
        public string GetProprietyEstimate_worsehigh(string _year, string _month, ref List<string> _listWorseHighName, ref List<string> _listHighName)
        {
            string returnString = "";

            string brandnewstd = _year;
            // The date strings are padded, and January wraps to December of the year before,
            // exactly as in ProprietyEstimate_betterHighDetail.
            string year = Convert.ToInt32(_year).ToString("0###");
            string premonth;
            string nowmonth = Convert.ToInt32(_month).ToString("0#");
            string prepremonth = (Convert.ToInt32(_month) - 1).ToString("0#");

            if (prepremonth == "00")
            {
                premonth = (Convert.ToInt32(_year) - 1).ToString("0###");
                prepremonth = "12";
            }
            else
            {
                premonth = Convert.ToInt32(_year).ToString("0###");
            }

            // These parallel lists of previous-month rows are filled and indexed by j in the same
            // way as in ProprietyEstimate_betterHighDetail.
            List<string> listName = new List<string>();
            List<string> listBirthday = new List<string>();

            List<int> special_19_4 = new List<int>();
            List<int> special_19_5 = new List<int>();
            List<int> special_19_6 = new List<int>();
            List<int> special_19_7 = new List<int>();
            List<int> special_46_1_1 = new List<int>();
            List<int> special_46_1_2 = new List<int>();
            List<int> special_46_1_3 = new List<int>();
            List<int> special_46_1_4 = new List<int>();
            List<string> dataDate = new List<string>();
            string ptName = "";
            string ptBirth = "";
            ////이전달 데이터 저장

            DataView dv = tb_SAMData.DefaultView;

            /// 이전달 조건 : 2012-05-05
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + premonth + prepremonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + year + nowmonth + "'";
            // Uses the same range and order as ProprietyEstimate_betterHighDetail: previous-month
            // rows must come before current-month rows.
            dv.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string checkDuple = "";

            // When no rows fall in the range, neither ref list is touched.
            if (dv.Count > 0)
            {
                // As in the other methods, an entry of 1 at view position i skips that row
                // completely.
                int[] intTrash = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < dv.Count; i++)
                {
                    DataRow rowTemp = dv[i].Row;
                    Object[] objRowTemp = rowTemp.ItemArray;

                    brandnewstd = objRowTemp[215].ToString().Substring(9, 4);
                    if (intTrash[i] == 1)
                    {
                    }
                    else if (objRowTemp[215].ToString().Substring(13, 2) == prepremonth)
                    {
                        listName.Add(objRowTemp[1].ToString());
                        listBirthday.Add(objRowTemp[2].ToString());
                        dataDate.Add(objRowTemp[3].ToString());

                        // A DBNull or non-numeric cell in fields 67 to 70 or 159 to 162 throws
                        // here and ends the call. Any names already appended stay in the ref
                        // lists.
                        special_19_4.Add(Convert.ToInt32(objRowTemp[67]));
                        special_19_5.Add(Convert.ToInt32(objRowTemp[68]));
                        special_19_6.Add(Convert.ToInt32(objRowTemp[69]));
                        special_19_7.Add(Convert.ToInt32(objRowTemp[70]));

                        special_46_1_1.Add(Convert.ToInt32(objRowTemp[159]));
                        special_46_1_2.Add(Convert.ToInt32(objRowTemp[160]));
                        special_46_1_3.Add(Convert.ToInt32(objRowTemp[161]));
                        special_46_1_4.Add(Convert.ToInt32(objRowTemp[162]));

                    }
                    else
                    {
                        // Current rows are matched on fields 2 and 3 only. The first stored row
                        // that passes the field 5 test ends the search.
                        for (int j = 0; j < listBirthday.Count; j++)
                        {
                            if (objRowTemp[2].ToString() == listBirthday[j] && objRowTemp[3].ToString() == dataDate[j])
                            {
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() == "2" || !m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() != "1")
                                {
                                    // High dependence means that at least one mobility item is 3
                                    // or more in both months.
                                    if ((Convert.ToInt32(special_19_4[j]) >= 3 || Convert.ToInt32(special_19_5[j]) >= 3 || Convert.ToInt32(special_19_6[j]) >= 3 || Convert.ToInt32(special_19_7[j]) >= 3) && (Convert.ToInt32(objRowTemp[67]) >= 3 || Convert.ToInt32(objRowTemp[68]) >= 3 || Convert.ToInt32(objRowTemp[69]) >= 3 || Convert.ToInt32(objRowTemp[70]) >= 3))
                                    {

                                        // Every resident who passes the dependence test is added
                                        // here, whether or not they had ulcers.
                                        _listHighName.Add(objRowTemp[1].ToString().Trim());


                                        int passYn = 0;
                                        // A resident with no ulcer last month ends up in
                                        // _listHighName only and never in _listWorseHighName.
                                        passYn = special_46_1_1[j] + special_46_1_2[j] + special_46_1_3[j] + special_46_1_4[j];

                                        if (passYn > 0)
                                        {

                                            
                                            
                                            // For example, counts 1,1,0,0 last month (total 2) and
                                            // 0,0,0,3 now (total 3) add the resident in the branch
                                            // below without any stage check.
                                            int nowYn = Convert.ToInt32(objRowTemp[162]) + Convert.ToInt32(objRowTemp[161]) + Convert.ToInt32(objRowTemp[160]) + Convert.ToInt32(objRowTemp[159]);

                                            // A rise in the total count alone is enough to count
                                            // as worse. The stage check runs only when the total
                                            // did not rise. For example, counts 2,0,0,0 going to
                                            // 0,0,1,0 do not raise the total, but they lift the
                                            // level from 1 to 3, so the resident is listed.
                                            if (nowYn > passYn)
                                            {
                                                // Each qualifying current-month row adds one entry.
                                                // A resident with several matching current-month
                                                // rows can therefore appear more than once in either
                                                // list.
                                                _listWorseHighName.Add(objRowTemp[1].ToString().Trim());
                                            }
                                            else
                                            {
                                                // Uses the same highest-nonzero-stage rule as
                                                // ProprietyEstimate_betterHighDetail.
                                                int passLevel = 0;

                                                if (special_46_1_4[j] > 0)
                                                    passLevel = 4;
                                                else if (special_46_1_3[j] > 0)
                                                    passLevel = 3;
                                                else if (special_46_1_2[j] > 0)
                                                    passLevel = 2;
                                                else if (special_46_1_1[j] > 0)
                                                    passLevel = 1;

                                                int nowLevel = 0;

                                                if (Convert.ToInt32(objRowTemp[162]) > 0)
                                                    nowLevel = 4;
                                                else if (Convert.ToInt32(objRowTemp[161]) > 0)
                                                    nowLevel = 3;
                                                else if (Convert.ToInt32(objRowTemp[160]) > 0)
                                                    nowLevel = 2;
                                                else if (Convert.ToInt32(objRowTemp[159]) > 0)
                                                    nowLevel = 1;

                                                // Reached only when the total did not rise. An equal
                                                // or lower total with the same or a lower top stage
                                                // adds nothing to _listWorseHighName.
                                                if (nowLevel > passLevel)
                                                {
                                                    _listWorseHighName.Add(objRowTemp[1].ToString().Trim());
                                                }

                                            }
                                        }
                                    }

                                    // Uses the same early exit from the j loop as in
                                    // ProprietyEstimate_betterHighDetail.
                                    break;
                                }
                            }
                        }
                    }
                }

            }


            return returnString;
        }

        /// <summary>
        /// Lists high-dependence residents who had an ulcer last month and whose ulcers got worse:
        /// either more ulcers in total, or otherwise a higher top stage. Each resident yields two
        /// rows, as in ProprietyEstimate_betterHighDetail. Unlike that method, a resident whose
        /// count rises while the stage falls counts as worse here.
        /// </summary>
        public DataTable ProprietyEstimate_worsehighDetail(string _year, string _month)
        {
            // Uses the same eleven columns and previous-then-current row pairs as
            // ProprietyEstimate_betterHighDetail.
            DataTable returnTable = new DataTable();

            string brandnewstd = _year;
            // The range bounds and the January wrap are computed as in the other two methods. For
            // example, 2013/01 gives "201212" to "201301".
            string year = Convert.ToInt32(_year).ToString("0###");
            string premonth;
            string nowmonth = Convert.ToInt32(_month).ToString("0#");
            string prepremonth = (Convert.ToInt32(_month) - 1).ToString("0#");

            if (prepremonth == "00")
            {
                premonth = (Convert.ToInt32(_year) - 1).ToString("0###");
                prepremonth = "12";
            }
            else
            {
                premonth = Convert.ToInt32(_year).ToString("0###");
            }

            // These parallel previous-month lists are indexed together by j. The rows are appended
            // in view order.
            List<string> listName = new List<string>();
            List<string> listBirthday = new List<string>();

            List<int> special_19_4 = new List<int>();
            List<int> special_19_5 = new List<int>();
            List<int> special_19_6 = new List<int>();
            List<int> special_19_7 = new List<int>();
            List<int> special_46_1_1 = new List<int>();
            List<int> special_46_1_2 = new List<int>();
            List<int> special_46_1_3 = new List<int>();
            List<int> special_46_1_4 = new List<int>();
            List<string> dataDate = new List<string>();
            string ptName = "";
            string ptBirth = "";
            ////이전달 데이터 저장

            tb_SAMData.DefaultView.RowFilter = "";
            // The view is shared with the other two methods. Its filter and sort stay set after
            // this method returns, and any later user of tb_SAMData.DefaultView sees them.
            DataView dv = tb_SAMData.DefaultView;

            /// 이전달 조건 : 2012-05-05
            dv.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + premonth + prepremonth + "' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + year + nowmonth + "'";
            // In this order, previous-month rows must come before current-month rows. Otherwise a
            // current row finds nothing stored and adds no rows.
            dv.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string checkDuple = "";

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

            // An empty range returns the table with its columns and no rows.
            if (dv.Count > 0)
            {
                // Flags are read by view position i, and an entry of 1 skips the row.
                int[] intTrash = GetNoUsedData(tb_SAMData, 1);
                for (int i = 0; i < dv.Count; i++)
                {
                    DataRow rowTemp = dv[i].Row;
                    Object[] objRowTemp = rowTemp.ItemArray;

                    brandnewstd = objRowTemp[215].ToString().Substring(9, 4);
                    if (intTrash[i] == 1)
                    {
                    }
                    else if (objRowTemp[215].ToString().Substring(13, 2) == prepremonth)
                    {
                        listName.Add(objRowTemp[1].ToString());
                        listBirthday.Add(objRowTemp[2].ToString());
                        dataDate.Add(objRowTemp[3].ToString());

                        // A DBNull or non-numeric value in these fields throws and ends the whole
                        // call.
                        special_19_4.Add(Convert.ToInt32(objRowTemp[67]));
                        special_19_5.Add(Convert.ToInt32(objRowTemp[68]));
                        special_19_6.Add(Convert.ToInt32(objRowTemp[69]));
                        special_19_7.Add(Convert.ToInt32(objRowTemp[70]));

                        special_46_1_1.Add(Convert.ToInt32(objRowTemp[159]));
                        special_46_1_2.Add(Convert.ToInt32(objRowTemp[160]));
                        special_46_1_3.Add(Convert.ToInt32(objRowTemp[161]));
                        special_46_1_4.Add(Convert.ToInt32(objRowTemp[162]));

                    }
                    else
                    {
                        // Searches the stored rows in order and compares fields 2 and 3 as text.
                        for (int j = 0; j < listBirthday.Count; j++)
                        {
                            if (objRowTemp[2].ToString() == listBirthday[j] && objRowTemp[3].ToString() == dataDate[j])
                            {
                                // Uses the same field 5 rule as
                                // ProprietyEstimate_betterHighDetail, chosen by the value of
                                // m_이전환자평가표적용경우전달비교에서제외할것인지.
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() == "2" || !m_이전환자평가표적용경우전달비교에서제외할것인지 && objRowTemp[5].ToString() != "1")
                                {
                                    // Both months must reach 3 on at least one of fields 67 to 70.
                                    if ((Convert.ToInt32(special_19_4[j]) >= 3 || Convert.ToInt32(special_19_5[j]) >= 3 || Convert.ToInt32(special_19_6[j]) >= 3 || Convert.ToInt32(special_19_7[j]) >= 3) && (Convert.ToInt32(objRowTemp[67]) >= 3 || Convert.ToInt32(objRowTemp[68]) >= 3 || Convert.ToInt32(objRowTemp[69]) >= 3 || Convert.ToInt32(objRowTemp[70]) >= 3))
                                    {
                                        // Residents with no ulcer last month are skipped here,
                                        // even if ulcers appear this month.
                                        int passYn = special_46_1_1[j] + special_46_1_2[j] + special_46_1_3[j] + special_46_1_4[j];

                                        if (passYn > 0)
                                        {
                                            // For example, counts 1,0,0,0 (total 1) going to
                                            // 2,0,0,0 (total 2) are listed with no stage check. So
                                            // are 0,0,1,0 going to 2,0,0,0, although the top stage
                                            // falls from 3 to 1.
                                            int nowYn = Convert.ToInt32(objRowTemp[162]) + Convert.ToInt32(objRowTemp[161]) + Convert.ToInt32(objRowTemp[160]) + Convert.ToInt32(objRowTemp[159]);

                                            // A higher total alone lists the resident. The stage
                                            // comparison below is reached only when the total
                                            // stayed the same or fell.
                                            if (nowYn > passYn)
                                            {
                                                // Each list holds nine display strings, in column
                                                // order after the name and birth date.
                                                List<string> tempBodNow = new List<string>();
                                                List<string> tempBodPre = new List<string>();

                                                ptName = objRowTemp[1].ToString();
                                                // The birth date is cut to its first six characters.
                                                // Text shorter than six characters throws.
                                                ptBirth = objRowTemp[2].ToString().Substring(0, 6);

                                                // The month labels come from _month, and January's
                                                // previous month is shown as "12월".
                                                tempBodNow.Add(Convert.ToInt32(_month).ToString() + "월");
                                                if (Convert.ToInt32(_month) == 1)
                                                    tempBodPre.Add("12월");
                                                else
                                                    tempBodPre.Add((Convert.ToInt32(_month) - 1).ToString() + "월");

                                                tempBodNow.Add(BodFunction(objRowTemp[67].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[68].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[69].ToString()));
                                                tempBodNow.Add(BodFunction(objRowTemp[70].ToString()));
                                                tempBodNow.Add(objRowTemp[159].ToString());
                                                tempBodNow.Add(objRowTemp[160].ToString());
                                                tempBodNow.Add(objRowTemp[161].ToString());
                                                tempBodNow.Add(objRowTemp[162].ToString());

                                                tempBodPre.Add(BodFunction(special_19_4[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_5[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_6[j].ToString()));
                                                tempBodPre.Add(BodFunction(special_19_7[j].ToString()));
                                                tempBodPre.Add(special_46_1_1[j].ToString());
                                                tempBodPre.Add(special_46_1_2[j].ToString());
                                                tempBodPre.Add(special_46_1_3[j].ToString());
                                                tempBodPre.Add(special_46_1_4[j].ToString());

                                                // The previous-month row is added first, then a new
                                                // DataRow is made for the current month.
                                                DataRow row = returnTable.NewRow();

                                                row[0] = ptName;
                                                row[1] = ptBirth;
                                                for (int k = 0; k < tempBodPre.Count; k++)
                                                {
                                                    row[k + 2] = tempBodPre[k];
                                                }
                                                returnTable.Rows.Add(row);

                                                row = returnTable.NewRow();
                                                row[0] = ptName;
                                                row[1] = ptBirth;
                                                for (int k = 0; k < tempBodNow.Count; k++)
                                                {
                                                    row[k + 2] = tempBodNow[k];
                                                }
                                                returnTable.Rows.Add(row);
                                            }
                                            else
                                            {
                                                
                                                // Takes the highest stage with a nonzero count last
                                                // month. For example, counts 0,3,1,0 give 3.
                                                int passLevel = 0;

                                                if (special_46_1_4[j] > 0)
                                                    passLevel = 4;
                                                else if (special_46_1_3[j] > 0)
                                                    passLevel = 3;
                                                else if (special_46_1_2[j] > 0)
                                                    passLevel = 2;
                                                else if (special_46_1_1[j] > 0)
                                                    passLevel = 1;

                                                // Uses the same rule for this month. It gives 0 when
                                                // all four counts are zero, and 0 can never exceed
                                                // passLevel.
                                                int nowLevel = 0;

                                                if (Convert.ToInt32(objRowTemp[162]) > 0)
                                                    nowLevel = 4;
                                                else if (Convert.ToInt32(objRowTemp[161]) > 0)
                                                    nowLevel = 3;
                                                else if (Convert.ToInt32(objRowTemp[160]) > 0)
                                                    nowLevel = 2;
                                                else if (Convert.ToInt32(objRowTemp[159]) > 0)
                                                    nowLevel = 1;

                                                // Lists the resident when the top stage rose even
                                                // though the total did not.
                                                if (nowLevel > passLevel)
                                                {
                                                    // Builds the same two display rows as the count-rise
                                                    // branch, from the same fields.
                                                    List<string> tempBodNow = new List<string>();
                                                    List<string> tempBodPre = new List<string>();

                                                    ptName = objRowTemp[1].ToString();
                                                    ptBirth = objRowTemp[2].ToString().Substring(0, 6);

                                                    tempBodNow.Add(Convert.ToInt32(_month).ToString() + "월");
                                                    if (Convert.ToInt32(_month) == 1)
                                                        tempBodPre.Add("12월");
                                                    else
                                                        tempBodPre.Add((Convert.ToInt32(_month) - 1).ToString() + "월");

                                                    tempBodNow.Add(BodFunction(objRowTemp[67].ToString()));
                                                    tempBodNow.Add(BodFunction(objRowTemp[68].ToString()));
                                                    tempBodNow.Add(BodFunction(objRowTemp[69].ToString()));
                                                    tempBodNow.Add(BodFunction(objRowTemp[70].ToString()));
                                                    tempBodNow.Add(objRowTemp[159].ToString());
                                                    tempBodNow.Add(objRowTemp[160].ToString());
                                                    tempBodNow.Add(objRowTemp[161].ToString());
                                                    tempBodNow.Add(objRowTemp[162].ToString());

                                                    tempBodPre.Add(BodFunction(special_19_4[j].ToString()));
                                                    tempBodPre.Add(BodFunction(special_19_5[j].ToString()));
                                                    tempBodPre.Add(BodFunction(special_19_6[j].ToString()));
                                                    tempBodPre.Add(BodFunction(special_19_7[j].ToString()));
                                                    tempBodPre.Add(special_46_1_1[j].ToString());
                                                    tempBodPre.Add(special_46_1_2[j].ToString());
                                                    tempBodPre.Add(special_46_1_3[j].ToString());
                                                    tempBodPre.Add(special_46_1_4[j].ToString());

                                                    // The rows are appended in the same
                                                    // previous-then-current order as above.
                                                    DataRow row = returnTable.NewRow();

                                                    row[0] = ptName;
                                                    row[1] = ptBirth;
                                                    for (int k = 0; k < tempBodPre.Count; k++)
                                                    {
                                                        row[k + 2] = tempBodPre[k];
                                                    }
                                                    returnTable.Rows.Add(row);

                                                    row = returnTable.NewRow();
                                                    row[0] = ptName;
                                                    row[1] = ptBirth;
                                                    for (int k = 0; k < tempBodNow.Count; k++)
                                                    {
                                                        row[k + 2] = tempBodNow[k];
                                                    }
                                                    returnTable.Rows.Add(row);
                                                }

                                            }
                                        }
                                    }

                                    // Leaves the j loop once a stored row has passed the field 5
                                    // test, whether or not the resident was listed.
                                    break;
                                }
                            }
                        }
                    }
                }

            }


            // Each listed resident adds two rows. A current-month row that matches no stored row
            // adds none.
            return returnTable;
        }

    }

}
