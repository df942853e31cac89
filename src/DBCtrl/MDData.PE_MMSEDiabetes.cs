/*
 * Builds month-scoped evaluation reports from the in-memory table tb_SAMData. Three methods return
 * DataTables: dementia rows without a qualifying MMSE plus CDR or GDS screening, admission rows
 * aged 65 or over without MMSE, and diabetes rows without a qualifying HbA1c test.
 * GetProprietyEstimate_diabetes fills caller-supplied name lists instead. Each method first sets
 * RowFilter and Sort on tb_SAMData.DefaultView so only rows whose key column holds the requested
 * year and month remain, then calls GetNoUsedData and skips view positions flagged 1. Rows are
 * read by fixed column position through ItemArray, and the filter and sort stay applied on the
 * shared DefaultView after each method returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using ADOX;

using System.Collections.Generic;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        #region 적정성평가
        /// <summary>
        /// Lists the requested month's rows whose dementia flag (position 114) or position 211 is
        /// "1" and that lack a valid screening. A row is left out only when MMSE and at least one
        /// of CDR or GDS are flagged as done, the MMSE score is 0–30 and dated within 365 days
        /// before the evaluation date, and the CDR score (0–50) or GDS score (1–7) passes the same
        /// date test. Every other qualifying row becomes one output row of eleven text columns.
        /// </summary>
        public DataTable ProprietyEstimate_MMSEExceptDetail(string _year, string _month)
        {
            DataTable rv_table = new DataTable();                        

            #region New Code
            // These per-field lists grow with every accepted row, but each new output row reads
            // only their last element, so they stage the values of the current row.
            List<string> listName = new List<string>();
            List<string> listBirthDate = new List<string>();
            List<string> listPlan = new List<string>();
            List<string> listDementia = new List<string>();
            List<string> listDate = new List<string>();
            List<string> listMMSESore = new List<string>();
            List<string> listMMSEDoDate = new List<string>();
            List<string> listCDRSore = new List<string>();
            List<string> listCDRDoDate = new List<string>();
            List<string> listGDSCSore = new List<string>();
            List<string> listGDSDoDate = new List<string>();

            // The custom formats pad with zeros: year 2024 stays "2024" and month 3 becomes "03",
            // together forming a six-character key such as "202403". A non-numeric argument makes
            // Convert.ToInt32 throw FormatException.
            string _beginDate = Convert.ToInt32(_year).ToString("0###");
            string _outDate = Convert.ToInt32(_month).ToString("0#");

            #region [FILTER]
            //  치매여부 = 1 OR 의료비가중여부 = 1

            //  환자평가표 작성일 = 당해연도&당해월
                        
            this.tb_SAMData.DefaultView.RowFilter = "";
            // Clearing the filter and then assigning it through dataView act on the same object,
            // because DataTable.DefaultView returns one shared view per table.
            DataView dataView = this.tb_SAMData.DefaultView;
            // DataView expression Substring is 1-based, so characters 10 through 15 of the key
            // column (zero-based 9–14) must equal the year+month key.
            dataView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + _beginDate + _outDate + "'";
            // Rows are ordered by the key column, then positions 1 and 2 ascending, then position
            // 4 descending; the loop walks the view in this order and the output keeps it.
            dataView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            #endregion

            #region [치매]

            // Plain string columns, added in the same order that the row-building code below
            // addresses by index 0–10.
            rv_table.Columns.Add("이름");
            rv_table.Columns.Add("생년");
            rv_table.Columns.Add("평가구분");
            rv_table.Columns.Add("치매");
            rv_table.Columns.Add("평가표작성일");
            rv_table.Columns.Add("MMSE점수");
            rv_table.Columns.Add("MMSE실시일");
            rv_table.Columns.Add("CDR점수");
            rv_table.Columns.Add("CDR실시일");
            rv_table.Columns.Add("GDS점수");
            rv_table.Columns.Add("GDS실시일");

            // When the filtered view is empty, the table is returned with its columns but no rows.
            if (this.tb_SAMData.DefaultView.Count > 0)
            {
                // GetNoUsedData is called only after the filter and sort are set, and its entries
                // are looked up by view position i; an entry of 1 skips that row entirely.
                int[] tmpCheck_End = GetNoUsedData(this.tb_SAMData, 1);

                for (int i = 0; i < this.tb_SAMData.DefaultView.Count; i++)
                {
                    // rowData is indexed by column position, so every numeric index below depends
                    // on the column order of tb_SAMData.
                    DataRow dr = this.tb_SAMData.DefaultView[i].Row;

                    object[] rowData = dr.ItemArray;

                    if (tmpCheck_End[i] == 1)
                    {
                        continue;
                    }

                    // Either flag admits the row, so a row can enter with position 114 equal to
                    // "0"; its dementia column then shows "아님".
                    if (rowData[114].ToString() == "1" || rowData[211].ToString() == "1")  // 치매여부 = 1 OR 의료비가중여부 = 1
                    {

                        // Only rows flagged as having MMSE and at least one of CDR or GDS get
                        // their values validated. All others go to the else branch and are listed
                        // without checks.
                        if ((rowData[53].ToString() == "1") && ((rowData[56].ToString() == "1") || rowData[59].ToString() == "1")) // MMSE 실시여부 = 1 AND CDR도구 실시여부 = 1 or GDS도구 실시여부
                        {
                            #region
                            // isCheck becomes true only when MMSE passes and then CDR or GDS
                            // passes. When MMSE fails it stays false and CDR and GDS are never
                            // examined.
                            bool isCheck = false;

                            // Dates are compared as yyyyMMdd integers, which orders them
                            // correctly, e.g. 20230401 < 20240315. The score is converted before
                            // any length test, so a blank or non-numeric score throws
                            // FormatException, as does an eight-character date that is not all
                            // digits.
                            if (Convert.ToInt32(rowData[54]) <= 30 && Convert.ToInt32(rowData[54]) >= 0 && rowData[55].ToString().Length == 8 && Convert.ToInt32(rowData[55]) < Convert.ToInt32(rowData[6]))    // MMSE 검사결과 = 0 - 30 AND MMSE 실시일자 는 (날짜형식에 맞게) 입력되어야 하며, 환자평가표 작성일보다 이전이어야 함.
                            {
                                #region //
                                // GetCheckDate's first three parts are joined with hyphens and
                                // parsed by Convert.ToDateTime; a string it cannot parse throws
                                // FormatException.
                                string[] asPatientEvalDate = GetCheckDate(rowData[6].ToString());
                                string[] asMMSEDate = GetCheckDate(rowData[55].ToString());
                                DateTime PatientEvaltime = Convert.ToDateTime(asPatientEvalDate[0] + "-" + asPatientEvalDate[1] + "-" + asPatientEvalDate[2]);
                                DateTime MMSEtime = Convert.ToDateTime(asMMSEDate[0] + "-" + asMMSEDate[1] + "-" + asMMSEDate[2]);

                                TimeSpan diffDate = (PatientEvaltime) - (MMSEtime);
                                // The gap is measured in whole days. An evaluation on 2024-03-15
                                // and an MMSE on 2023-04-01 give 349 days and pass, while a test
                                // 366 or more days earlier fails. The integer check above already
                                // rules out same-day or later tests.
                                if (diffDate.Days <= 365)
                                #endregion
                                {
                                    // CDR accepts 0–50 and applies the same before-evaluation and
                                    // 365-day rule as MMSE.
                                    if (Convert.ToInt32(rowData[57]) <= 50 && Convert.ToInt32(rowData[57]) >= 0 && rowData[58].ToString().Length == 8 && Convert.ToInt32(rowData[58]) < Convert.ToInt32(rowData[6]))  // CDR도구 조사결과 = 0 - 50  AND  CDR 도구 실시일자 는 (날짜형식에 맞게) 입력되어야 하며, 평가표작성일보다 이전이어야 함.
                                    {
                                        #region //
                                        asPatientEvalDate = GetCheckDate(rowData[6].ToString());
                                        string[] asCDRDate = GetCheckDate(rowData[58].ToString());
                                        PatientEvaltime = Convert.ToDateTime(asPatientEvalDate[0] + "-" + asPatientEvalDate[1] + "-" + asPatientEvalDate[2]);
                                        DateTime CDRDotime = Convert.ToDateTime(asCDRDate[0] + "-" + asCDRDate[1] + "-" + asCDRDate[2]);

                                        diffDate = (PatientEvaltime) - (CDRDotime);
                                        if (diffDate.Days <= 365)
                                        #endregion
                                            isCheck = true;
                                    }
                                    // GDS is consulted only when CDR did not already pass. Its
                                    // range starts at 1, so a GDS score of 0 never qualifies.
                                    if (!isCheck && Convert.ToInt32(rowData[60]) <= 7 && Convert.ToInt32(rowData[60]) >= 1 && rowData[61].ToString().Length == 8 && Convert.ToInt32(rowData[61]) < Convert.ToInt32(rowData[6]))  // GDS도구 조사결과 = 1 - 7  AND  GDS 도구 실시일자 는 (날짜형식에 맞게) 입력되어야 하며, 평가표작성일보다 이전이어야 함.
                                    {
                                        #region //
                                        asPatientEvalDate = GetCheckDate(rowData[6].ToString());
                                        string[] asGDSDotDate = GetCheckDate(rowData[61].ToString());
                                        PatientEvaltime = Convert.ToDateTime(asPatientEvalDate[0] + "-" + asPatientEvalDate[1] + "-" + asPatientEvalDate[2]);
                                        DateTime GDSDotime = Convert.ToDateTime(asGDSDotDate[0] + "-" + asGDSDotDate[1] + "-" + asGDSDotDate[2]);

                                        diffDate = (PatientEvaltime) - (GDSDotime);
                                        if (diffDate.Days <= 365)
                                        #endregion
                                            isCheck = true;
                                    }
                                }
                            }
                            // A false isCheck means the screening did not qualify, so the row is
                            // reported; rows that pass are omitted from the table.
                            if (!isCheck)
                            {
                                listName.Add(rowData[1].ToString().Trim());

                                // Only the first six characters of position 2 are shown; a shorter
                                // value throws ArgumentOutOfRangeException.
                                listBirthDate.Add(rowData[2].ToString().Substring(0, 6));

                                switch (Convert.ToInt32(rowData[5]))       // 입원별 = 1 - 3
                                {
                                    case 1:
                                        listPlan.Add("입원평가");
                                        break;
                                    case 2:
                                        listPlan.Add("계속입원평가");
                                        break;
                                    case 3:
                                        listPlan.Add("이전환자평가표적용");
                                        break;
                                }

                                // Position 114 is read again here for the label, even when the row
                                // was admitted through position 211.
                                switch (Convert.ToInt32(rowData[114]))       // 치매여부 = 0 - 1
                                {
                                    case 0:
                                        listDementia.Add("아님");
                                        break;
                                    case 1:
                                        listDementia.Add("치매");
                                        break;
                                }

                                listDate.Add(rowData[6].ToString());

                                listMMSESore.Add(rowData[54].ToString());

                                listMMSEDoDate.Add(rowData[55].ToString());

                                // The CDR entry passes through GetCDRValue before display, while
                                // MMSE and GDS values are copied exactly as stored.
                                listCDRSore.Add(GetCDRValue(rowData[57].ToString()));

                                listCDRDoDate.Add(rowData[58].ToString());

                                listGDSCSore.Add(rowData[60].ToString());

                                listGDSDoDate.Add(rowData[61].ToString());

                                #region
                                // The new row takes each list's most recent element, which is the
                                // value appended for this row just above, in column order 0–10.
                                DataRow newRow = rv_table.NewRow();
                                newRow[0] = listName[listName.Count - 1];
                                newRow[1] = listBirthDate[listBirthDate.Count - 1];
                                newRow[2] = listPlan[listPlan.Count - 1];
                                newRow[3] = listDementia[listDementia.Count - 1];
                                newRow[4] = listDate[listDate.Count - 1];
                                newRow[5] = listMMSESore[listMMSESore.Count - 1];
                                newRow[6] = listMMSEDoDate[listMMSEDoDate.Count - 1];
                                newRow[7] = listCDRSore[listCDRSore.Count - 1];
                                newRow[8] = listCDRDoDate[listCDRDoDate.Count - 1];
                                newRow[9] = listGDSCSore[listGDSCSore.Count - 1];
                                newRow[10] = listGDSDoDate[listGDSDoDate.Count - 1];

                                rv_table.Rows.Add(newRow);
                                #endregion
                            }
                            #endregion /////
                        }
                        else
                        {
                            #region
                            // Rows without MMSE, or with MMSE but neither CDR nor GDS flagged, are
                            // listed with the same eleven fields and no range or date checks, so
                            // their scores and dates appear as stored.
                            listName.Add(rowData[1].ToString().Trim());

                            listBirthDate.Add(rowData[2].ToString().Substring(0, 6));

                            switch (Convert.ToInt32(rowData[5]))       // 입원별 = 1 - 3
                            {
                                case 1:
                                    listPlan.Add("입원평가");
                                    break;
                                case 2:
                                    listPlan.Add("계속입원평가");
                                    break;
                                case 3:
                                    listPlan.Add("이전환자평가표적용");
                                    break;
                            }

                            switch (Convert.ToInt32(rowData[114]))       // 치매여부 = 0 - 1
                            {
                                case 0:
                                    listDementia.Add("아님");
                                    break;
                                case 1:
                                    listDementia.Add("치매");
                                    break;
                            }

                            listDate.Add(rowData[6].ToString());

                            listMMSESore.Add(rowData[54].ToString());

                            listMMSEDoDate.Add(rowData[55].ToString());

                            listCDRSore.Add(GetCDRValue(rowData[57].ToString()));

                            listCDRDoDate.Add(rowData[58].ToString());

                            listGDSCSore.Add(rowData[60].ToString());

                            listGDSDoDate.Add(rowData[61].ToString());

                            #region
                            DataRow newRow = rv_table.NewRow();
                            newRow[0] = listName[listName.Count - 1];
                            newRow[1] = listBirthDate[listBirthDate.Count - 1];
                            newRow[2] = listPlan[listPlan.Count - 1];
                            newRow[3] = listDementia[listDementia.Count - 1];
                            newRow[4] = listDate[listDate.Count - 1];
                            newRow[5] = listMMSESore[listMMSESore.Count - 1];
                            newRow[6] = listMMSEDoDate[listMMSEDoDate.Count - 1];
                            newRow[7] = listCDRSore[listCDRSore.Count - 1];
                            newRow[8] = listCDRDoDate[listCDRDoDate.Count - 1];
                            newRow[9] = listGDSCSore[listGDSCSore.Count - 1];
                            newRow[10] = listGDSDoDate[listGDSDoDate.Count - 1];

                            rv_table.Rows.Add(newRow);
                            #endregion
                            #endregion /////
                        }
                    }
                }
            }

            #endregion
            #endregion

            return rv_table;
        }
        /// <summary>
        /// Lists the requested month's rows with admission type 1 whose birth value puts the
        /// patient at 65 or older on the evaluation date. The coma flag at position 33 and position
        /// 201 must both be "0", and MMSE must not be flagged as done. Each such row contributes
        /// its name, birth prefix, evaluation label, coma label and ten function items converted
        /// through BodFunction.
        /// </summary>
        public DataTable ProprietyEstimate_65OverDetail(string _year, string _month)
        {
            DataTable rv_table = new DataTable();            

            #region [Get Data]

            //틀 잡기

            #region New Code
            
            List<string> listName = new List<string>();
            // Parallel staging lists; only the last element of each is read when the current
            // output row is built.
            List<string> listBirthDate = new List<string>();
            List<string> listPlan = new List<string>();
            List<string> listSynchrony = new List<string>();
            List<string> listClothing = new List<string>();
            List<string> listWash = new List<string>();
            List<string> listTeeth = new List<string>();
            List<string> listBathe = new List<string>();
            List<string> listMeal = new List<string>();
            List<string> listBodyChange = new List<string>();
            List<string> listUpAndSit = new List<string>();
            List<string> listMoveAndSit = new List<string>();
            List<string> listRoomOut = new List<string>();
            List<string> listToiLet = new List<string>();

            string _beginDate = Convert.ToInt32(_year).ToString("0###");
            string _outDate = Convert.ToInt32(_month).ToString("0#");

            // Age threshold in years. It is multiplied by 10000 below so it can be added to a
            // yyyyMMdd integer.
            int _diagnosticBaseAge = 65;    //BASE 년령

            #region [FILTER]
            //  입원별=1
            //  만65세 이상

            //  환자평가표 작성일 = 당해연도&당해월

            this.tb_SAMData.DefaultView.RowFilter = "";
            DataView dataView = this.tb_SAMData.DefaultView;
            // Uses the same year+month key filter and sort as the other reports, so this report
            // walks the month's rows in the same order.
            dataView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + _beginDate + _outDate + "'";
            dataView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            #endregion

            #region
            // Fourteen string columns. All but the first are filled by index, so their order must
            // match the indexes used below.
            rv_table.Columns.Add("이름");
            rv_table.Columns.Add("생년월일");
            rv_table.Columns.Add("평가구분");
            rv_table.Columns.Add("혼수");
            rv_table.Columns.Add("옷벗고입기");
            rv_table.Columns.Add("세수하기");
            rv_table.Columns.Add("양치질하기");
            rv_table.Columns.Add("목욕하기");
            rv_table.Columns.Add("식사하기");
            rv_table.Columns.Add("체위변경하기");
            rv_table.Columns.Add("일어나앉기");
            rv_table.Columns.Add("옮겨앉기");
            rv_table.Columns.Add("방밖으로나오기");
            rv_table.Columns.Add("화장실사용하기");
            #endregion

            string strDate = "";
            if (this.tb_SAMData.DefaultView.Count > 0)
            {
                // The same skip array as in the MMSE report, looked up by view position i.
                int[] tmpCheck_End = GetNoUsedData(this.tb_SAMData, 1);

                for (int i = 0; i < this.tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = this.tb_SAMData.DefaultView[i].Row;

                    object[] rowData = dr.ItemArray;

                    strDate = rowData[215].ToString().Substring(9, 4);

                    if (tmpCheck_End[i] == 1)
                    {
                        continue;
                    }

                    // Only admission type 1 rows are considered, so the later switch always yields
                    // the first label.
                    if (rowData[5].ToString() == "1")       // 입원별 = 1
                    {
                        #region // 만65세 이상

                        // The first six characters of position 2 are read as yyMMdd, placed in the
                        // 1900s, and then 65 years are added. For example, birth "450312" gives
                        // 19450312 + 650000 = 20100312, so any evaluation dated 20100312 or later
                        // counts as 65 or over. A non-numeric prefix throws FormatException.
                        int diagnosticDate = 19000000 + Convert.ToInt32(rowData[2].ToString().Substring(0, 6)) + (_diagnosticBaseAge * 10000);
                        int evalDate = Convert.ToInt32(rowData[6].ToString());
                        bool checkDate = false;

                        if (diagnosticDate <= evalDate)
                            checkDate = true;

                        // Rows whose seventh character of position 2 is "3" or "4" are excluded
                        // regardless of the date comparison. A value shorter than seven characters
                        // throws ArgumentOutOfRangeException.
                        if (rowData[2].ToString().Substring(6, 1) == "3" || rowData[2].ToString().Substring(6, 1) == "4")
                            checkDate = false;

                        #endregion

                        if (checkDate)
                        {
                            // The three nested checks need coma position 33 to be "0", position
                            // 201 to be "0", and MMSE position 53 to be anything but "1"; a blank
                            // MMSE flag therefore counts as not done.
                            if (rowData[33].ToString() == "0")          // 혼수 = 0
                            {
                                if (rowData[201].ToString() == "0")
                                {
                                    if (rowData[53].ToString() != "1")  // MMSE 실시여부 != 1
                                    {
                                        listName.Add(rowData[1].ToString().Trim());

                                        listBirthDate.Add(rowData[2].ToString().Substring(0, 6));

                                        switch (Convert.ToInt32(rowData[5].ToString()))       // 입원별 = 1 - 3
                                        {
                                            case 1:
                                                listPlan.Add("입원평가");
                                                break;
                                            case 2:
                                                listPlan.Add("계속입원평가");
                                                break;
                                            case 3:
                                                listPlan.Add("이전환자평가표적용");
                                                break;
                                        }

                                        // Given the coma check above this always holds, so
                                        // listSynchrony gains exactly one "아님" per output row.
                                        if (Convert.ToInt32(rowData[33]) == 0)       // 혼수 = 0
                                        {
                                            listSynchrony.Add("아님");
                                        }

                                        // Positions 62–71 hold the ten function items, in the same
                                        // order as output columns 4–13, each converted for display
                                        // by BodFunction.
                                        listClothing.Add(BodFunction(rowData[62].ToString()));
                                        listWash.Add(BodFunction(rowData[63].ToString()));
                                        listTeeth.Add(BodFunction(rowData[64].ToString()));
                                        listBathe.Add(BodFunction(rowData[65].ToString()));
                                        listMeal.Add(BodFunction(rowData[66].ToString()));
                                        listBodyChange.Add(BodFunction(rowData[67].ToString()));
                                        listUpAndSit.Add(BodFunction(rowData[68].ToString()));
                                        listMoveAndSit.Add(BodFunction(rowData[69].ToString()));
                                        listRoomOut.Add(BodFunction(rowData[70].ToString()));
                                        listToiLet.Add(BodFunction(rowData[71].ToString()));

                                        #region
                                        DataRow newRow = rv_table.NewRow();

                                        // Only the first column is addressed by name; the rest
                                        // rely on the column order set up above.
                                        newRow["이름"] = listName[listName.Count - 1];
                                        newRow[1] = listBirthDate[listBirthDate.Count - 1];
                                        newRow[2] = listPlan[listPlan.Count - 1];
                                        newRow[3] = listSynchrony[listSynchrony.Count - 1];
                                        newRow[4] = listClothing[listClothing.Count - 1];
                                        newRow[5] = listWash[listWash.Count - 1];
                                        newRow[6] = listTeeth[listTeeth.Count - 1];
                                        newRow[7] = listBathe[listBathe.Count - 1];
                                        newRow[8] = listMeal[listMeal.Count - 1];
                                        newRow[9] = listBodyChange[listBodyChange.Count - 1];
                                        newRow[10] = listUpAndSit[listUpAndSit.Count - 1];
                                        newRow[11] = listMoveAndSit[listMoveAndSit.Count - 1];
                                        newRow[12] = listRoomOut[listRoomOut.Count - 1];
                                        newRow[13] = listToiLet[listToiLet.Count - 1];

                                        rv_table.Rows.Add(newRow);
                                        #endregion
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #endregion
            #endregion

            return rv_table;
        }
        /// <summary>
        /// Sorts the requested month's rows whose diabetes flag (position 86) or position 210 is
        /// "1" into three caller-owned lists of trimmed names. Admission type 1 goes to _listExcep,
        /// every other type goes to _listDiabe, and those of them with a qualifying HbA1c test also
        /// go to _listDiabeHba. The lists are appended to and never cleared, so a caller reusing
        /// them across calls accumulates names; the returned string is always empty.
        /// </summary>
        public string GetProprietyEstimate_diabetes(string _year, string _month, ref List<string> _listDiabeHba, ref List<string> _listDiabe, ref List<string> _listExcep)
        {
            string returnMsg = "";
            
            #region 효율적

            // Builds the same six-character key as the other reports, e.g. 2024 and 3 give
            // "202403".
            string _beginDate = Convert.ToInt32(_year).ToString("0###");
            string _outDate = Convert.ToInt32(_month).ToString("0#");

            string strDate = "";

            int _listDiabeCnt = 0;
            int _listDiabeHbaCnt = 0;

            int _listExcepCnt = 0;

            #region

            // The filter is not cleared first here, but it is overwritten anyway, leaving this
            // month's filter on the shared view afterwards.
            DataView dataView = this.tb_SAMData.DefaultView;
            dataView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + _beginDate + _outDate + "'";
            dataView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            #endregion

            strDate = "";
            if (this.tb_SAMData.DefaultView.Count > 0)
            {
                // Skip flags from GetNoUsedData are looked up by view position i, after the filter
                // and sort are in place.
                int[] tmpCheck_End = GetNoUsedData(this.tb_SAMData, 1);

                for (int i = 0; i < this.tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = this.tb_SAMData.DefaultView[i].Row;

                    object[] rowData = dr.ItemArray;

                    strDate = rowData[215].ToString().Substring(9, 4);

                    if (tmpCheck_End[i] == 1)
                    {
                        continue;
                    }

                    // The same flag pair is used by ProprietyEstimate_NonDiabetesDetail, so both
                    // methods start from the same population.
                    if (rowData[210].ToString() == "1" || rowData[86].ToString() == "1")  //의료비가중여부 = 1 or 당뇨여부 = 1
                    {
                        // Any admission type other than "1", including blank, goes to the diabetes
                        // lists; type "1" goes to the exception list.
                        if (rowData[5].ToString() != "1")   //입원별 = 1이 아님
                        {
                            // Every non-type-1 row is added here before the HbA1c test, so each
                            // name added to _listDiabeHba in a call has also been added to
                            // _listDiabe.
                            _listDiabe.Add(rowData[1].ToString().Trim());
                            _listDiabeCnt++;
                            // 당뇨검사실시여부 = 1 AND 최종검사결과 = 4-7.999 AND 검사결과 일자 = 8자리&가 채워졌으며(잘못된 날짜는 입력되었는지 안되었는지 확인안함), 최종검사일자가 측정기준일(환자평가표 작성일)보다 이전일 경우에만 적정성 평가에서 제외
                            if (rowData[90].ToString() == "1" && Convert.ToDecimal(rowData[91]) < 8 && Convert.ToDecimal(rowData[91]) >= 4 && rowData[92].ToString().Length == 8 && Convert.ToInt32(rowData[92]) < Convert.ToInt32(rowData[6]))
                            {
                                #region //
                                // The row reaches here only if HbA1c is flagged done at position
                                // 90, the result at position 91 is at least 4 and below 8, and the
                                // eight-character date at position 92 is earlier than the
                                // evaluation date. Convert.ToDecimal runs only after the flag
                                // check passes, so a blank result on an untested row does not
                                // throw.
                                string[] asPatientEvalDate = GetCheckDate(rowData[6].ToString());
                                string[] asDiabetesFinalDate = GetCheckDate(rowData[92].ToString());
                                DateTime PatientEvaltime = Convert.ToDateTime(asPatientEvalDate[0] + "-" + asPatientEvalDate[1] + "-" + asPatientEvalDate[2]);
                                DateTime Diabetestime = Convert.ToDateTime(asDiabetesFinalDate[0] + "-" + asDiabetesFinalDate[1] + "-" + asDiabetesFinalDate[2]);

                                TimeSpan diffDate = (PatientEvaltime) - (Diabetestime);
                                // A test within 90 days qualifies. An evaluation on 2024-03-15 and
                                // a test on 2023-12-20 are 86 days apart and pass; a test on
                                // 2023-12-15 is 91 days back and fails.
                                if (diffDate.Days <= 90)
                                #endregion
                                {
                                    // Names land here only when every HbA1c condition holds, so a
                                    // result of 7.9 can qualify but 8.0 cannot.
                                    _listDiabeHba.Add(rowData[1].ToString().Trim());
                                    _listDiabeHbaCnt++;
                                }
                            }
                        }
                        else
                        {
                            // Admission type 1 rows are recorded as exceptions and are never
                            // tested for HbA1c.
                            _listExcep.Add(rowData[1].ToString().Trim());
                            _listExcepCnt++;
                        }
                    }
                    if (_listDiabeCnt == 0) _listDiabeCnt = 1;
                }
            }
            #endregion
            return returnMsg;
        }
        /// <summary>
        /// Lists the requested month's diabetes rows (position 86 or 210 equal to "1", admission
        /// type not "1") that lack a qualifying HbA1c test, which are the names
        /// GetProprietyEstimate_diabetes puts in _listDiabe but not in _listDiabeHba. A row is
        /// listed when the flag, range, length or ordering test fails, or when those pass but the
        /// test is more than 90 days before the evaluation date.
        /// </summary>
        public DataTable ProprietyEstimate_NonDiabetesDetail(string _year, string _month)
        {
            DataTable rv_table = new DataTable();            


            #region [Get Data]

            #region New Code

            // Parallel lists are filled for each listed row and turned into table rows only after
            // the loop, so they must stay the same length.
            List<string> listName = new List<string>();
            List<string> listBirthDate = new List<string>();
            List<string> listPlan = new List<string>();
            List<string> listDiabe = new List<string>();
            List<string> listDiabeHba = new List<string>();
            List<string> listHba = new List<string>();
            List<string> listHbaDate = new List<string>();
            List<string> listMonth = new List<string>();

            // Builds the same six-character year+month key as the other reports.
            string _beginDate = Convert.ToInt32(_year).ToString("0###");
            string _outDate = Convert.ToInt32(_month).ToString("0#");

            #region [FILTER]
            //  당뇨여부 = 1 OR 의료비가중여부 = 1
    
            this.tb_SAMData.DefaultView.RowFilter = "";
            DataView dataView = this.tb_SAMData.DefaultView;
            // Uses the same filter and sort as GetProprietyEstimate_diabetes, so both methods see
            // the same rows in the same order.
            dataView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + _beginDate + _outDate + "'";
            dataView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            #endregion

            // Eight string columns, filled by index 0–7 in the final loop.
            rv_table.Columns.Add("이름");
            rv_table.Columns.Add("생년");
            rv_table.Columns.Add("평가구분");
            rv_table.Columns.Add("당뇨");
            rv_table.Columns.Add("최근3개월이내 HBA1C 검사실시여부");
            rv_table.Columns.Add("HBA1C검사결과");
            rv_table.Columns.Add("HBA1C검사일자");
            rv_table.Columns.Add("환자평가표작성일");

            if (this.tb_SAMData.DefaultView.Count > 0)
            {
                int[] tmpCheck_End = GetNoUsedData(this.tb_SAMData, 1);

                for (int i = 0; i < this.tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow dr = this.tb_SAMData.DefaultView[i].Row;

                    object[] rowData = dr.ItemArray;

                    if (tmpCheck_End[i] == 1)
                    {
                        continue;
                    }

                    // These outer checks select the same population that
                    // GetProprietyEstimate_diabetes adds to _listDiabe.
                    if (rowData[210].ToString() == "1" || rowData[86].ToString() == "1")  //의료비가중여부 = 1 or 당뇨여부 = 1
                    {
                        if (rowData[5].ToString() != "1")   //입원별 = 1이 아님
                        {
                            #region [DiabeHbaCnt]
                            //DiabeHbaCnt
                            if ( // 의료비가중여부 = 1 or 당뇨여부 = 1 
                                (rowData[210].ToString() == "1" || rowData[86].ToString() == "1") &&
                                //일반
                                rowData[5].ToString() != "1" &&
                                (
                                    !(rowData[90].ToString() == "1" && Convert.ToDecimal(rowData[91]) < 8 && Convert.ToDecimal(rowData[91]) >= 4 && rowData[92].ToString().Length == 8 && Convert.ToInt32(rowData[92]) < Convert.ToInt32(rowData[6]))
                                )
                                )
                            {
                                #region 여기
                                // Reached when the HbA1c criteria fail. The inner condition
                                // repeats the outer flag and admission checks, so only the negated
                                // HbA1c test decides, and position 91 is converted only when
                                // position 90 is "1".
                                listName.Add(rowData[1].ToString().Trim());

                                listBirthDate.Add(rowData[2].ToString().Substring(0, 6));

                                switch (Convert.ToInt32(rowData[5]))       // 입원별 = 1 - 3
                                {
                                    case 1:
                                        listPlan.Add("입원평가");
                                        break;
                                    case 2:
                                        listPlan.Add("계속입원평가");
                                        break;
                                    case 3:
                                        listPlan.Add("이전환자평가표적용");
                                        break;
                                }

                                switch (Convert.ToInt32(rowData[86]))       // 당뇨 여부 = 0 - 1
                                {
                                    case 0:
                                        listDiabe.Add("아님");
                                        break;
                                    case 1:
                                        listDiabe.Add("당뇨");
                                        break;
                                }

                                string _tmpDiabeFinalHbaResult = "";
                                // A blank or single-space HbA1c flag is treated as 0 so
                                // Convert.ToInt32 does not throw; any other non-numeric value
                                // still throws.
                                if (rowData[90].ToString() == " " || rowData[90].ToString() == "")
                                    _tmpDiabeFinalHbaResult = "0";
                                else
                                    _tmpDiabeFinalHbaResult = rowData[90].ToString();

                                switch (Convert.ToInt32(_tmpDiabeFinalHbaResult))       // 당뇨 최종 결과 = 0,1
                                {
                                    case 0:
                                        listDiabeHba.Add("안함");
                                        break;
                                    case 1:
                                        listDiabeHba.Add("실시");
                                        break;
                                }

                                // Result and date are copied as stored, so listed rows may show
                                // blanks, out-of-range results or dates not before the evaluation.
                                listHba.Add(rowData[91].ToString());

                                listHbaDate.Add(rowData[92].ToString());

                                // The evaluation date at position 6 fills the 환자평가표작성일 column.
                                listMonth.Add(rowData[6].ToString());
                                #endregion
                            }
                                #endregion
                            else
                            {

                                // The else branch holds rows whose basic HbA1c criteria pass; this
                                // repeats the same test before the gap is measured, so it is
                                // always true here.
                                if (rowData[90].ToString() == "1" && Convert.ToDecimal(rowData[91]) < 8 && Convert.ToDecimal(rowData[91]) >= 4 && rowData[92].ToString().Length == 8 && Convert.ToInt32(rowData[92]) < Convert.ToInt32(rowData[6]))
                                {
                                    #region //
                                    string[] asPatientEvalDate = GetCheckDate(rowData[6].ToString());
                                    string[] asDiabeHmgstRsltSumDate = GetCheckDate(rowData[92].ToString());
                                    DateTime PatientEvaltime = Convert.ToDateTime(asPatientEvalDate[0] + "-" + asPatientEvalDate[1] + "-" + asPatientEvalDate[2]);
                                    DateTime DiabeHmgstRsltSumtime = Convert.ToDateTime(asDiabeHmgstRsltSumDate[0] + "-" + asDiabeHmgstRsltSumDate[1] + "-" + asDiabeHmgstRsltSumDate[2]);

                                    TimeSpan diffDate = (PatientEvaltime) - (DiabeHmgstRsltSumtime);
                                    // This is the opposite of the 90-day rule in
                                    // GetProprietyEstimate_diabetes. With an evaluation on
                                    // 2024-03-15, a test on 2023-12-15 (91 days) is listed and one
                                    // on 2023-12-20 (86 days) is not.
                                    if (diffDate.Days > 90)
                                    #endregion
                                    {
                                        #region 여기
                                        // Records the same fields as the other branch, for rows
                                        // whose test is valid but too old.
                                        listName.Add(rowData[1].ToString().Trim());

                                        listBirthDate.Add(rowData[2].ToString().Substring(0, 6));

                                        switch (Convert.ToInt32(rowData[5]))       // 입원별 = 1 - 3
                                        {
                                            case 1:
                                                listPlan.Add("입원평가");
                                                break;
                                            case 2:
                                                listPlan.Add("계속입원평가");
                                                break;
                                            case 3:
                                                listPlan.Add("이전환자평가표적용");
                                                break;
                                        }

                                        switch (Convert.ToInt32(rowData[86]))       // 당뇨 여부 = 0 - 1
                                        {
                                            case 0:
                                                listDiabe.Add("아님");
                                                break;
                                            case 1:
                                                listDiabe.Add("당뇨");
                                                break;
                                        }

                                        string _tmpDiabeFinalHbaResult = "";
                                        if (rowData[90].ToString() == " " || rowData[90].ToString() == "")
                                            _tmpDiabeFinalHbaResult = "0";
                                        else
                                            _tmpDiabeFinalHbaResult = rowData[90].ToString();

                                        switch (Convert.ToInt32(_tmpDiabeFinalHbaResult))       // 당뇨 최종 결과 = 0,1
                                        {
                                            case 0:
                                                listDiabeHba.Add("안함");
                                                break;
                                            case 1:
                                                listDiabeHba.Add("실시");
                                                break;
                                        }

                                        listHba.Add(rowData[91].ToString());

                                        listHbaDate.Add(rowData[92].ToString());

                                        listMonth.Add(rowData[6].ToString());
                                        #endregion
                                    }
                                }
                            }
                        }
                    }
                }
            }

            #region
            // The lists are read position by position, so entry i of every list belongs to the
            // i-th listed row in view order.
            for (int i = 0; i < listName.Count; i++)
            {
                DataRow newRow = rv_table.NewRow();

                newRow[0] = listName[i];
                newRow[1] = listBirthDate[i];
                newRow[2] = listPlan[i];
                newRow[3] = listDiabe[i];
                newRow[4] = listDiabeHba[i];
                newRow[5] = listHba[i];
                newRow[6] = listHbaDate[i];
                newRow[7] = listMonth[i];

                rv_table.Rows.Add(newRow);
            }
            #endregion

            #endregion
            #endregion


            return rv_table;
        }
        #endregion
    }
}
