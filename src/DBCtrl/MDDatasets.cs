/*
 * Builds yearly and monthly statistics tables for grid display from the shared patient score, ST
 * and SAM tables. Each public method sets the RowFilter and Sort of the source table's DefaultView
 * and walks the filtered rows in that order. In most methods, rows whose entry from GetNoUsedData
 * is 0 go to a fieldDB routine, which adds up counts through ref arrays. The totals are then
 * turned into percentages or copied into a new DataTable. The filter and sort stay on the shared
 * view after each method returns, so later readers of that view see the last selection. Year and
 * month are matched as digit text cut from fixed positions of the date columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        #region 공개메소드
        /// <summary>
        /// 해당 년월의 분류군별 환자수 백분율을 계산하여 반환한다.
        /// </summary>
        public double[] GetPatScoreComPie(string _year, string _month)
        {
            // intCount receives per-group counts from fieldDB.PatScoreComPie. totalCount counts
            // only the rows actually passed on, and it is the denominator for every percentage
            // below.
            int[] intCount = new int[m_분류군갯수];
            double[] temp = new double[m_분류군갯수];
            // The "0###" format pads the year to four digits and "0#" pads the month to two, so
            // year "2024" and month "3" become "2024" and "03".
            string strYear = Convert.ToInt32(_year).ToString("0###"), strMonth;
            strMonth = Convert.ToInt32(_month).ToString("0#");

            // DataView expression Substring is 1-based, so start 10 and length 6 read characters
            // 10 to 15 of the date column. Only rows where that text equals yyyyMM are kept, for
            // example '202403'.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            int totalCount = 0;
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                // GetNoUsedData is called after the filter and sort are set, and its result is
                // read by view position j in the loop below.
                int[] nnShowAble = GetNoUsedData(tb_PatientScoreCal, 2);
               
                for (int j = 0; j < tb_PatientScoreCal.DefaultView.Count; j++)
                {
                    DataRow dr = tb_PatientScoreCal.DefaultView[j].Row;
                    Object[] items = dr.ItemArray;

                    // Rows whose entry is not 0 are skipped completely. They add to neither
                    // intCount nor totalCount.
                    if (nnShowAble[j] == 0)
                    {
                        fieldDB.PatScoreComPie(items, ref intCount);
                        totalCount++;
                    }
                }
            }

            // Each group becomes a percentage of counted rows rounded to two decimals; for
            // example, 3 of 8 rows gives 37.5. Only five groups are converted. If no row was
            // counted, totalCount is 0 and each 0/0 yields NaN.
            temp[0] = Math.Round((double)intCount[0] / (double)totalCount * 100,2);
            temp[1] = Math.Round((double)intCount[1] / (double)totalCount * 100, 2);
            temp[2] = Math.Round((double)intCount[2] / (double)totalCount * 100, 2);
            temp[3] = Math.Round((double)intCount[3] / (double)totalCount * 100, 2);
            temp[4] = Math.Round((double)intCount[4] / (double)totalCount * 100, 2);

            return temp;
        }

        /// <summary>
        /// 해당 년도의 분류군별 전체 및 월별 비율을 반환한다.
        /// </summary>
        /// <param name="_year">조회할 년도</param>
        public DataTable GetAverageClassOfDet(string _year)
        {
            // totalAllYear is the denominator for the yearly column. It is filled by
            // fieldDB.AverageClassOfDet in the same call that fills the three arrays below.
            int totalAllYear = 0;
            int[] intCount = new int[4]; // 전체 분류군 인원
            int[,] nnCountSeporated = new int[4, 12]; // 월별 주,부 분류군 인원
            int[] intTotalCount = new int[12];  // 월별 환자수
            DataTable tbTemp = new DataTable();
            string strYear = Convert.ToInt32(_year).ToString("0###");

            // Uses the same 1-based Substring start as the monthly filter, but length 4 compares
            // only the year, so every month of that year is kept.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 4) = '" + strYear + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            tbTemp.Columns.Clear();
            // Builds 13 columns: column 0 is the yearly figure and columns 1 to 12 are the months,
            // so 0-based month j lands in column j+1. Columns created without a type are string
            // columns, so the doubles stored below are kept as text.
            for (int i = 0; i <= 12; i++)
            {
                string columnName;
                if (i == 0)
                    columnName = "전체평균";
                else
                    columnName = i.ToString() + "월";
                tbTemp.Columns.Add(new DataColumn(columnName));
            }

            //행 만들기
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                int[] nnShowAble = GetNoUsedData(tb_PatientScoreCal, 2);

                for (int j = 0; j < tb_PatientScoreCal.DefaultView.Count; j++)
                {
                    DataRow dr = tb_PatientScoreCal.DefaultView[j].Row;
                    Object[] items = dr.ItemArray;

                    if (nnShowAble[j] == 0)
                        fieldDB.AverageClassOfDet(items, ref totalAllYear, ref intCount, ref nnCountSeporated, ref intTotalCount);
                }
            }

            double douAverage = 0;
            double douAverageMonth = 0;
            // Builds one output row per group for four groups. The yearly column is intCount[i] /
            // totalAllYear * 100, rounded to three decimals; for example, 5 of 20 gives 25.
            for (int i = 0; i < 4; i++)
            {
                DataRow dr;
                dr = tbTemp.NewRow();
                douAverage = Math.Round((double)intCount[i] / (double)totalAllYear * 100, 3);
                dr[0] = douAverage;

                for (int j = 0; j < 12; j++)
                {
                    // A month with no patients shows 0 instead of dividing by zero. The yearly
                    // column has no such guard, so a totalAllYear of 0 gives NaN there.
                    if (intTotalCount[j] == 0)
                    {
                        douAverageMonth = 0;
                    }
                    else
                        douAverageMonth = Math.Round((double)nnCountSeporated[i, j] / (double)intTotalCount[j] * 100, 3);
                    dr[j + 1] = douAverageMonth;
                }
                tbTemp.Rows.Add(dr);
            }
   
            return tbTemp;
        }

        /// <summary>
        /// 해당 년도의 월별 주,부 분류군에 대한 평가진 인원 연산 및 반환
        /// </summary>
        /// <param name="_year">조회할 년도</param>
        public DataTable GetMonthClassOfDet(string _year)
        {
            // Rows are the m_등급결정항목갯수 items and columns are the 12 months. fieldDB.ClassOfDet
            // fills the 주 and 부 counts into separate arrays.
            int[,] intCountMain = new int[m_등급결정항목갯수, 12];
            int[,] intCountAsst = new int[m_등급결정항목갯수, 12];
            DataTable tbTemp = new DataTable();
            string strYear = Convert.ToInt32(_year).ToString("0###");

            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 4) = '" + strYear + "'";
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            // 열 만들기
            tbTemp.Columns.Clear();
            // Adds two columns per month, 주 then 부, for 24 in total. 0-based month j occupies
            // columns 2j and 2j+1.
            for (int i = 1; i <= 12; i++)
            {
                string columnName;
                columnName = i.ToString() + "월_주";
                tbTemp.Columns.Add(new DataColumn(columnName));
                columnName = i.ToString() + "월_부";
                tbTemp.Columns.Add(new DataColumn(columnName));
            }
            // 분류군 인원 연산
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                int[] nnShowAble = GetNoUsedData(tb_PatientScoreCal, 2);

                for (int j = 0; j < tb_PatientScoreCal.DefaultView.Count; j++)
                {
                    DataRow dr = tb_PatientScoreCal.DefaultView[j].Row;
                    Object[] items = dr.ItemArray;

                    if (nnShowAble[j] == 0)
                        fieldDB.ClassOfDet(items, ref intCountMain, ref intCountAsst);
                }
                // 뿌림
                for (int i = 0; i < m_등급결정항목갯수; i++)
                {
                    int temp = 0;
                    DataRow dr;
                    dr = tbTemp.NewRow();
                    for (int j = 0; j < 12; j++)
                    {
                        // temp moves in steps of 2. For j = 3 (April) it writes columns 6 and 7.
                        dr[temp] = intCountMain[i, j];
                        dr[temp + 1] = intCountAsst[i, j];
                        temp += 2;
                    }
                    tbTemp.Rows.Add(dr);
                }
            }

            return tbTemp;
        }

        /// <summary>
        /// 개인에게 붙은 의료급여 일련번호별로 분류군 변동사항을 DataGridView에 표시하기 위한 DataTable 생성
        /// </summary>
        /// <param name="_name">검색할 이름. 빈 값인 경우 주민번호로만 검색함.</param>
        /// <param name="_resident">검색할 주민번호. 빈 값인 경우 이름이 포함된 항목을 검색함.</param>
        public DataTable GetClassDecName(string _name, string _resident)
        {
            string temp = _name;
            string temp1 = _resident;
            DataTable tbTemp = new DataTable();
            string sqlQuery = null;

            // With an empty name the resident number must match exactly. With an empty resident
            // number the name only has to contain the text. With both given, both must match
            // exactly. When both are empty the first branch applies and matches rows whose
            // resident column equals ''.
            if (temp == "")
            {
                // Escaping doubles any quote, so input text cannot end the string literal inside
                // the filter expression.
                sqlQuery = fieldDB.listInfoField_PatScoreCal[2][1] + " = '" + EscapeFilterValue(temp1) + "'";
            }
            else if (temp1 == "")
            {
                // LIKE input also has its wildcard and bracket characters escaped, so they match
                // literally inside the %...% pattern.
                sqlQuery = fieldDB.listInfoField_PatScoreCal[1][1] + " Like '%" + EscapeLikeValue(temp) + "%'";
            }
            else
            {
                sqlQuery = fieldDB.listInfoField_PatScoreCal[1][1] + " = '" + EscapeFilterValue(temp) + "' and " + fieldDB.listInfoField_PatScoreCal[2][1] + " = '" + EscapeFilterValue(temp1) + "'";
            }

            tb_PatientScoreCal.DefaultView.RowFilter = sqlQuery;
            // Sorting by name first and then by the date column keeps each person's records in
            // date order.
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[4][1] + " ASC";
            tbTemp.Columns.Clear();
            string columnName;
            // The first three output columns are fixed copies of the name, resident and date
            // fields. Columns from index 3 onward are added per source row.
            columnName = fieldDB.listInfoField_PatScoreCal[1][1].Trim();
            tbTemp.Columns.Add(new DataColumn(columnName));
            columnName = fieldDB.listInfoField_PatScoreCal[2][1].Trim();
            tbTemp.Columns.Add(new DataColumn(columnName));
            columnName = fieldDB.listInfoField_PatScoreCal[3][1].Trim();
            tbTemp.Columns.Add(new DataColumn(columnName));

            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                string nnCompareDate = "";
                for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                {
                    // A new list is made for every source row, so each cell holds its own list
                    // object.
                    List<string> lisWorkerNo = new List<string>();
                    DataRow dr = tb_PatientScoreCal.DefaultView[i].Row;
                    DataRow dr1 = tbTemp.NewRow();
                    dr1[0] = dr[fieldDB.listInfoField_PatScoreCal[1][1].Trim()].ToString().Trim();
                    dr1[1] = dr[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                    dr1[2] = dr[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim();

                    // C# Substring is 0-based, so (9, 6) reads the same characters 10 to 15 that
                    // the 1-based filter expression uses, giving yyyyMM.
                    nnCompareDate = dr[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);

                    // Every source row adds one List<string> column. If the month's name is
                    // already taken, "_" plus the row index keeps column names unique, because a
                    // DataTable rejects duplicates; for example, a repeat of 202403 at i = 4 adds
                    // "202403_4".
                    if (tbTemp.Columns.Contains(nnCompareDate)) 
                        tbTemp.Columns.Add(new DataColumn(nnCompareDate + "_" + i.ToString(), typeof(System.Collections.Generic.List<string>)));
                    else
                        tbTemp.Columns.Add(new DataColumn(nnCompareDate, typeof(System.Collections.Generic.List<string>)));

                    // The search starts at column 3 and stops at the first column named exactly
                    // with the date text. That column gets the list filled by fieldDB.PatClassDec,
                    // and the row's other date columns stay empty.
                    for (int inj = 0; inj < (tbTemp.Columns.Count - 3); inj++)
                    {
                        if (tbTemp.Columns[3 + inj].ColumnName == nnCompareDate)
                        {
                            Object[] items = dr.ItemArray;
                            fieldDB.PatClassDec(items, ref lisWorkerNo);
                            dr1[3 + inj] = lisWorkerNo;
                            break;
                        }
                    }

                    tbTemp.Rows.Add(dr1);
                }              
            }

            return tbTemp;
        }
        
        /// <summary>
        /// DataGrid뷰에 표시하기 위한 테이블 생성
        /// </summary>
        /// <param name="_year">검색할 년도</param>
        /// <param name="count">검색된 값이 없는 경우 -1을 반환</param>
        public DataTable GetProprietyEstimate2(string _year, ref int count)
        {
            DataTable tbTemp = new DataTable();
            tbTemp.Columns.Clear();
            string strYear = Convert.ToInt32(_year).ToString("0###");
            // Holds 10 fields by 12 months of text. Every cell is pre-filled with "0" so months
            // without a row still show "0".
            string[,] result = new string[10, 12];

            for (int i = 0; i < 12; i++)
            {
                for (int j = 0; j < 10; j++)
                    result[j, i] = "0";
            }

            // Here the Substring starts at 1, so the first four characters of the ST date column
            // are compared with the year.
            tb_ST.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_ST[1][1] + ", 1, 4) = '" + strYear + "'";
            tb_ST.DefaultView.Sort = fieldDB.listInfoField_ST[1][1] + " ASC";

            if (tb_ST.DefaultView.Count > 0)
            {
                for (int i = 0; i < tb_ST.DefaultView.Count; i++)
                {
                    DataRow dr = tb_ST.DefaultView[i].Row;
                    Object[] items = dr.ItemArray;
                    // 0-based characters 4 and 5 of items[1] give the month; for example, "202403"
                    // gives "03", then 3, then column index 2. If two rows share a month, the
                    // later one in view order overwrites the earlier.
                    String searchMonth = items[1].ToString().Substring(4, 2);
                    int tempMonth = Convert.ToInt32(searchMonth);
                    // Items 2 to 11 of the source row go to output rows 0 to 9 of that month's
                    // column.
                    result[0, tempMonth - 1] = items[2].ToString().Trim();
                    result[1, tempMonth - 1] = items[3].ToString().Trim();
                    result[2, tempMonth - 1] = items[4].ToString().Trim();
                    result[3, tempMonth - 1] = items[5].ToString().Trim();
                    result[4, tempMonth - 1] = items[6].ToString().Trim();
                    result[5, tempMonth - 1] = items[7].ToString().Trim();
                    result[6, tempMonth - 1] = items[8].ToString().Trim();
                    result[7, tempMonth - 1] = items[9].ToString().Trim();
                    result[8, tempMonth - 1] = items[10].ToString().Trim();
                    result[9, tempMonth - 1] = items[11].ToString().Trim();
                }
            }
            else
                count = -1;


            for (int i = 1; i <= 12; i++)
            {
                string columnName;
                columnName = i.ToString() + "월";
                tbTemp.Columns.Add(new DataColumn(columnName));
            }

            // The output is transposed from the source: one row per field and one column per
            // month.
            for (int i = 0; i < 10; i++)
            {
                DataRow dr;
                dr = tbTemp.NewRow();
                for (int j = 0; j < 12; j++)
                    dr[j] = result[i, j];
                tbTemp.Rows.Add(dr);
            }

            return tbTemp;
        }

        /// <summary>
        /// DataGrid뷰에 표시하기 위한 테이블 생성
        /// </summary>
        /// <param name="_year">시점 전년도와 비교할 년도</param>
        /// <param name="cntNullList">모든 값이 0인 월마다 1씩 증가함.</param>
        public DataTable GetProprietyEstimate(string _year, ref int cntNullList)
        {
            DataTable tbTemp = new DataTable();
            // Each list has 13 slots. The loop below compares slot k with slot k-1 for k from 1 to
            // 12, so slot 0 is only read as a predecessor. Within a slot, index l refers to the
            // same record in strSSNBefore, strAdmDateBefore, dblAdmUseFeverBefore and every
            // intCountMain[*][k], since they are always indexed together.
            List<string>[] strSSNBefore = new List<string>[13];
            List<string>[] strAdmDateBefore = new List<string>[13];
            List<decimal>[] dblAdmUseFeverBefore = new List<decimal>[13];
            List<List<int>>[] intCountMain = new List<List<int>>[m_항목갯수];
            // intTotal holds 12 arrays of 13 ints each. Entries 0 to 10 are read below as the
            // total and count pairs behind rates 1 to 5.
            List<int[]> intTotal = new List<int[]>();


            for (int i = 0; i < 13; i++)
            {
                List<string> str0 = new List<string>();
                strSSNBefore[i] = str0;
            }


            for (int i0 = 0; i0 < 13; i0++)
            {
                List<string> str0 = new List<string>();
                strAdmDateBefore[i0] = str0;
            }

            for (int i0 = 0; i0 < 13; i0++)
            {
                List<decimal> str0 = new List<decimal>();
                dblAdmUseFeverBefore[i0] = str0;
            }

            for (int j = 0; j < m_항목갯수; j++)
            {
                List<List<int>> intCountMain0 = new List<List<int>>();
                intCountMain[j] = intCountMain0;
                for (int i = 0; i < 13; i++)
                {
                    List<int> t = new List<int>();
                    intCountMain[j].Add(t);
                }
            }

            for (int i = 0; i < 12; i++)
            {
                int[] tempIntTotal = new int[13];
                intTotal.Add(tempIntTotal);
            }

            // strFYear is the previous year with the same padding; for example, 2024 gives "2023".
            string strYear = Convert.ToInt32(_year).ToString("0###"), strFYear = (Convert.ToInt32(_year) - 1).ToString("0###");
            tbTemp.Columns.Clear();

            for (int i = 1; i <= 12; i++)
            {
                string columnName;
                columnName = i.ToString() + "월";
                tbTemp.Columns.Add(new DataColumn(columnName));
            }

            // Keeps rows whose characters 10 to 15 fall between last year's December and this
            // year's December inclusive. For 2024 that is '202312' to '202412', which covers 13
            // months. Text comparison works here because fixed-width yyyyMM sorts in date order.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) >= '" + strFYear + "12' and Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) <= '" + strYear + "12'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            string nnFYear = "";
            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] nnShowAble = GetNoUsedData(tb_SAMData, 1);

                for (int j = 0; j < tb_SAMData.DefaultView.Count; j++)
                {
                    // The same year text is passed to fieldDB.ProprietyEstimate for every row.
                    nnFYear = strYear;
                    DataRow dr = tb_SAMData.DefaultView[j].Row;
                    Object[] items = dr.ItemArray;

                    if (nnShowAble[j] == 0)
                        fieldDB.ProprietyEstimate(items, ref strSSNBefore, ref strAdmDateBefore, ref dblAdmUseFeverBefore, ref intCountMain, ref intTotal, nnFYear);
                }
            }

            // 추출한 데이터 연산
            int nnFBallathel = 0;
            int nnBallathel = 0;
            // Each alias is the per-slot, per-record list for one fixed item index of
            // intCountMain.
            List<List<int>> nnOne = intCountMain[1];
            List<List<int>> nnTwo = intCountMain[2];
            List<List<int>> nnThree = intCountMain[3];
            List<List<int>> nnFour = intCountMain[4];
            List<List<int>> nnFive = intCountMain[5];
            List<List<int>> nnSix = intCountMain[6];
            List<List<int>> nnSeven = intCountMain[7];
            List<List<int>> nnEight = intCountMain[8];
            List<List<int>> nnNine = intCountMain[9];
            List<List<int>> nnTen = intCountMain[10];
            List<List<int>> nnB1 = intCountMain[11];
            List<List<int>> nnB2 = intCountMain[12];
            List<List<int>> nnF1 = intCountMain[13];
            List<List<int>> nnF2 = intCountMain[14];
            List<List<int>> nnLvCareBeen = intCountMain[15];
            List<List<int>> nnBathelInden = intCountMain[26];
            List<List<int>> nnFirstOneM = intCountMain[27];
            List<List<int>> nnLv5 = intCountMain[28];
            List<List<int>> nnLvNo = intCountMain[30];
            List<List<int>> nnLv6 = intCountMain[31];
            List<List<int>> nnFirstCSM = intCountMain[32];
            List<List<int>> nnOneM4 = intCountMain[33];
            List<List<int>> nnCSM5 = intCountMain[34];
            List<List<int>> nnCSM8 = intCountMain[35];

            int[] nnTotal1 = intTotal[0];
            int[] nnCount1 = intTotal[1];
            decimal[] nnRate1 = new decimal[13];
            int[] nnTotal2 = intTotal[2];
            int[] nnCount2 = intTotal[3];
            decimal[] nnRate2 = new decimal[13];
            int[] nnTotal3 = intTotal[4];
            int[] nnCount3 = intTotal[5];
            decimal[] nnRate3 = new decimal[13];
            int[] nnTotal4 = intTotal[6];
            int[] nnCount4 = intTotal[7];
            decimal[] nnRate4 = new decimal[13];
            int[] nnTotal5 = intTotal[8];
            int[] nnCount5 = intTotal[9];
            // nnDiff5 shares its array with intTotal[10], so the subtraction below writes back
            // into intTotal.
            int[] nnDiff5 = intTotal[10];
            decimal[] nnRate5 = new decimal[13];
            int[] nnLV = new int[13];
            int[] nnLVNO = new int[13];
            decimal[] nnMNLVNO = new decimal[13];
            int[] nnNRGAT = new int[13];
            int[] nnNRGAT1 = new int[13];
            decimal[] nnNRGATNO = new decimal[13];
            int[] nnFMM1 = new int[13];
            int[] nnFMM2 = new int[13];
            decimal[] nnFMM = new decimal[13];
            int[] nnDL2 = new int[13];
            int[] nnDL1 = new int[13];
            decimal[] nnDLSUM1 = new decimal[13];
            int[] nnFAT1 = new int[13];
            int[] nnAT = new int[13];
            decimal[] nnATRate = new decimal[13];

            // For each month k, every record of slot k is matched to a record of slot k-1 that has
            // the same SSN and the same admission date.
            for (int k = 1; k <= 12; k++)
            {
                int liMonthCount = strSSNBefore[k - 1].Count;
                int liMonthlyCount = strSSNBefore[k].Count;
                // If either month has no records, no pairs are compared and the pair-based rates
                // are marked -1 in the else branch.
                if (liMonthCount > 0 && liMonthlyCount > 0)
                {
                    for (int l = 0; l < liMonthlyCount; l++)
                    {
                        for (int m = 0; m < liMonthCount; m++)
                        {
                            if (strSSNBefore[k - 1][m] == strSSNBefore[k][l] && strAdmDateBefore[k - 1][m] == strAdmDateBefore[k][l])
                            {
                                // && binds tighter than ||. With the flag set, a match counts only
                                // when nnLvCareBeen is 2; with the flag clear, any value except 1
                                // counts. If the condition fails the scan goes on, and break runs
                                // only after a qualifying match, so each current record is counted
                                // at most once.
                                if (m_이전환자평가표적용경우전달비교에서제외할것인지 && nnLvCareBeen[k][l] == 2 || m_이전환자평가표적용경우전달비교에서제외할것인지 == false && nnLvCareBeen[k][l] != 1)
                                {
                                    // Adds the ten item scores for the previous record (strFNN)
                                    // and the current record (strNN).
                                    int strFNN = nnOne[k - 1][m] + nnTwo[k - 1][m] + nnThree[k - 1][m] + nnFour[k - 1][m] + nnFive[k - 1][m] + nnSix[k - 1][m] + nnSeven[k - 1][m] + nnEight[k - 1][m] + nnNine[k - 1][m] + nnTen[k - 1][m];
                                    int strNN = nnOne[k][l] + nnTwo[k][l] + nnThree[k][l] + nnFour[k][l] + nnFive[k][l] + nnSix[k][l] + nnSeven[k][l] + nnEight[k][l] + nnNine[k][l] + nnTen[k][l];
                                    // The denominator nnFAT1 counts pairs whose previous sum is
                                    // nonzero, except pairs where both months have nnFirstOneM
                                    // equal to 1. The numerator counts pairs whose sum fell; for
                                    // example, 5 to 3 counts.
                                    if (strFNN != 0 && (Convert.ToInt32(nnFirstOneM[k - 1][m]) != 1 || Convert.ToInt32(nnFirstOneM[k][l]) != 1))
                                    {
                                        nnFAT1[k] += 1;
                                        if (strFNN - strNN > 0) nnAT[k] += 1;
                                    }

                                    nnFBallathel = nnB1[k - 1][m] + nnB2[k - 1][m] + nnF1[k - 1][m] + nnF2[k - 1][m];
                                    nnBallathel = nnB1[k][l] + nnB2[k][l] + nnF1[k][l] + nnF2[k][l];
                                    // The denominator counts pairs flagged by nnBathelInden in
                                    // both months. The numerator counts those that went from a B/F
                                    // sum of 0 to at least 1.
                                    if (nnBathelInden[k-1][m] ==1 && nnBathelInden[k][l] == 1)
                                    {
                                        nnNRGAT[k] += 1;
                                        if (nnFBallathel == 0 && nnBallathel >= 1)
                                        {
                                            nnNRGAT1[k] += 1;
                                        }
                                    }
                                    if (nnFBallathel > 0)
                                    {
                                        int strBallathel = 0;
                                        // The level is the highest nonzero item: F2 = 4, F1 = 3,
                                        // B2 = 2, B1 = 1, and 0 when none is set.
                                        if (nnF2[k - 1][m] > 0) strBallathel = 4;
                                        else if (nnF1[k - 1][m] > 0) strBallathel = 3;
                                        else if (nnB2[k - 1][m] > 0) strBallathel = 2;
                                        else if (nnB1[k - 1][m] > 0) strBallathel = 1;
                                        int strCompareBallthel = 0;
                                        if (nnF2[k][l] > 0) strCompareBallthel = 4;
                                        else if (nnF1[k][l] > 0) strCompareBallthel = 3;
                                        else if (nnB2[k][l] > 0) strCompareBallthel = 2;
                                        else if (nnB1[k][l] > 0) strCompareBallthel = 1;
                                        bool isUp = false, isDown = false;
                                        // isUp means the previous sum or level was larger, and
                                        // isDown means it was smaller. Pairs with both are left
                                        // out of both counts; for example, previous B2 = 1 (sum 1,
                                        // level 2) against current B1 = 2 (sum 2, level 1).
                                        if (nnFBallathel > nnBallathel || strBallathel > strCompareBallthel) isUp = true;
                                        if (nnFBallathel < nnBallathel || strBallathel < strCompareBallthel) isDown = true;
                                        if (isUp == false || isDown == false)
                                        {
                                            nnFMM1[k] += 1;
                                            if (isUp == true) nnFMM2[k] += 1;
                                        }
                                    }
                                    // Needs nnLvNo equal to 1 in both months and neither nnLv5 nor
                                    // nnLv6 equal to 1 in the current month. The numerator needs a
                                    // drop of at least 5% of the previous value: 100 to 94 counts,
                                    // 100 to 96 does not.
                                    if (nnLvNo[k-1][m] == 1 && nnLvNo[k][l] == 1 && nnLv5[k][l] != 1 && nnLv6[k][l] != 1)
                                    {
                                        nnLV[k] += 1;
                                        decimal compareM = dblAdmUseFeverBefore[k-1][m], compareF = dblAdmUseFeverBefore[k][l];
                                        if (compareM - compareF >= compareM * (decimal)0.05)
                                        {
                                            nnLVNO[k] += 1;
                                        }
                                    }
                                    int ageS = 0;
                                    // Sets the tier to 3 when the highest threshold is reached on
                                    // any of the three items, to 2 at the middle thresholds, and
                                    // to 1 otherwise. The same rule is applied to the current
                                    // record below.
                                    if (nnOneM4[k - 1][m] >= 7 || nnCSM5[k - 1][m] >= 7 || nnCSM8[k - 1][m] >= 4) ageS = 3;
                                    else if (nnOneM4[k - 1][m] >= 4 || nnCSM5[k - 1][m] >= 4 || nnCSM8[k - 1][m] >= 3) ageS = 2;
                                    else ageS = 1;
                                    int ageSe = 0;
                                    if (nnOneM4[k][l] >= 7 || nnCSM5[k][l] >= 7 || nnCSM8[k][l] >= 4) ageSe = 3;
                                    else if (nnOneM4[k][l] >= 4 || nnCSM5[k][l] >= 4 || nnCSM8[k][l] >= 3) ageSe = 2;
                                    else ageSe = 1;
                                    // The denominator needs a previous tier of at least 2. The
                                    // numerator needs the tier or nnFirstCSM to have fallen, as
                                    // long as the other measure did not move the opposite way; for
                                    // example, tier 3 to 2 with nnFirstCSM 4 to 5 is left out.
                                    if (ageS >= 2)
                                    {
                                        nnDL2[k] += 1;
                                        bool isUp = false, isDown = false, AisUp = false, AisDown = false;
                                        if (ageS > ageSe) isUp = true; else if (ageS < ageSe) isDown = true;
                                        if (nnFirstCSM[k - 1][m] > nnFirstCSM[k][l]) AisUp = true; else if (nnFirstCSM[k - 1][m] < nnFirstCSM[k][l]) AisDown = true;
                                        if (isUp || AisUp)
                                        {
                                            if ((isUp == false || AisDown == false) && (AisUp == false || isDown == false))
                                            {
                                                nnDL1[k] += 1;
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // -1 marks a month with no pair to compare. The pair-based rates below are
                    // computed only when both months have records, so -1 survives.
                    nnMNLVNO[k] = -1;
                    nnNRGATNO[k] = -1;
                    nnFMM[k] = -1;
                    nnDLSUM1[k] = -1;
                    nnATRate[k] = -1;
                }

                // Rates 1 to 4 are count / total * 100 rounded to two decimals. A zero total
                // leaves the rate at 0.
                if (nnTotal1[k] != 0) nnRate1[k] = Math.Round((decimal)nnCount1[k] / (decimal)nnTotal1[k] * 100, 2);
                if (nnTotal2[k] != 0) nnRate2[k] = Math.Round((decimal)nnCount2[k] / (decimal)nnTotal2[k] * 100, 2);
                if (nnTotal3[k] != 0) nnRate3[k] = Math.Round((decimal)nnCount3[k] / (decimal)nnTotal3[k] * 100, 2);
                if (nnTotal4[k] != 0) nnRate4[k] = Math.Round((decimal)nnCount4[k] / (decimal)nnTotal4[k] * 100, 2);
                if (nnTotal5[k] != 0)
                {
                    // Rate 5 uses the complement, total minus count; for example, a total of 10
                    // and a count of 7 gives 30.
                    nnDiff5[k] = nnTotal5[k] - nnCount5[k];
                    nnRate5[k] = Math.Round((decimal)nnDiff5[k] / (decimal)nnTotal5[k] * 100, 2);
                }
                if (liMonthCount > 0 && liMonthlyCount > 0)
                {
                    // When both months have records but a denominator is 0, the rate stays 0
                    // rather than -1.
                    if (nnLV[k] != 0) nnMNLVNO[k] = Math.Round((decimal)nnLVNO[k] / (decimal)nnLV[k] * 100, 2);
                    if (nnNRGAT[k] != 0) nnNRGATNO[k] = Math.Round((decimal)nnNRGAT1[k] / (decimal)nnNRGAT[k] * 100, 2);
                    if (nnFMM1[k] != 0) nnFMM[k] = Math.Round((decimal)nnFMM2[k] / (decimal)nnFMM1[k] * 100, 2);
                    if (nnDL2[k] != 0) nnDLSUM1[k] = Math.Round((decimal)nnDL1[k] / (decimal)nnDL2[k] * 100, 2);
                    if (nnFAT1[k] != 0)
                    {
                        nnATRate[k] = Math.Round((decimal)nnAT[k] / (decimal)nnFAT1[k] * 100, 2);
                    }
                }

                // The ten strings are added in a fixed order, and that order becomes the row order
                // of the output table.
                List<string> listM = new List<string>();
                listM.Add(Convert.ToString(nnRate1[k]));
                listM.Add(Convert.ToString(nnRate2[k]));
                listM.Add(Convert.ToString(nnRate3[k]));
                listM.Add(Convert.ToString(nnRate4[k]));
                listM.Add(Convert.ToString(nnRate5[k]));
                listM.Add(Convert.ToString(nnMNLVNO[k]));
                listM.Add(Convert.ToString(nnNRGATNO[k]));
                listM.Add(Convert.ToString(nnFMM[k]));
                listM.Add(Convert.ToString(nnDLSUM1[k]));
                listM.Add(Convert.ToString(nnATRate[k]));
            
                // A month adds 1 to cntNullList only when all ten strings equal "0", so a -1
                // prevents it. The caller's value is added to and never reset here.
                for (int i34 = 0; i34 < listM.Count; i34++)
                {
                    if (listM[i34] != "0")
                    {
                        break;
                    }
                    else if (i34 == (listM.Count - 1)) cntNullList = cntNullList + 1;
                }

                // The first month (k = 1) creates the ten rows with its value in column 0. Later
                // months write column k-1 into those existing rows.
                if (tbTemp.Rows.Count == 0)
                {
                    for (int i35 = 0; i35 < listM.Count; i35++)
                    {
                        DataRow dr;
                        dr = tbTemp.NewRow();
                        dr[0] = listM[i35];
                        tbTemp.Rows.Add(dr);
                    }
                }
                else
                {
                    for (int i35 = 0; i35 < listM.Count; i35++)
                    {
                        DataRow dr;
                        dr = tbTemp.Rows[i35];
                        dr[k - 1] = listM[i35];
                    }
                }
            }

            return tbTemp;
        }

        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside '...' in a RowFilter; for example,
        /// "a'b" becomes "a''b". Null is returned unchanged, and concatenating null into the filter
        /// adds no text.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null) return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Wraps *, %, [ and ] in brackets so LIKE matches them literally, and doubles quotes for
        /// the enclosing literal; for example, "10%'" becomes "10[%]''".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            if (value == null) return value;
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else if (c == '\'') sb.Append("''");
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
