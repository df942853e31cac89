/*
 * Builds report data from the shared tables tb_PatientScoreCal and tb_SAMData. Each method filters
 * a table's DefaultView on the six-character yyyyMM text held at characters 10–15 of a date field,
 * and sorts it. Each then walks the visible rows, skipping those that GetNoUsedData flags, and
 * passes rows to fieldDB helpers or copies selected fields into a new DataTable or the caller's
 * ref lists. The view's RowFilter and Sort are shared state: each method sets its own before
 * reading and leaves it in place afterwards. GetScoreUpDownList also reports missing data or empty
 * results through warning message boxes.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// 분류군상향,하향 환자리스트 반환
        /// </summary>
        /// <param name="listPatName">환자명</param>
        /// <param name="listPatResi">주민번호</param>
        /// <param name="IsScoreUp">점수 상향-true, 하향-false</param>
        /// <returns></returns>
        public string GetScoreUpDownList(ref List<string> listPatName, ref List<string> listPatResi
                                                , bool IsScoreUp, string _curYear, string _curMonth)
        {
            // sErr is never given another value, so every path returns an empty string. Results
            // reach the caller only through the ref lists and the message boxes.
            string sErr = "";
            // "0###" pads the year to four digits and "0#" pads the month to two, so 2024 and 3
            // become "2024" and "03". These fixed widths let the yyyyMM strings below compare
            // correctly as text.
            string m_curYear = Convert.ToInt32(_curYear).ToString("0###");
            string m_prevYear;
            string m_curMonth = Convert.ToInt32(_curMonth).ToString("0#");
            // Month 1 minus one formats as "00", which the next test turns into December of the
            // previous year. For example, year 2024 with month 1 gives "2023" and "12".
            string m_prevMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            if (m_prevMonth == "00")
            {
                m_prevYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
                m_prevMonth = "12";
            }
            else
            {
                m_prevYear = Convert.ToInt32(_curYear).ToString("0###");
            }
            // In DataColumn expressions SUBSTRING counts from 1, so start 10 with length 6 reads
            // the same characters as the C# Substring(9, 6) used elsewhere: the yyyyMM part of
            // field 3. This first filter only checks that the current month has rows.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = '" +
                m_curYear + m_curMonth + "'";
            if (tb_PatientScoreCal.DefaultView.Count == 0)
            {
                MessageBox.Show(m_curYear + "년 " + m_curMonth + "월 데이터가 없습니다.", "DradaRel",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here leaves the view filtered to the single month just tested.
                return sErr;
            }
            // Runs the same existence check for the previous month, so both months must have data
            // before any comparison starts.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = '" +
                m_prevYear + m_prevMonth + "'";

            if (tb_PatientScoreCal.DefaultView.Count == 0)
            {
                MessageBox.Show(m_prevYear + "년 " + m_prevMonth + "월 데이터가 없습니다.", "DradaRel",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return sErr;
            }
            // Because yyyyMM strings have a fixed width, this text range covers exactly the two
            // months, even across a year boundary such as "202312" to "202401".
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) >= '" +
                m_prevYear + m_prevMonth + "' and Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) <= '" +
                m_curYear + m_curMonth + "'";
            // The sort sets the order in which rows reach the loop below. A current-month row can
            // only be matched against previous-month rows the loop has already met earlier in this
            // order.
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[3][1] + " ASC," + 
                fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, "+
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC";

            // These are parallel lists: entry k of Patient_Number (the untrimmed column-2 value of
            // a previous-month row) pairs with entry k of Patient_Class (that row's column-56
            // class code).
            List<string> Patient_Number = new List<string>();
            List<string> Patient_Class = new List<string>();
            // nowName and nowMonth hold the trimmed key and month of the last row added to the
            // output. The start value "13" never equals a real two-digit month, so the first match
            // is always added.
            string nowName = "";
            string nowMonth = "13";
            if (IsScoreUp)
            {
                if (tb_PatientScoreCal.DefaultView.Count > 0)
                {
                    // toDrop is read by view position i, so it is taken after the filter and sort
                    // are set and lines up with the rows the loop visits. A value of 1 means the
                    // row is skipped.
                    int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);

                    for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                    {
                        // ItemArray follows the table's column order. Index 1 feeds listPatName,
                        // index 2 feeds listPatResi and serves as the match key, index 3 is the
                        // dated field, and index 56 is the class code.
                        System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[i].Row;
                        Object[] objs = m_row.ItemArray;

                        // Characters 13–14 of column 3 are the month part of its yyyyMM. The two
                        // filtered months always differ, so the month alone separates
                        // previous-month rows from current-month rows.
                        if (toDrop[i] == 1)
                        {
                            continue;
                        }
                        else if (objs[3].ToString().Substring(13, 2) == m_prevMonth)
                        {
                            //전월 환자
                            Patient_Number.Add(objs[2].ToString());
                            // A resident with several previous-month rows gets one entry per row
                            // here.
                            Patient_Class.Add(objs[56].ToString());
                        }
                        else
                        {
                            //금월 환자
                            for (int _PatNumber = 0; _PatNumber < Patient_Number.Count; _PatNumber++)
                            {
                                // Compares untrimmed column-2 values. The loop does not stop at
                                // the first hit, so a current row is tested against every
                                // previous-month entry with the same key.
                                if (Patient_Number[_PatNumber] == objs[2].ToString())
                                {
                                    //both month
                                    
                                    string _DB_class = objs[56].ToString();

                                    // Class codes are parsed as hexadecimal, so "A" is 10 and "1F"
                                    // is 31. A code that is not valid hex makes int.Parse throw,
                                    // and this method does not catch it.
                                    int curClass = int.Parse(_DB_class, System.Globalization.NumberStyles.AllowHexSpecifier);
                                    int preClass = int.Parse(Patient_Class[_PatNumber], System.Globalization.NumberStyles.AllowHexSpecifier);

                                    // A higher value in the current month than in the previous
                                    // month counts as a step up.
                                    if (curClass > preClass)
                                    {
                                        // The row is skipped only when its trimmed key and month
                                        // equal the last ones added. This happens when one current
                                        // row matches several previous entries, or when the same
                                        // resident's current rows come one after another.
                                        if (nowName == objs[2].ToString().Trim() && nowMonth == objs[3].ToString().Substring(13, 2))
                                        {
                                            //nothing to do
                                        }
                                        else
                                        {
                                            //add
                                            listPatName.Add(objs[1].ToString().Trim());
                                            // Name and key are appended together, so the two ref
                                            // lists stay index-aligned. They are appended to and
                                            // not cleared, so any entries the caller passed in
                                            // stay in front.
                                            listPatResi.Add(objs[2].ToString());
                                            nowName = objs[2].ToString().Trim();
                                            nowMonth = objs[3].ToString().Substring(13, 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // This counts the whole list, so entries the caller passed in also suppress the
                // warning.
                if (listPatName.Count == 0)
                {
                    MessageBox.Show(m_prevYear + m_prevMonth + " ~ " + m_curYear + m_curMonth + " 분류군상향 환자가 없습니다.", "DradaRel",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Mirrors the branch above; only the class comparison differs.
                if (tb_PatientScoreCal.DefaultView.Count > 0)
                {

                    // As above, toDrop is aligned with the view positions after the two-month
                    // filter and sort.
                    int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);

                    for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                    {
                        System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[i].Row;
                        Object[] objs = m_row.ItemArray;

                        if (toDrop[i] == 1)
                        {
                            continue;
                        }
                        else if (objs[3].ToString().Substring(13, 2) == m_prevMonth)
                        {
                            //전월 환자
                            Patient_Number.Add(objs[2].ToString());
                            Patient_Class.Add(objs[56].ToString());
                        }
                        else
                        {
                            //금월 환자
                            for (int _PatNumber = 0; _PatNumber < Patient_Number.Count; _PatNumber++)
                            {
                                if (Patient_Number[_PatNumber] == objs[2].ToString())
                                {
                                    //both month

                                    string _DB_class = objs[56].ToString();

                                    int curClass = int.Parse(_DB_class, System.Globalization.NumberStyles.AllowHexSpecifier);
                                    int preClass = int.Parse(Patient_Class[_PatNumber], System.Globalization.NumberStyles.AllowHexSpecifier);

                                    // A lower value in the current month counts as a step down.
                                    // Equal codes are added by neither branch.
                                    if (curClass < preClass)
                                    {
                                        if (nowName == objs[2].ToString().Trim() && nowMonth == objs[3].ToString().Substring(13, 2))
                                        {
                                            //nothing to do
                                        }
                                        else
                                        {
                                            //add
                                            listPatName.Add(objs[1].ToString().Trim());
                                            listPatResi.Add(objs[2].ToString());
                                            nowName = objs[2].ToString().Trim();
                                            nowMonth = objs[3].ToString().Substring(13, 2);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // As in the step-up branch, caller-supplied entries count toward this check.
                if (listPatName.Count == 0)
                {
                    MessageBox.Show(m_prevYear + m_prevMonth + " ~ " + m_curYear + m_curMonth + " 분류군하향 환자가 없습니다.", "DradaRel",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            return sErr;
        }

        public List<string> GetPatFirstDateList(string _curYear, string _curMonth)
        {
            // The list created here is returned as is. The method's only other effect is to leave
            // tb_PatientScoreCal's view filtered and sorted.
            List<string> Patient_Date = new List<string>();
            string m_curYear = Convert.ToInt32(_curYear).ToString("0###");
            string m_prevYear;
            string m_curMonth = Convert.ToInt32(_curMonth).ToString("0#");
            // Uses the same month rollback as GetScoreUpDownList: month 1 of 2024 gives "202312"
            // as the previous month.
            string m_prevMonth = (Convert.ToInt32(_curMonth) - 1).ToString("0#");
            if (m_prevMonth == "00")
            {
                m_prevYear = (Convert.ToInt32(_curYear) - 1).ToString("0###");
                m_prevMonth = "12";
            }
            else
            {
                m_prevYear = Convert.ToInt32(_curYear).ToString("0###");
            }
            // Sets the same two-month range and sort as GetScoreUpDownList, and both stay on the
            // shared view after return.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) >= '" +
                m_prevYear + m_prevMonth + "' and Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) <= '" +
                m_curYear + m_curMonth + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[3][1] + " ASC," +
                fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC";

            return Patient_Date;
        }
        // 분류군 변경 상세내역 DataTable GET
        public DataTable GetClassDecData(string _year, string _month)
        {
            DataTable resultTB = new DataTable();

            // allMonth sets the number of month columns. With 1, the table gets exactly one list
            // column, for the requested month.
            int allMonth = 1;

            string m_curYear = Convert.ToInt32(_year).ToString("0###");
            string m_curMonth = Convert.ToInt32(_month).ToString("0#");

            tb_PatientScoreCal.DefaultView.RowFilter = "";
            // Restricts the view to the requested month, using the yyyyMM at characters 10–15 of
            // field 3.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = '" +
                m_curYear + m_curMonth + "'";
            // Sorting by fields 1, 2, 3 and 4 places rows with equal field-1 and field-2 values
            // next to each other, which the neighbour test below relies on.
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[4][1] + " ASC";
            resultTB.Columns.Clear();
            string _column_name;

            //기본 컬럼 생성
            _column_name = fieldDB.listInfoField_PatScoreCal[1][1].Trim();
            // The first four columns are plain strings named after fields 1–4. Column 3 later
            // receives a dotted date built from field 4, not the raw value.
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_PatScoreCal[2][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_PatScoreCal[3][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_PatScoreCal[4][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));

            //매월 컬럼 생성
            int _curYear = Convert.ToInt32(m_curYear);
            int _curMonth = Convert.ToInt32(m_curMonth);
            for (int i = 0; i < allMonth; i++)
            {
                // Month columns are named yyyyMM, for example "202403", to match the text cut from
                // field 3 so a row can find its column by name. December rolls over to January of
                // the next year.
                _column_name = _curYear.ToString("0###") + _curMonth.ToString("0#");
                // The column is typed List<string> so each cell can hold the list that PatClassDec
                // fills.
                resultTB.Columns.Add(new DataColumn(_column_name, typeof(List<string>)));
                _curMonth++;
                if (_curMonth > 12)
                {
                    _curYear++;
                    _curMonth = 1;
                }
            }

            //Data 생성
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                // 정렬된 tb_PatientScoreCal data에서 
                // 월별로 같은 주민번호인 환자가 있으면 분류군변경 주기 입력
                string prePatName = "";     // 바로 전 row 환자 이름
                string nextPatName = "";    // 바로 다음 row 환자 이름
                string patientName2 = "";

                // toDrop is indexed by view position, so it lines up with _PatCount.
                int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);

                for (int _PatCount = 0; _PatCount < tb_PatientScoreCal.DefaultView.Count; _PatCount++)
                {
                    if (toDrop[_PatCount] == 1)
                    {
                        continue;
                    }
                    // Each row gets a fresh list, so cells never share one list object.
                    List<string> tmpList = new List<string>();

                    System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[_PatCount].Row;
                    System.Data.DataRow m_row1 = resultTB.NewRow();

                    m_row1[0] = m_row[fieldDB.listInfoField_PatScoreCal[1][1].Trim()].ToString().Trim();
                    m_row1[1] = m_row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                    m_row1[2] = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim();

                    // Substring(9, 6) is the yyyyMM of field 3, for example "202403", and is used
                    // to pick the month column.
                    patientName2 = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);
                    for (int i = 0; i < allMonth; i++)
                    {
                        // Month columns start at index 4, after the four base columns. A row whose
                        // yyyyMM names no column leaves its cell DBNull.
                        if (resultTB.Columns[4 + i].ColumnName == patientName2)
                        {
                            Object[] objs = m_row.ItemArray;
                            fieldDB.PatClassDec(objs, ref tmpList);

                            m_row1[4 + i] = tmpList;
                            break;
                        }
                    } 
                    // 마지막 환자이면 다음 환자 없음
                    if (_PatCount == tb_PatientScoreCal.DefaultView.Count - 1)
                        nextPatName = "";
                    else
                        nextPatName = tb_PatientScoreCal.DefaultView[_PatCount + 1].Row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                    // The date is shown only when the field-2 value equals that of the previous
                    // kept row or of the next view row, that is, when the resident appears more
                    // than once in a run. nextPatName comes from the next view row even if that
                    // row is flagged in toDrop.
                    if (prePatName == m_row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim() || nextPatName == m_row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim())
                    {
                        // Inserting "." at index 4, and then at index 7 of the already lengthened
                        // string, turns "20240315" into "2024.03.15".
                        m_row1[3] = m_row[fieldDB.listInfoField_PatScoreCal[4][1].Trim()].ToString().Trim().Insert(4, ".").Insert(7, ".");
                    }
                    else
                    {
                        m_row1[3] = "";
                    }
                    // prePatName is updated after the test, and only for kept rows, so the next
                    // row compares against this one.
                    prePatName = m_row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                    resultTB.Rows.Add(m_row1);
                }
            }
            
            // If the view is empty, the table comes back with its five columns and no rows.
            return resultTB;
        }

        // Patient ADL Evaluation DataTable Get
        public DataTable GetAR(string _year, string _month)
        {
            DataTable resultTB = new DataTable();

            string m_curYear = Convert.ToInt32(_year).ToString("0###");
            string m_curMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "";
            // Restricts the SAM view to the requested month, using the yyyyMM at characters 10–15
            // of field 215.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" +
                m_curYear + m_curMonth + "'";
            // Sorts by six fields, and the output columns repeat them in the same order: 1, 2, 4,
            // 213, 214, 212.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[1][1] + " ASC, " +
                fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " ASC, " +
                fieldDB.listInfoField_SAM[213][1] + " ASC, " + fieldDB.listInfoField_SAM[214][1] + " ASC, " +
                 fieldDB.listInfoField_SAM[212][1] + " ASC";
            resultTB.Columns.Clear();
            string _column_name;

            //기본 컬럼 생성
            _column_name = fieldDB.listInfoField_SAM[1][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_SAM[2][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_SAM[4][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_SAM[213][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_SAM[214][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_SAM[212][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));

            //Data 생성
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // There is no toDrop check here, so every visible row is copied as six trimmed
                // strings.
                for (int _PatCount = 0; _PatCount < tb_SAMData.DefaultView.Count; _PatCount++)
                {
                    List<string> tmpList = new List<string>();

                    System.Data.DataRow m_row = tb_SAMData.DefaultView[_PatCount].Row;
                    System.Data.DataRow m_row1 = resultTB.NewRow();

                    m_row1[0] = m_row[fieldDB.listInfoField_SAM[1][1].Trim()].ToString().Trim();
                    m_row1[1] = m_row[fieldDB.listInfoField_SAM[2][1].Trim()].ToString().Trim();
                    m_row1[2] = m_row[fieldDB.listInfoField_SAM[4][1].Trim()].ToString().Trim();
                    m_row1[3] = m_row[fieldDB.listInfoField_SAM[213][1].Trim()].ToString().Trim();
                    m_row1[4] = m_row[fieldDB.listInfoField_SAM[214][1].Trim()].ToString().Trim();
                    m_row1[5] = m_row[fieldDB.listInfoField_SAM[212][1].Trim()].ToString().Trim();
                    resultTB.Rows.Add(m_row1);
                }
            }
            // When the month has no rows, the table has its six columns and no rows.
            return resultTB;
        }

        // 분류군 변경 상세내역->환자별 DataTable GET
        public DataTable GetClassDecByResident(string _resident, string _endYear, string _endMonth, int _periodMonth)
        {
            string _patResi = _resident;
            DataTable resultTB = new DataTable();

            string _startYear = "", _startMonth = "";
            // GetStartYearMonthFromPeriod fills _startYear and _startMonth from the end month and
            // the period. Both values are parsed with Convert.ToInt32 below, so they must be
            // numeric.
            GetStartYearMonthFromPeriod(_endYear, _endMonth, _periodMonth, ref _startYear, ref _startMonth);

            string m_curYear = Convert.ToInt32(_startYear).ToString("0###");
            string m_curMonth = Convert.ToInt32(_startMonth).ToString("0#");
            // Only the end month is padded; the end year is used below as passed in.
            string m_endMonth = Convert.ToInt32(_endMonth).ToString("0#");

            // The range uses the raw start and end years with the padded months. The resident
            // value has single quotes doubled, which escapes them in DataView string literals, so
            // a'b becomes 'a''b'. A null resident concatenates as an empty string.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] +
                ", 10, 6) >= '" +
                _startYear + m_curMonth + "' and Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) <= '" +
                _endYear + m_endMonth + "' and " + fieldDB.listInfoField_PatScoreCal[2][1] + " = '" +
                (_patResi == null ? _patResi : _patResi.Replace("'", "''")) + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";
            resultTB.Columns.Clear();
            string _column_name;

            //기본 컬럼 생성
            _column_name = fieldDB.listInfoField_PatScoreCal[1][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_PatScoreCal[2][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            _column_name = fieldDB.listInfoField_PatScoreCal[3][1].Trim();
            resultTB.Columns.Add(new DataColumn(_column_name));
            
            int _curYear = Convert.ToInt32(m_curYear);
            int _curMonth = Convert.ToInt32(m_curMonth);
            // Adds one List<string> column per month of the period, starting at the start month
            // and rolling into the next year. With a period of 0 there are no month columns and no
            // lookup finds one.
            for (int i = 0; i < _periodMonth; i++)
            {
                _column_name = _curYear.ToString("0###") + _curMonth.ToString("0#");
                resultTB.Columns.Add(new DataColumn(_column_name, typeof(List<string>)));
                _curMonth++;
                if (_curMonth > 12)
                {
                    _curYear++;
                    _curMonth = 1;
                }
            }

            //Data 생성
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                // Despite its name, patientName holds the yyyyMM of the last kept record, which
                // decides whether the next record continues the same month.
                string patientName = "";
                // toDrop is aligned with the view positions of this resident-filtered view.
                int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);
                for (int _PatCount = 0; _PatCount < tb_PatientScoreCal.DefaultView.Count; _PatCount++)
                {
                    List<string> tmpList = new List<string>();

                    System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[_PatCount].Row;
                    
                    if (toDrop[_PatCount] == 1)
                    {
                        continue;
                    }
                    else if (resultTB.Rows.Count == 0)
                    {
                        // The first kept record creates the result row and fills in its base
                        // columns.
                        System.Data.DataRow m_row1 = resultTB.NewRow();
                        m_row1[0] = m_row[fieldDB.listInfoField_PatScoreCal[1][1].Trim()].ToString().Trim();
                        m_row1[1] = m_row[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                        m_row1[2] = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim();

                        // Takes the yyyyMM of field 3 to find the matching month column.
                        patientName = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);
                        for (int i = 0; i < _periodMonth; i++)
                        {
                            // Here the month columns start at index 3, after the three base
                            // columns.
                            if (resultTB.Columns[3 + i].ColumnName == patientName)
                            {
                                Object[] objs = m_row.ItemArray;
                                fieldDB.PatClassDec(objs, ref tmpList);

                                m_row1[3 + i] = tmpList;
                                break;
                            }
                        }
                        resultTB.Rows.Add(m_row1);
                    }
                    else
                    {
                        // Only the first record kept creates a result row, and every later record adds
                        // to the last row. With the filter fixed to one resident, the table holds
                        // a single row spanning all months.
                        System.Data.DataRow m_row1 = resultTB.Rows[resultTB.Rows.Count - 1];

                        // When this record falls in the same month as the previous kept one, its
                        // entries are appended to that month's existing list instead of replacing
                        // it.
                        if (patientName == m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6))
                        {
                            patientName = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);
                            Object[] objs = m_row.ItemArray;
                            fieldDB.PatClassDec(objs, ref tmpList);

                            // This is the same list object stored in the cell earlier, so it is
                            // changed in place.
                            List<string> tmpList2 = (List<string>)m_row1[patientName];
                            // Before each append the list is cut back to its first 16 entries. If
                            // every record yields 20 entries, the second record leaves 16 + 20 =
                            // 36, and a third cuts back to 16 and adds its own 20. So only the
                            // first 16 entries plus the latest record's entries remain.
                            if (tmpList2.Count > 16)
                                tmpList2.RemoveRange(16, tmpList2.Count - 16);
                            for (int i = 0; i < tmpList.Count; i++)
                            {
                                tmpList2.Add(tmpList[i]);
                            }
                            m_row1[patientName] = tmpList2;
                        }
                        else
                        {
                            // For a new month, the record's list is stored in that month's column
                            // of the single existing row.
                            patientName = m_row[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);

                            for (int i = 0; i < _periodMonth; i++)
                            {
                                if (resultTB.Columns[3 + i].ColumnName == patientName)
                                {
                                    Object[] objs = m_row.ItemArray;
                                    fieldDB.PatClassDec(objs, ref tmpList);

                                    m_row1[3 + i] = tmpList;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
           
            // When no record passes the filter and toDrop, the table has its columns but no rows.
            return resultTB;
        }

        /// <summary>
        /// 2.2.7. 연도별 월별 분류군 비교   DataTable GET
        /// </summary>
        public DataTable GetMonthPatCom(string _year)
        {
            // patCnt1 holds a count per class and month, and patCnt2 holds a per-month total.
            // fieldDB.MonthPatCom fills both.
            int[,] patCnt1 = new int[m_분류군갯수, 12];
            int[] patCnt2 = new int[12];
            DataTable resultTB = new DataTable();

            string m_curYear = Convert.ToInt32(_year).ToString("0###");
            string _columnNmae;

            // A length of 4 compares the year only, so all twelve months of that year stay
            // visible.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 4) = '" + m_curYear + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";
                
            resultTB.Columns.Clear();

            int curYear = Convert.ToInt32(m_curYear);
            // Creates 24 columns. For month m (1–12), the count sits at index 2(m−1) and the
            // percentage at 2(m−1)+1.
            for (int i = 1; i <= 12; i++)
            {
                _columnNmae = i.ToString() + "월_계";
                resultTB.Columns.Add(new DataColumn(_columnNmae));
                _columnNmae = i.ToString() + "월_백분율";
                resultTB.Columns.Add(new DataColumn(_columnNmae));
            }

            //Data 생성
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                // toDrop is aligned with the view positions of this year-filtered view.
                int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);
                for (int _PatCount = 0; _PatCount < tb_PatientScoreCal.DefaultView.Count; _PatCount++)
                {
                    List<string> tmpList = new List<string>();

                    System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[_PatCount].Row;
                    Object[] objs = m_row.ItemArray;
                    // Only rows not flagged in toDrop are counted.
                    if (toDrop[_PatCount] == 0)
                        fieldDB.MonthPatCom(objs, ref patCnt1, ref patCnt2);
                }
                // Adds one row per class plus one extra row for totals. Rows are added only when
                // the view has data, so a year with no data gives a table of columns only.
                for (int _ClassCount = 0; _ClassCount < (m_분류군갯수 + 1); _ClassCount++)
                {
                    System.Data.DataRow m_row1 = resultTB.NewRow();
                    resultTB.Rows.Add(m_row1);
                }
                //백분율 확률
                double[,] patPercent = new double[m_분류군갯수, 12];
                double[] patSum = new double[12];
                for (int _classCount = 0; _classCount < m_분류군갯수; _classCount++)
                {
                    for (int _monthCount = 0; _monthCount < 12; _monthCount++)
                    {
                        // Zero counts are skipped and keep a percentage of 0, so no division
                        // happens for them.
                        if (patCnt1[_classCount, _monthCount] == 0)
                            continue;
                        // The count is divided by the month total as doubles and rounded to two
                        // places; for example, 3 of 40 gives 7.5.
                        patPercent[_classCount, _monthCount] = Math.Round((double)(patCnt1[_classCount, _monthCount ]
                            / (double)patCnt2[_monthCount]) * 100, 2);
                    }
                }
                for (int _monthCount = 0; _monthCount < 12; _monthCount++)
                {
                    for (int _classCount = 0; _classCount < m_분류군갯수; _classCount++)
                    {
                        resultTB.Rows[_classCount][(_monthCount*2)] = patCnt1[_classCount, _monthCount].ToString();
                        // "0.##" drops trailing zeros, so 7.5 shows as "7.5" and 0 shows as "0".
                        resultTB.Rows[_classCount][(_monthCount * 2) + 1] = patPercent[_classCount, _monthCount].ToString("0.##");
                        // patSum adds up the class counts for the month; it does not use patCnt2.
                        // The totals row gets only count cells, and its percentage columns stay
                        // empty.
                        patSum[_monthCount] = patSum[_monthCount] + patCnt1[_classCount, _monthCount];
                    }
                    // The monthly total is written to the extra totals row after the class rows.
                    resultTB.Rows[m_분류군갯수][(_monthCount * 2)] = patSum[_monthCount].ToString("0.##");
                }
            }

            return resultTB;
        }

        /// <summary>
        /// 2.2.7. 연도별 월별 분류군 비교   DataTable GET (그래프)
        /// </summary>
        public DataTable GetAverageMonthPatCom(string _year)
        {
            DataTable resultTB = new DataTable();

            string m_curYear = Convert.ToInt32(_year).ToString("0###");
            string _columnNmae;

            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 4) = '" + m_curYear + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " +
                fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            resultTB.Columns.Clear();
            // Creates 13 columns: index 0 is the overall figure and indexes 1–12 are the months.
            for (int i = 0; i <= 12; i++)
            {
                if (i == 0)
                {
                    _columnNmae = "전체평균";
                }
                else
                {
                    _columnNmae = i.ToString() + "월";
                }
                resultTB.Columns.Add(new DataColumn(_columnNmae));
            }

            //Data 생성
            int[,] patColCount = new int[m_분류군갯수, 12]; 
            // fieldDB.MonthPatComChart fills these accumulators. patRowCount is the overall
            // denominator, allCount the per-month denominators, patColCount the class-by-month
            // counts, and ColCount10percent the per-class counts.
            int patRowCount = 0;
            int[] allCount = new int[12]; 

            // These arrays have seven entries, one per class index 0–6.
            int[] ColCount10percent = new int[7];
            double[] ColCount10percentAverage = new double[7];

            double[,] ColCount10percentAverageColMon = new double[7, 12];

            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                int[] toDrop = GetNoUsedData(tb_PatientScoreCal, 2);
                string patientName = "";
                string nextpatientName = "13";
                for (int _PatCount = 0; _PatCount < tb_PatientScoreCal.DefaultView.Count; _PatCount++)
                {
                    System.Data.DataRow m_row = tb_PatientScoreCal.DefaultView[_PatCount].Row;
                    Object[] objs = m_row.ItemArray;
                    if (toDrop[_PatCount] == 0)
                        fieldDB.MonthPatComChart(objs, ref patRowCount, ref allCount, ref patColCount, ref ColCount10percent);

                }
                // 분류군별 계%
                for (int class_Count = 0; class_Count < 7; class_Count++)
                {
                    // Division is done in double, so it does not throw. For example, 14 of 200
                    // rows gives 7.
                    ColCount10percentAverage[class_Count] = Math.Round((double)ColCount10percent[class_Count] / patRowCount * 100, 2);
                }
                //각 분류군별 월별 계%
                for (int class_Count = 0; class_Count < m_분류군갯수; class_Count++)
                {
                    for (int month_Count = 0; month_Count < 12; month_Count++)
                    {
                        // For a month with no rows, the raw count is stored as is instead of a
                        // percentage, so no division by zero occurs.
                        if (allCount[month_Count] == 0)
                        {
                            ColCount10percentAverageColMon[class_Count, month_Count] = Math.Round((double)patColCount[class_Count, month_Count], 2);
                        }
                        else
                        {
                            // For example, 5 of 20 rows in a month gives 25.
                            ColCount10percentAverageColMon[class_Count, month_Count] = Math.Round((double)patColCount[class_Count, month_Count] 
                                / (double)allCount[month_Count] * 100, 2);
                        }
                    }
                }
                // One row per class, holding the overall percentage first and then the
                // twelve monthly percentages.
                for (int i = 0; i < m_분류군갯수; i++)
                {
                    // resultTBCount starts at 1 because column 0 holds the overall percentage.
                    int resultTBCount = 1;
                    System.Data.DataRow m_row = resultTB.NewRow();
                    m_row[0] = ColCount10percentAverage[i];
                    for (int j = 0; j < 12; j++) 
                    {
                        m_row[resultTBCount] = ColCount10percentAverageColMon[i, j];
                        resultTBCount++;
                    }
                    resultTB.Rows.Add(m_row);
                }
            }

            // With an empty view, the table has its 13 columns and no rows.
            return resultTB;
        }
    }
}
