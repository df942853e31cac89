/*
 * Builds monthly adequacy-evaluation data from the shared table tb_SAMData. It covers HbA1c
 * testing of diabetic patients, body-weight measurement groups and pressure-sore risk groups. Each
 * method first points tb_SAMData.DefaultView at one month's records through RowFilter and a fixed
 * Sort. It then asks GetNoUsedData for a flag array and skips the flagged rows. It reads each
 * remaining record by fixed column index from ItemArray and tests code values such as "1" or "0".
 * The detail methods return a new DataTable of string columns, while the Get methods append
 * patient names to caller-supplied ref lists and return an empty string. The filter and sort stay
 * on the shared default view after each call, so later readers of that view see the last month set
 * here.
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
        /// 적정성평가 - HBA1C 검사 실시율
        /// </summary>
        public DataTable ProprietyEstimate_diabetesNormalDetail(string _year, string _month)
        {
            // 적정성평가 - HBA1C 검사 실시율 결과를 담는 테이블
            DataTable snapDt = new DataTable();
            List<string> arrName = new List<string>();
            List<string> arrSuspicion = new List<string>();
            List<string> arrAdmissionType = new List<string>();
            List<string> arrDiabetes = new List<string>();
            List<string> arrHBA1C = new List<string>();
            List<string> arrHBA1CCheckDay = new List<string>();
            List<string> arrEstimateDay = new List<string>();
            List<string> arrDOB = new List<string>();
            // Both inputs pass through int so the filter text is zero-padded: "2024" and "3"
            // become "2024" and "03", and the filter compares against "202403". Non-numeric input
            // makes Convert.ToInt32 throw before the view is touched.
            string needYear = Convert.ToInt32(_year).ToString("0###");
            string needMonth = Convert.ToInt32(_month).ToString("0#");
            
            // The filter is cleared and then replaced, so the rows depend only on this month and
            // not on what an earlier call left on the shared view.
            tb_SAMData.DefaultView.RowFilter = "";
            // DataView expression Substring counts from 1, so start 10 with length 6 takes the six
            // characters that must equal the yyyyMM text built above.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + needYear + needMonth + "'";
            // Sorts by the same key field, then ascending by the fields of listInfoField_SAM
            // entries 1 and 2 and descending by entry 4. This gives GetNoUsedData and the loop
            // below one fixed row order.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            // Columns.Add with only a name creates string columns, and the cell indexes 0 to 7
            // used below follow this order.
            snapDt.Columns.Add("이름");
            snapDt.Columns.Add("생년");
            snapDt.Columns.Add("평가구분");
            snapDt.Columns.Add("당뇨");
            snapDt.Columns.Add("최근3개월이내 HBA1C 검사실시여부");
            snapDt.Columns.Add("HBA1C검사결과");
            snapDt.Columns.Add("HBA1C검사일자");
            snapDt.Columns.Add("환자평가표작성일");

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Flags are read as isDoubleData[saveCount], a position in the sorted, filtered
                // view, so this call has to come after RowFilter and Sort are set. A flag of 1
                // means the record is skipped.
                int[] isDoubleData = GetNoUsedData(tb_SAMData, 1);

                for (int saveCount = 0; saveCount < tb_SAMData.DefaultView.Count; saveCount++)
                {
                    // The numbers used with arr below are column positions in tb_SAMData, while
                    // saveCount is a position in the view.
                    DataRow getDr = tb_SAMData.DefaultView[saveCount].Row;
                    object[] arr = getDr.ItemArray;

                    //중복데이터 버림
                    if (isDoubleData[saveCount] == 1) continue;
                    // A record counts as diabetic when either field 210 or field 86 is "1". Only
                    // field 86 decides the 당뇨 column later, so a record admitted through field 210
                    // alone shows 아님.
                    if (arr[210].ToString() == "1" || arr[86].ToString() == "1")
                    {
                        // Records whose field 5 is "1" are left out, so case 1 of the
                        // evaluation-type switch below is not reached from here.
                        if (arr[5].ToString() != "1")
                        {
                            // Kept only when field 90 is "1", field 91 is at least 4 and below 8,
                            // field 92 has eight characters and field 92 as an integer is below
                            // field 6. Because of &&, field 91 is converted only after field 90 is
                            // "1", and field 6 only once field 92 has eight characters.
                            // Eight-digit yyyyMMdd values compare by date, e.g. 20231220 <
                            // 20240315.
                            if ((arr[90].ToString() == "1" && (Convert.ToDecimal(arr[91]) < 8 && Convert.ToDecimal(arr[91]) >= 4 && arr[92].ToString().Length == 8 && Convert.ToInt32(arr[92]) < Convert.ToInt32(arr[6]))))
                            {
                                // The first three parts GetCheckDate returns for each date string
                                // are joined with dashes below as year-month-day and parsed with
                                // Convert.ToDateTime.
                                string[] arrDateTmpE = GetCheckDate(arr[6].ToString());
                                string[] arrDateTmpS = GetCheckDate(arr[92].ToString());

                                DateTime dtE = Convert.ToDateTime(arrDateTmpE[0] + "-" + arrDateTmpE[1] + "-" + arrDateTmpE[2]);
                                DateTime dtS = Convert.ToDateTime(arrDateTmpS[0] + "-" + arrDateTmpS[1] + "-" + arrDateTmpS[2]);
                                TimeSpan ts = dtE - dtS;
                                // ts.Days counts whole days, so a test up to 90 days before the
                                // evaluation date is kept. For example, 20231220 to 20240315 is
                                // 11+31+29+15 = 86 days and is kept; exactly 90 stays, 91 is
                                // skipped.
                                if (ts.Days > 90) continue;

                                arrName.Add(arr[1].ToString().Trim());
                                // The first six characters of field 2 fill the 생년 column;
                                // Substring throws if the value is shorter than six characters.
                                arrDOB.Add(arr[2].ToString().Substring(0, 6));
                                
                                switch (Convert.ToInt32(arr[5]))
                                {
                                    case 1:
                                        arrAdmissionType.Add("입원평가");
                                        break;
                                    case 2:
                                        arrAdmissionType.Add("계속입원평가");
                                        break;
                                    case 3:
                                        arrAdmissionType.Add("이전환자평가표적용");
                                        break;
                                }

                                // Only "1" gives 당뇨; any other value, blank included, gives 아님.
                                switch (arr[86].ToString().Trim())
                                {
                                    default:
                                        arrDiabetes.Add("아님");
                                        break;
                                    case "1":
                                        arrDiabetes.Add("당뇨");
                                        break;
                                }
                                
                                // A blank or single-space field 90 is read as 0 so Convert.ToInt32
                                // does not fail on empty text. In this method field 90 is already
                                // "1" here, so the column reads 실시.
                                string stringE90 = "";
                                if (arr[90].ToString() == " " || arr[90].ToString() == "") stringE90 = "0";
                                else stringE90 = arr[90].ToString();

                                switch (Convert.ToInt32(stringE90))
                                {
                                    case 0:
                                        arrSuspicion.Add("안함");
                                        break;
                                    case 1:
                                        arrSuspicion.Add("실시");
                                        break;
                                }

                                // Values are stored as they stand: field 91 as the result, and
                                // fields 92 and 6 as the eight-digit test and evaluation dates.
                                arrHBA1C.Add(arr[91].ToString());
                                arrHBA1CCheckDay.Add(arr[92].ToString());
                                arrEstimateDay.Add(arr[6].ToString());


                                // Each cell takes the value just appended to its list, so the
                                // lists and the table grow in step, one entry per kept record.
                                DataRow drSnap = snapDt.NewRow();
                                
                                drSnap[0] = arrName[arrName.Count - 1];
                                drSnap[1] = arrDOB[arrDOB.Count - 1];
                                drSnap[2] = arrAdmissionType[arrAdmissionType.Count - 1];
                                drSnap[3] = arrDiabetes[arrDiabetes.Count - 1];
                                drSnap[4] = arrSuspicion[arrSuspicion.Count - 1];
                                drSnap[5] = arrHBA1C[arrHBA1C.Count - 1];
                                drSnap[6] = arrHBA1CCheckDay[arrHBA1CCheckDay.Count - 1];
                                drSnap[7] = arrEstimateDay[arrEstimateDay.Count - 1];

                                snapDt.Rows.Add(drSnap);
                            }
                        }
                    }
                }
            }
            // With no records for the month, the table comes back with its columns and no rows.
            return snapDt;
        }
        /// <summary>
        /// 적정성평가 - HBA1C 검사 실시율
        /// </summary>
        public DataTable ProprietyEstimate_diabetesDetail(string _year, string _month)
        {
            // 적정성평가 - HBA1C 검사 실시율 결과를 담는 테이블
            DataTable snapDt = new DataTable();
            int count = 0;
            List<string> arrName = new List<string>();
            List<string> arrDiabetes = new List<string>();
            List<string> arrAdmissionType = new List<string>();
            List<string> arrStarchMinusType = new List<string>();
            List<string> arrLevels = new List<string>();
            string dtitles = "";
            string levels = "";

            string needYear = Convert.ToInt32(_year).ToString("0###");
            string needMonth = Convert.ToInt32(_month).ToString("0#");
            
            tb_SAMData.DefaultView.RowFilter = "";
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + needYear + needMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            snapDt.Columns.Add("이름");
            snapDt.Columns.Add("생년");
            snapDt.Columns.Add("평가구분");
            snapDt.Columns.Add("당뇨");
            // This detail has one status column, filled from field 90 in place of the result and
            // dates of the method above.
            snapDt.Columns.Add("당뇨 HbA1c 검사 실시여부");

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] isDoubleData = GetNoUsedData(tb_SAMData, 1);

                for (int saveCount = 0; saveCount < tb_SAMData.DefaultView.Count; saveCount++)
                {
                    DataRow getDr = tb_SAMData.DefaultView[saveCount].Row;
                    object[] arr = getDr.ItemArray;

                    //중복데이터 버림
                    if (isDoubleData[saveCount] == 1) continue;
                    //당뇨[86]='당뇨'
                    if (arr[210].ToString() == "1" || arr[86].ToString() == "1")
                    {
                        if (arr[5].ToString() != "1")
                        {
                            // This is the complement of the HbA1c test above: records whose field
                            // 90 is anything but "1", blank included, are listed, and no range or
                            // 90-day check is applied.
                            if (arr[90].ToString() != "1") // '적정성평가 - 당뇨대상환자 중 HbA1c 실시환자 수 여부' != '실시'
                            {
                                arrName.Add(arr[1].ToString().Trim());
                                // arrDiabetes receives the six-character field-2 prefix and
                                // arrStarchMinusType the diabetes label. The row writes them to 생년
                                // and 당뇨 in that order.
                                arrDiabetes.Add(arr[2].ToString().Substring(0, 6));

                                switch (Convert.ToInt32(arr[5]))
                                {
                                    case 1:
                                        arrAdmissionType.Add("입원평가");
                                        break;
                                    case 2:
                                        arrAdmissionType.Add("계속입원평가");
                                        break;
                                    case 3:
                                        arrAdmissionType.Add("이전환자평가표적용");
                                        break;
                                }

                                switch (arr[86].ToString().Trim())
                                {
                                    default:
                                        arrStarchMinusType.Add("아님");
                                        break;
                                    case "1":
                                        arrStarchMinusType.Add("당뇨");
                                        break;
                                }
                                
                                string stringE90 = "";
                                // Here field 90 is never "1", so a blank or "0" value gives 안함 in
                                // the status column.
                                if (arr[90].ToString() == " " || arr[90].ToString() == "") stringE90 = "0";
                                else stringE90 = arr[90].ToString();

                                switch (Convert.ToInt32(stringE90))
                                {
                                    case 0:
                                        arrLevels.Add("안함");
                                        break;
                                    case 1:
                                        arrLevels.Add("실시");
                                        break;
                                }

                                count++;

                                DataRow drSnap = snapDt.NewRow();

                                drSnap[0] = arrName[arrName.Count - 1];
                                drSnap[1] = arrDiabetes[arrDiabetes.Count - 1];
                                drSnap[2] = arrAdmissionType[arrAdmissionType.Count - 1];
                                drSnap[3] = arrStarchMinusType[arrStarchMinusType.Count - 1];
                                drSnap[4] = arrLevels[arrLevels.Count - 1];

                                snapDt.Rows.Add(drSnap);
                            }
                        }
                    }
                }
            }
            return snapDt;
        }
        /// <summary>
        /// 적정성평가 - 체중측정
        /// </summary>
        public string GetProprietyEstimate_weight(string _curYear, string _curMonth , ref List<string> arrComa, ref List<string> arrBedState, ref List<string> arrWeightSure, ref List<string> arrWeightRealCheck, ref List<string> arrNonWeight)
        {
            // Nothing is assigned to this string, so the method returns it empty; its results
            // leave only through the ref lists.
            string returnValue = "";

            string serviceType = _curYear;

            string years = "";
            string months = "";
            string limitMonth = "13";

            string year = Convert.ToInt32(_curYear).ToString("0###");
            string month = Convert.ToInt32(_curMonth).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] isDoubleData = GetNoUsedData(tb_SAMData, 1);

                for (int saveCount = 0; saveCount < tb_SAMData.DefaultView.Count; saveCount++)
                {
                    DataRow getDr = tb_SAMData.DefaultView[saveCount].Row;
                    object[] arr = getDr.ItemArray;
                    // Index 9 in a zero-based Substring is the same character as start 10 in the
                    // filter expression, so these four characters are the year part of the
                    // filtered month.
                    years = arr[215].ToString().Substring(9, 4);
                    //중복데이터 버림

                    if (isDoubleData[saveCount] == 1) continue;

                    // The ref lists are only appended to, never cleared, so callers pass empty
                    // lists to get one month's names. The coma and bedridden tests are
                    // independent, so one name can land in both lists.
                    if (arr[33].ToString() == "1") //혼수[33]
                    {
                        arrComa.Add(arr[1].ToString().Trim());
                    }
                    if (arr[72].ToString() == "1") //Check(와상[72])
                    {
                        arrBedState.Add(arr[1].ToString().Trim());
                    }
                    // Only records with both fields exactly "0" form the measurement group; a
                    // blank in either keeps the name out of all three weight lists.
                    if (arr[33].ToString() == "0" && arr[72].ToString() == "0")
                    {
                        arrWeightSure.Add(arr[1].ToString().Trim());
                        // Field 147 "1" means measured and "0" means not. Any other value leaves
                        // the name only in arrWeightSure, so the two sub-lists together can hold
                        // fewer names than arrWeightSure.
                        if (arr[147].ToString() == "1") //체중측정-실시여부
                        {
                            arrWeightRealCheck.Add(arr[1].ToString().Trim());
                        }
                        else if (arr[147].ToString() == "0")
                        {
                            arrNonWeight.Add(arr[1].ToString().Trim());   
                        }
                    }                   
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Lists the records of the month that GetProprietyEstimate_weight would put in
        /// arrNonWeight, one row each. These are records with fields 33 and 72 both "0" and field
        /// 147 "0", after duplicate flags are applied.
        /// </summary>
        public DataTable ProprietyEstimate_weightDetail(string curYear, string curMonth)
        {
            DataTable returnDt = new DataTable();
            List<string> arrName = new List<string>();
            List<string> arrDiabetes = new List<string>();
            List<string> arrComa = new List<string>();
            List<string> arrBedState = new List<string>();
            List<string> arrWeightRealCheck = new List<string>();
            string years = "";
            string months = "";
            string needYear = Convert.ToInt32(curYear).ToString("0###");
            string needMonth = Convert.ToInt32(curMonth).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "";
            // As in the methods above, the filter is cleared and then set to the month so the rows
            // match GetProprietyEstimate_weight's view of the same month.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + needYear + needMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            returnDt.Columns.Add("이름");
            returnDt.Columns.Add("생년");
            returnDt.Columns.Add("혼수");
            returnDt.Columns.Add("외상");
            returnDt.Columns.Add("체중측정실시여부");

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] isDoubleData = GetNoUsedData(tb_SAMData, 1);

                for (int saveCount = 0; saveCount < tb_SAMData.DefaultView.Count; saveCount++)
                {
                    DataRow getDr = tb_SAMData.DefaultView[saveCount].Row;
                    object[] arr = getDr.ItemArray;

                    //중복데이터 버림
                    if (isDoubleData[saveCount] == 1) continue;

                    // This is the same group test as the measurement group in
                    // GetProprietyEstimate_weight, so counts from both methods line up for one
                    // month.
                    if (arr[33].ToString() == "0" && arr[72].ToString() == "0")
                    {
                        if (arr[147].ToString() == "0")
                        {
                            arrName.Add(arr[1].ToString().Trim());
                            arrDiabetes.Add(arr[2].ToString().Substring(0, 6));
                            
                            if (arr[33].ToString() == "1") //혼수[33]
                            {
                                arrComa.Add("혼수");
                            }
                            else
                            {
                                arrComa.Add("아님");
                            }
                            if (arr[72].ToString() == "1") //Check(와상[72])
                            {
                                arrBedState.Add("와상");
                            }
                            else
                            {
                                arrBedState.Add("아님");
                            }

                            // Every record reaching this point has field 147 "0", so the
                            // measurement column holds 아님 on every row.
                            arrWeightRealCheck.Add("아님");


                            DataRow drReal = returnDt.NewRow();

                            drReal[0] = arrName[arrName.Count - 1];
                            drReal[1] = arrDiabetes[arrDiabetes.Count - 1];
                            drReal[2] = arrComa[arrComa.Count - 1];
                            drReal[3] = arrBedState[arrBedState.Count - 1];
                            drReal[4] = arrWeightRealCheck[arrWeightRealCheck.Count - 1];

                            returnDt.Rows.Add(drReal);
                        }
                    }                       
                }
            }

            // With no records for the month, the table has its five columns and no rows.
            return returnDt;
        }

        /// <summary>
        /// 적정성평가 - 욕창 발생률
        /// </summary>
        public string GetProprietyEstimate_highure(string _year, string _month, 
                            ref List<string> _listUrethralName, ref List<string> _listScatacratiaName,
                            ref List<string> _list3OverBedSoreName, ref List<string> _listComaName, 
                            ref List<string> _listDiplegiaName, ref List<string> _listExcep)
        {
            
            // 적정성 평가 - 욕창 발생율의 분모 갯수를 반환하는 변수.
            string snapShotTotalStr = "";

            string serviceType = _year;

            // Padded the same way as in the other methods, so "2024" and "7" filter on "202407".
            string year = Convert.ToInt32(_year).ToString("0###");
            string month = Convert.ToInt32(_month).ToString("0#");

            int count = 0;       // 해당 건수
            int snapCount1 = 0;  // 욕창>변실금
            int snapCount2 = 0;  // 욕창>욕창단계
            int snapCount4 = 0;  // 욕창>혼수
            int snapCount5 = 0;  // 욕창>와상
            int urinaryCnt = 0;  // 욕창>도뇨
            int snapCount6 = 0;  // 욕창>제외
            string Dates = "";
            string months = "";


            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + year + month + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string years = "";

            // 적정성평가 - 욕창 발생률 분모 결과 리스트
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] isDoubleData = GetNoUsedData(tb_SAMData, 1);

                for (int saveCount = 0; saveCount < tb_SAMData.DefaultView.Count; saveCount++)
                {
                    DataRow getDr = tb_SAMData.DefaultView[saveCount].Row;
                    object[] arr = getDr.ItemArray;

                    // Taken from the same characters the filter matched, before the duplicate
                    // check, so it also reflects flagged records.
                    years = arr[215].ToString().Substring(9, 4);

                    //중복데이터 버림
                    if (isDoubleData[saveCount] == 1) continue;

                    // The branches form a priority chain, and a record joins only the first group
                    // it matches. The order is field 73 "3", then field 161 or 162 at least 1,
                    // then coma with fields 62 to 71 all at least 4, then field 96, 97 or 102 "1".
                    // For example, a record with field 73 "3" and field 161 equal to 2 is listed
                    // only in _listScatacratiaName.
                    if (arr[73].ToString() == "3")
                    {
                        // In each group, a field-5 value of "1" sends the name to _listExcep
                        // instead of the group list.
                        if (arr[5].ToString() != "1")
                        {
                            count += 1;
                            _listScatacratiaName.Add(arr[1].ToString().Trim());
                            snapCount1 += 1;
                            // Field 81 "1" also adds the name to _listUrethralName, so that list
                            // overlaps the four group lists.
                            if (arr[81].ToString() == "1")
                            {
                                _listUrethralName.Add(arr[1].ToString().Trim());
                                urinaryCnt += 1;
                            }                            
                        }                        
                        else
                        {
                            _listExcep.Add(arr[1].ToString().Trim()); 
                            snapCount6 += 1;
                        }
                    }
                    else if (Convert.ToInt32(arr[161]) >= 1 || (Convert.ToInt32(arr[162]) >= 1))
                    {
                        // This is reached only when field 73 is not "3". Fields 161 and 162 are
                        // converted for every such record, so a blank or non-numeric value there
                        // makes Convert.ToInt32 throw.
                        if (arr[5].ToString() != "1")
                        {
                            count += 1;
                            _list3OverBedSoreName.Add(arr[1].ToString().Trim());
                            snapCount2 += 1;
                            if (arr[81].ToString() == "1")
                            {
                                _listUrethralName.Add(arr[1].ToString().Trim());
                                urinaryCnt += 1;
                            }
                        }
                        else
                        {
                            _listExcep.Add(arr[1].ToString().Trim()); 
                            snapCount6 += 1;
                        }
                    }
                    else if (arr[33].ToString() == "1" && Convert.ToInt32(arr[62]) >= 4 && Convert.ToInt32(arr[63]) >= 4 && Convert.ToInt32(arr[64]) >= 4 && Convert.ToInt32(arr[65]) >= 4 && Convert.ToInt32(arr[66]) >= 4 && Convert.ToInt32(arr[67]) >= 4 && Convert.ToInt32(arr[68]) >= 4 && Convert.ToInt32(arr[69]) >= 4 && Convert.ToInt32(arr[70]) >= 4 && Convert.ToInt32(arr[71]) >= 4)
                    {
                        // This is reached when field 73 is not "3" and neither field 161 nor 162
                        // is at least 1. The record must also have coma field 33 "1" and all ten
                        // fields 62 to 71 at least 4; && stops converting at the first field that
                        // fails.
                        if (arr[5].ToString() != "1")
                        {
                            count += 1;
                            _listComaName.Add(arr[1].ToString().Trim());
                            snapCount4 += 1;
                            if (arr[81].ToString() == "1")
                            {
                                _listUrethralName.Add(arr[1].ToString().Trim());
                                urinaryCnt += 1;
                            }
                        }
                        else
                        {
                            _listExcep.Add(arr[1].ToString().Trim()); 
                            snapCount6 += 1;
                        }
                    }
                    else if (arr[97].ToString() == "1" || arr[96].ToString() == "1" || arr[102].ToString() == "1")
                    {
                        // This is the last group: any one of fields 97, 96 or 102 equal to "1"
                        // qualifies a record that matched none of the earlier tests.
                        if (arr[5].ToString() != "1")
                        {
                            count += 1;
                            _listDiplegiaName.Add(arr[1].ToString().Trim());
                            snapCount5 += 1;
                            if (arr[81].ToString() == "1")
                            {
                                _listUrethralName.Add(arr[1].ToString().Trim());
                                urinaryCnt += 1;
                            }
                        }
                        else
                        {
                            _listExcep.Add(arr[1].ToString().Trim()); 
                            snapCount6 += 1;
                        }
                    }
                    else if (count == 0)
                    {
                        count = 1;

                    }
                }
            }

            // The local counters stay inside the method and this string is never assigned, so the
            // caller reads group sizes from the Count of each ref list.
            return snapShotTotalStr;
        }

    }
}
