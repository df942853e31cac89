/*
 * Sorts one month's patient assessment rows from tb_SAMData into name lists for three indicators:
 * bladder training among incontinent patients, indwelling urinary catheter use outside code-1
 * assessments, and dementia or problem-behaviour patients with recent cognitive tests. Two of the
 * indicators also get a display table. Every method points tb_SAMData.DefaultView at the month
 * with a substring filter on field 215 and the same four-key sort. It then walks the view by
 * position, skipping rows whose entry in the array from GetNoUsedData is 1, and reads values by
 * index from each row's ItemArray. The list methods append names to ref lists, while each Detail
 * method returns a DataTable with one row per name its partner list receives. The view's filter
 * and sort are shared state that each call overwrites and leaves in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using OleDb = System.Data.OleDb;
using System.Data;


namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        #region ### 방광훈련 ###
        /// <summary>
        /// Fills the three lists from the month's kept rows. A row whose field 74 is "2" or "3"
        /// puts its trimmed name (field 1) in _listUrinePat, and that same row then goes to exactly
        /// one of _listUrineTrain or _listNonUrineTrain. The lists are appended to and never
        /// cleared, so entries add to whatever the caller passes in, and a name on two kept rows is
        /// added twice. Results reach the caller only through these lists.
        /// </summary>
        public string GetProprietyEstimate_UrineTrain(string _year, string _month,
                                                                                      ref List<string> _listUrineTrain,  // 방광훈련 대상
                                                                                      ref List<string> _listUrinePat,    // 요실금 환자
                                                                                      ref List<string> _listNonUrineTrain ) // 방광훈련,방광자극,수뇨배액 해당없음
        {
        string err = "";

        string year = _year;
        // "0###" pads the year to four digits and "0#" pads the month to two, so year "2023" and
        // month "3" give "2023" and "03"; Convert.ToInt32 throws FormatException on non-numeric
        // input.
        string year_w = System.Convert.ToInt32(_year).ToString("0###");
        string month_w = System.Convert.ToInt32(_month).ToString("0#");

        int pat = 0, pat_UrineTrain = 0, pat_NoneUrineTrain = 0;            

        string str_TempValue = "";
        string EndChk = "13";

        // The filter expression counts characters from 1, so it compares characters 10 to 15 of
        // the column named by listInfoField_SAM[215][1] with the padded year and month, e.g.
        // "202303" for March 2023.
        tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1].ToString() + ", 10, 6) = '" + year_w + month_w + "'";
        // Sort keys are field 215 ascending, then fields 1 and 2 ascending, then field 4
        // descending, so rows sharing a name and field 2 sit together with the highest field 4
        // first.
        tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[1][1].ToString() + " ASC, " 
                                                                        + fieldDB.listInfoField_SAM[2][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[4][1].ToString() + " DESC";

        str_TempValue = "";
        if (tb_SAMData.DefaultView.Count > 0)
        {
            // Called only after the filter and sort are set, and its entries are read by the same
            // view position k as the rows, so it needs at least one entry per row in the filtered
            // view; an entry of 1 keeps that row out of every list.
            int[] availDatArr = GetNoUsedData(tb_SAMData, 1);                

            for (int k = 0; k < tb_SAMData.DefaultView.Count; k++)
            {
                // DefaultView[k] follows the filter and sort, so k is the position in the sorted
                // month view, not in the underlying table.
                DataRow dataRow = tb_SAMData.DefaultView[k].Row;
                object[] tempObjArray = dataRow.ItemArray;    

                // C# Substring counts from 0, so this takes the first four of the six characters
                // the filter matched, the year part; any row that matched has at least 15
                // characters there, which keeps the call in range even for rows skipped next.
                str_TempValue = tempObjArray[215].ToString().Substring(9, 4);

                if (availDatArr[k] == 1) { continue; }

                // Field 74 codes "2" and "3" admit the row to _listUrinePat; any other value,
                // including an empty one, leaves the row out of all three lists.
                if (tempObjArray[74].ToString() == "2" || tempObjArray[74].ToString() == "3")
                {
                    _listUrinePat.Add(tempObjArray[1].ToString().Trim());
                    pat++;

                    // sam1 항목 방광상태의 평가
                    if (tempObjArray[75].ToString() == "1" || tempObjArray[76].ToString() == "1" || tempObjArray[77].ToString() == "1")
                    {
                        // One "1" among fields 75, 76 and 77 is enough for the training list; the
                        // comparison is on text, so a value such as " 1" or "01" does not count.
                        _listUrineTrain.Add(tempObjArray[1].ToString().Trim());
                        pat_UrineTrain++;
                    }
                    else
                    { 
                        // Incontinent rows with none of the three fields equal to "1" land here,
                        // so on each call _listUrinePat grows by exactly the sum of what the other
                        // two lists gain.
                        _listNonUrineTrain.Add(tempObjArray[1].ToString().Trim());
                        pat_NoneUrineTrain++;
                    }

                }

                if (pat == 0) pat = 1;
            }
        }

            return err;
        }
        #endregion

        #region ### 유치도뇨관제거 ###
        /// <summary>
        /// Splits the month's kept rows by field 5: code "1" rows go only to _listExcep, every
        /// other row goes to _listAllPat, and those among them whose field 81 is "1" also go to
        /// _listUreIn. Each kept row therefore lands in exactly one of _listAllPat or _listExcep.
        /// Lists are appended to as given, and names are field 1 trimmed.
        /// </summary>
        public string GetProprietyEstimate_UreIn(string _year, string _month,
                                                                         ref List<string> _listUreIn, // 유치도뇨관 삽입 환자
                                                                         ref List<string> _listAllPat,    // 입원평가 제외 전체
                                                                         ref List<string> _listExcep)   // 입원평가 환자는 제외
        {
        string err = "";

        string year = _year;
        string year_w = System.Convert.ToInt32(_year).ToString("0###");
        string month_w = System.Convert.ToInt32(_month).ToString("0#");

        int pat = 0, pat_UreIn = 0, pat_NoneUreIn = 0;

        string str_TempValue = "";
        string EndChk = "13";

        // Same month filter and sort as the bladder-training method, so for a given month both
        // methods walk the same rows in the same order.
        tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1].ToString() + ", 10, 6) = '" + year_w + month_w + "'";
        tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[1][1].ToString() + " ASC, "
                                                                        + fieldDB.listInfoField_SAM[2][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[4][1].ToString() + " DESC";

        str_TempValue = "";
        if (tb_SAMData.DefaultView.Count > 0)
        {
            // Read by view position k as in the bladder-training method; entries of 1 keep a row
            // out of all three lists.
            int[] availDatArr = GetNoUsedData(tb_SAMData, 1);

            for (int k = 0; k < tb_SAMData.DefaultView.Count; k++)
            {
                DataRow dataRow = tb_SAMData.DefaultView[k].Row;
                object[] tempObjArray = dataRow.ItemArray;

                str_TempValue = tempObjArray[215].ToString().Substring(9, 4);

                if (availDatArr[k] == 1) { continue; }

                // 평가구분(계속입원)
                if (tempObjArray[5].ToString() != "1")
                {
                    // Any field 5 value other than the text "1" counts here, including 2, 3, other
                    // codes and an empty value.
                    _listAllPat.Add(tempObjArray[1].ToString().Trim());
                    pat++;

                    // Field 81 is compared as text to "1"; ProprietyEstimate_UreInDetail applies
                    // the same two tests, so its table has one row per name added here.
                    if (tempObjArray[81].ToString() == "1")
                    {
                        _listUreIn.Add(tempObjArray[1].ToString().Trim());
                        pat_UreIn++;
                    }
                }
                else
                {
                    // Field 5 is the assessment-category code that the Detail methods label 입원평가
                    // when it is 1; those rows are collected here and never reach _listAllPat.
                    _listExcep.Add(tempObjArray[1].ToString().Trim());
                    pat_NoneUreIn++;
                }

                if (pat == 0) pat = 1;
            }
        }

        return err;
        }
        /// <summary>
        /// Builds the display table for the catheter list. It keeps the same rows that
        /// GetProprietyEstimate_UreIn adds to _listUreIn, turns each coded field into its Korean
        /// label with a switch, and adds one DataRow per kept row. The table is returned with its
        /// 21 columns and no rows when nothing in the month matches.
        /// </summary>
        public DataTable ProprietyEstimate_UreInDetail(string _year, string _month)
        {
            DataTable dt = new DataTable();
            int total = 0;

            // Each list gains at most one entry per kept row, and the row is built from each
            // list's last entry, so the lists only carry values from the switches to the DataRow;
            // they are not returned.
            List<string> lsName = new List<string>();
            List<string> lsDob = new List<string>();
            List<string> lsEstimateCat = new List<string>();
            List<string> lscom1 = new List<string>();
            List<string> lscom2 = new List<string>();
            List<string> lscom3 = new List<string>();
            List<string> lscom4 = new List<string>();
            List<string> lscom5 = new List<string>();
            List<string> lscom6 = new List<string>();
            List<string> lscom7 = new List<string>();
            List<string> lscom8 = new List<string>();
            List<string> lscom9 = new List<string>();
            List<string> lscom10 = new List<string>();
            List<string> lscom11 = new List<string>();
            List<string> lscom12 = new List<string>();
            List<string> lscom13 = new List<string>();
            List<string> lscom14 = new List<string>();
            List<string> lscom15 = new List<string>();
            List<string> lscom16 = new List<string>();

            // The pressure-ulcer values are kept as integers, unlike the label lists above.
            List<int> lspressure3thpat = new List<int>();
            List<int> lspressure4thpat = new List<int>();

            string year_w = System.Convert.ToInt32(_year).ToString("0###");
            string month_w = System.Convert.ToInt32(_month).ToString("0#");

            #region ### 데이터가 표출되는 화면######
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1].ToString() + ", 10, 6) = '" + year_w + month_w + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[1][1].ToString() + " ASC, "
                                                                                  + fieldDB.listInfoField_SAM[2][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[4][1].ToString() + " DESC";
            // Columns.Add with only a name creates string columns, so values assigned below,
            // including the pressure-ulcer integers, are stored as text.
            dt.Columns.Add("이름");
            dt.Columns.Add("생년");
            dt.Columns.Add("평가구분");
            dt.Columns.Add("혼수");
            dt.Columns.Add("옷벗고입기");
            dt.Columns.Add("세수하기");
            dt.Columns.Add("양치질하기");
            dt.Columns.Add("목욕하기");
            dt.Columns.Add("식사하기");
            dt.Columns.Add("체위변경하기");
            dt.Columns.Add("일어나앉기");
            dt.Columns.Add("옮겨앉기");
            dt.Columns.Add("방밖으로나오기");
            dt.Columns.Add("화장실사용하기");
            dt.Columns.Add("대변조절");

            dt.Columns.Add("사지마비");
            dt.Columns.Add("하지마비");
            dt.Columns.Add("척수손상");
            dt.Columns.Add("압박궤양3단계");
            dt.Columns.Add("압박궤양4단계");
            dt.Columns.Add("유치도뇨관삽입");

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] availDatArr = GetNoUsedData(tb_SAMData, 1);

                for (int k = 0; k < tb_SAMData.DefaultView.Count; k++)
                {
                    DataRow dataRow = tb_SAMData.DefaultView[k].Row;
                    object[] o = dataRow.ItemArray;

                    if (availDatArr[k] == 1) { continue; }

                    // These two tests mirror GetProprietyEstimate_UreIn: a field 5 of "1" is
                    // dropped and field 81 must be "1", so only rows that method adds to
                    // _listUreIn get a table row.
                    if (o[5].ToString() == "1") continue;
                    if (o[81].ToString() != "1") continue;


                    lsName.Add(o[1].ToString().Trim());
                    // Takes the first six characters of field 2 for the 생년 column; a value shorter
                    // than six characters makes Substring throw.
                    lsDob.Add(o[2].ToString().Substring(0, 6));

                    #region ### 평가구분 ###
                    // Convert.ToInt32 accepts the value whether it is stored as a number or as
                    // numeric text, and it throws on DBNull or non-numeric text, so every field
                    // switched on here needs an integer value; a code with no matching case adds
                    // nothing to its list.
                    switch (System.Convert.ToInt32(o[5]))
                    {
                        case 1:
                            lsEstimateCat.Add("입원평가");
                            break;
                        case 2:
                            lsEstimateCat.Add("계속입원평가");
                            break;
                        case 3:
                            lsEstimateCat.Add("이전환자평가표적용");
                            break;
                    }
                    #endregion

                    #region ### 혼수 ###
                    // Field 33 maps 0 to 아님 and 1 to 혼수.
                    switch (System.Convert.ToInt32(o[33]))
                    {
                        case 0:
                            lscom1.Add("아님");
                            break;
                        case 1:
                            lscom1.Add("혼수");
                            break;
                    }
                    #endregion
                    #region ### 옷벗고입기 ###
                    // Fields 62 to 71 each use the same six-level scale: 0 to 4 run from 완전 자립 to
                    // 전적인 도움, and 8 is 행위 발생안함; codes 5 to 7 have no case.
                    switch (System.Convert.ToInt32(o[62]))
                    {
                        case 0:
                            lscom2.Add("완전 자립");
                            break;
                        case 1:
                            lscom2.Add("감독 필요");
                            break;
                        case 2:
                            lscom2.Add("약간의 도움");
                            break;
                        case 3:
                            lscom2.Add("상당한 도움");
                            break;
                        case 4:
                            lscom2.Add("전적인 도움");
                            break;
                        case 8:
                            lscom2.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 세수하기 ###
                    switch (System.Convert.ToInt32(o[63]))
                    {
                        case 0:
                            lscom3.Add("완전 자립");
                            break;
                        case 1:
                            lscom3.Add("감독 필요");
                            break;
                        case 2:
                            lscom3.Add("약간의 도움");
                            break;
                        case 3:
                            lscom3.Add("상당한 도움");
                            break;
                        case 4:
                            lscom3.Add("전적인 도움");
                            break;
                        case 8:
                            lscom3.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 양치질하기 ###
                    switch (System.Convert.ToInt32(o[64]))
                    {
                        case 0:
                            lscom4.Add("완전 자립");
                            break;
                        case 1:
                            lscom4.Add("감독 필요");
                            break;
                        case 2:
                            lscom4.Add("약간의 도움");
                            break;
                        case 3:
                            lscom4.Add("상당한 도움");
                            break;
                        case 4:
                            lscom4.Add("전적인 도움");
                            break;
                        case 8:
                            lscom4.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 목욕하기 ###
                    switch (System.Convert.ToInt32(o[65]))
                    {
                        case 0:
                            lscom5.Add("완전 자립");
                            break;
                        case 1:
                            lscom5.Add("감독 필요");
                            break;
                        case 2:
                            lscom5.Add("약간의 도움");
                            break;
                        case 3:
                            lscom5.Add("상당한 도움");
                            break;
                        case 4:
                            lscom5.Add("전적인 도움");
                            break;
                        case 8:
                            lscom5.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 식사하기 ###
                    switch (System.Convert.ToInt32(o[66]))
                    {
                        case 0:
                            lscom6.Add("완전 자립");
                            break;
                        case 1:
                            lscom6.Add("감독 필요");
                            break;
                        case 2:
                            lscom6.Add("약간의 도움");
                            break;
                        case 3:
                            lscom6.Add("상당한 도움");
                            break;
                        case 4:
                            lscom6.Add("전적인 도움");
                            break;
                        case 8:
                            lscom6.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 체위변경하기 ###
                    switch (System.Convert.ToInt32(o[67]))
                    {
                        case 0:
                            lscom7.Add("완전 자립");
                            break;
                        case 1:
                            lscom7.Add("감독 필요");
                            break;
                        case 2:
                            lscom7.Add("약간의 도움");
                            break;
                        case 3:
                            lscom7.Add("상당한 도움");
                            break;
                        case 4:
                            lscom7.Add("전적인 도움");
                            break;
                        case 8:
                            lscom7.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 일어나앉기 ###
                    switch (System.Convert.ToInt32(o[68]))
                    {
                        case 0:
                            lscom8.Add("완전 자립");
                            break;
                        case 1:
                            lscom8.Add("감독 필요");
                            break;
                        case 2:
                            lscom8.Add("약간의 도움");
                            break;
                        case 3:
                            lscom8.Add("상당한 도움");
                            break;
                        case 4:
                            lscom8.Add("전적인 도움");
                            break;
                        case 8:
                            lscom8.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 옮겨앉기 ###
                    switch (System.Convert.ToInt32(o[69]))
                    {
                        case 0:
                            lscom9.Add("완전 자립");
                            break;
                        case 1:
                            lscom9.Add("감독 필요");
                            break;
                        case 2:
                            lscom9.Add("약간의 도움");
                            break;
                        case 3:
                            lscom9.Add("상당한 도움");
                            break;
                        case 4:
                            lscom9.Add("전적인 도움");
                            break;
                        case 8:
                            lscom9.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 방밖으로나오기 ###
                    switch (System.Convert.ToInt32(o[70]))
                    {
                        case 0:
                            lscom10.Add("완전 자립");
                            break;
                        case 1:
                            lscom10.Add("감독 필요");
                            break;
                        case 2:
                            lscom10.Add("약간의 도움");
                            break;
                        case 3:
                            lscom10.Add("상당한 도움");
                            break;
                        case 4:
                            lscom10.Add("전적인 도움");
                            break;
                        case 8:
                            lscom10.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 화장실 사용하기 ###
                    switch (System.Convert.ToInt32(o[71]))
                    {
                        case 0:
                            lscom11.Add("완전 자립");
                            break;
                        case 1:
                            lscom11.Add("감독 필요");
                            break;
                        case 2:
                            lscom11.Add("약간의 도움");
                            break;
                        case 3:
                            lscom11.Add("상당한 도움");
                            break;
                        case 4:
                            lscom11.Add("전적인 도움");
                            break;
                        case 8:
                            lscom11.Add("행위 발생안함");
                            break;
                    }
                    #endregion
                    #region ### 대변조절 ###
                    // Field 73 uses its own four-level scale, from 0 (조절할 수 있음) to 3 (조절 못함), with
                    // no case for 8.
                    switch (System.Convert.ToInt32(o[73]))
                    {
                        case 0:
                            lscom12.Add("조절할 수 있음");
                            break;
                        case 1:
                            lscom12.Add("가끔 실금함");
                            break;
                        case 2:
                            lscom12.Add("자주 실금함");
                            break;
                        case 3:
                            lscom12.Add("조절 못함");
                            break;
                    }
                    #endregion
                    #region ### 유치도뇨관 ###
                    // The skip above lets a row through only when field 81 is "1", so this switch
                    // adds 삽입 for every row it sees.
                    switch (System.Convert.ToInt32(o[81]))
                    {
                        case 0:
                            lscom16.Add("안함");
                            break;
                        case 1:
                            lscom16.Add("삽입");
                            break;
                    }
                    #endregion
                    #region ### 사지마비 ###
                    // Field 97 feeds 사지마비 and field 96, next, feeds 하지마비; both map 0 to 아님 and 1
                    // to the condition's name.
                    switch (System.Convert.ToInt32(o[97]))
                    {
                        case 0:
                            lscom13.Add("아님");
                            break;
                        case 1:
                            lscom13.Add("사지마비");
                            break;
                    }
                    #endregion
                    #region ### 하지마비 ###
                    switch (System.Convert.ToInt32(o[96]))
                    {
                        case 0:
                            lscom14.Add("아님");
                            break;
                        case 1:
                            lscom14.Add("하지마비");
                            break;
                    }
                    #endregion
                    #region ### 척수손상 ###
                    // Field 102 maps the same way to 척수손상.
                    switch (System.Convert.ToInt32(o[102]))
                    {
                        case 0:
                            lscom15.Add("아님");
                            break;
                        case 1:
                            lscom15.Add("척수손상");
                            break;
                    }
                    #endregion

                    #region ### 압박궤양 ###
                    // Fields 161 and 162 are taken as plain integers with no label, so the stage 3
                    // and stage 4 pressure-ulcer columns show the stored numbers; an empty value,
                    // which is also what DBNull gives through ToString, makes Convert.ToInt32
                    // throw FormatException.
                    lspressure3thpat.Add(System.Convert.ToInt32(o[161].ToString()));
                    lspressure4thpat.Add(System.Convert.ToInt32(o[162].ToString()));
                    #endregion

                    #region 화면데이터 표출
                    total++;
                    // NewRow gives a row with this table's 21 columns; it joins the table only at
                    // Rows.Add below.
                    DataRow objTableRow = dt.NewRow();

                    // Each column takes the last entry of its list, which is this row's value when
                    // the switch above matched a case. With an unmatched code, the last entry is
                    // the previous kept row's value, and on the first kept row the index is -1, so
                    // the list indexer throws ArgumentOutOfRangeException.
                    objTableRow["이름"] = lsName[lsName.Count - 1];
                    objTableRow["생년"] = lsDob[lsDob.Count - 1];
                    objTableRow["평가구분"] = lsEstimateCat[lsEstimateCat.Count - 1];
                    objTableRow["혼수"] = lscom1[lscom1.Count - 1];
                    objTableRow["옷벗고입기"] = lscom2[lscom2.Count - 1];
                    objTableRow["세수하기"] = lscom3[lscom3.Count - 1];
                    objTableRow["양치질하기"] = lscom4[lscom4.Count - 1];
                    objTableRow["목욕하기"] = lscom5[lscom5.Count - 1];
                    objTableRow["식사하기"] = lscom6[lscom6.Count - 1];
                    objTableRow["체위변경하기"] = lscom7[lscom7.Count - 1];
                    objTableRow["일어나앉기"] = lscom8[lscom8.Count - 1];
                    objTableRow["옮겨앉기"] = lscom9[lscom9.Count - 1];
                    objTableRow["방밖으로나오기"] = lscom10[lscom10.Count - 1];
                    objTableRow["화장실사용하기"] = lscom11[lscom11.Count - 1];
                    objTableRow["대변조절"] = lscom12[lscom12.Count - 1];

                    objTableRow["사지마비"] = lscom13[lscom13.Count - 1];
                    objTableRow["하지마비"] = lscom14[lscom14.Count - 1];
                    objTableRow["척수손상"] = lscom15[lscom15.Count - 1];
                    objTableRow["압박궤양3단계"] = lspressure3thpat[lspressure3thpat.Count - 1];
                    objTableRow["압박궤양4단계"] = lspressure4thpat[lspressure4thpat.Count - 1];
                    // The catheter column sits last because of the Columns.Add order, even though
                    // its switch runs before the paralysis fields; the order of assignments does
                    // not affect column order.
                    objTableRow["유치도뇨관삽입"] = lscom16[lscom16.Count - 1];

                    // Rows are added in view order, so the table follows the sort set on
                    // tb_SAMData above.
                    dt.Rows.Add(objTableRow);
                    #endregion
                    #endregion


                }
            }




            // A new table is returned on each call, while the filter and sort set above stay on
            // tb_SAMData's view.
            return dt;
        }

        #endregion

        #region  ### 인지기능손상관련 문제행동 치료안정제사용 ###
        /// <summary>
        /// Puts every kept row whose field 114 or field 211 is "1" into _listdemName, then puts
        /// each such row into exactly one of _listMMSEName or _listMMSE_Excep. A row reaches
        /// _listMMSEName only if field 53 is "1", field 56 or 59 is "1", and its MMSE result plus
        /// either its CDR or its GDS result pass the range, date-length and 365-day tests against
        /// the form date in field 6.
        /// </summary>
        public string GetProprietyEstimate_dem_MMSE(string _year, string _month,
                                                                                ref List<string> _listMMSEName,   // 치매환자 중 MMSE 및 CDR/GDS 평가 실시
                                                                                ref List<string> _listdemName,        // 치매환자
                                                                                ref List<string> _listMMSE_Excep  ) // 평가 미실시
        {
        string err = "";

        int stat = 0, stat_dem = 0, stat_MMSEE = 0;

        string year = _year;
        string year_w = System.Convert.ToInt32(_year).ToString("0###");
        string month_w = System.Convert.ToInt32(_month).ToString("0#");

        tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1].ToString() + ", 10, 6) = '" + year_w + month_w + "'";
        tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[1][1].ToString() + " ASC, "
                                                                        + fieldDB.listInfoField_SAM[2][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[4][1].ToString() + " DESC";

        if (tb_SAMData.DefaultView.Count > 0)
        {
            int[] availDatArr = GetNoUsedData(tb_SAMData, 1);

            for (int k = 0; k < tb_SAMData.DefaultView.Count; k++)
            {
                DataRow dataRow = tb_SAMData.DefaultView[k].Row;
                object[] tempObjArray = dataRow.ItemArray;

                if (availDatArr[k] == 1) { continue; }

                // 문제행동 환자 전체 +치매환자
                if (tempObjArray[114].ToString() == "1" || tempObjArray[211].ToString() == "1")
                {
                    _listdemName.Add(System.Convert.ToString(tempObjArray[1]).Trim());
                    stat++;

                    // Field 53 must be "1" and at least one of fields 56 and 59 must be "1" before
                    // any score is read; otherwise the row goes straight to the exception list in
                    // the else branch below.
                    if (tempObjArray[53].ToString() == "1" &&
                        ( tempObjArray[56].ToString() == "1" || tempObjArray[59].ToString() == "1" ) )
                    {
                        // Set only by the CDR or GDS date test; the MMSE check alone never sets
                        // it, so a row with a valid MMSE but neither CDR nor GDS valid still
                        // fails.
                        bool testsPassed = false;

                        // MMSE-MD
                        if (System.Convert.ToInt32(tempObjArray[54]) <= 30 && System.Convert.ToInt32(tempObjArray[54]) >= 0
                            && tempObjArray[55].ToString().Length == 8 && System.Convert.ToInt32(tempObjArray[55]) < System.Convert.ToInt32(tempObjArray[6]))
                        {
                            // Reached when field 54 is a score from 0 to 30 and field 55 is eight
                            // characters long with an integer value below field 6's, so a field 55
                            // equal to field 6 fails; e.g. 20220401 passes against 20230315.
                            string[] sNowDate = GetCheckDate(tempObjArray[6].ToString());
                            string[] sPreDate = GetCheckDate(tempObjArray[55].ToString());

                            // The first three entries GetCheckDate returns are joined with dashes
                            // for Convert.ToDateTime, which throws FormatException if they do not
                            // form a date.
                            DateTime dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                            DateTime dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                            // span.Days counts whole days from the test date to the form date.
                            // With a form date of 2023-03-15, a test on 2022-04-01 gives 348 and
                            // passes, while a test on 2022-03-01 gives 379 and skips both inner
                            // tests with testsPassed still false.
                            TimeSpan span = dNowDate - dPreDate;
                            // Past the MMSE check, CDR is tried first. GDS is tried when CDR has
                            // not set testsPassed: its score or date fails its range, length or
                            // order test, or it is more than 365 days old.
                            if (span.Days <= 365)
                            {
                                // CDR-MD
                                if (System.Convert.ToInt32(tempObjArray[57]) <= 50 && System.Convert.ToInt32(tempObjArray[57]) >= 0
                                    && tempObjArray[58].ToString().Length == 8 && System.Convert.ToInt32(tempObjArray[58]) < System.Convert.ToInt32(tempObjArray[6]))
                                {
                                    // CDR passes with a field 57 score from 0 to 50 and a field 58
                                    // date held to the same eight-character, earlier-than-form and
                                    // 365-day rules as the MMSE date.
                                    sNowDate = GetCheckDate(tempObjArray[6].ToString());
                                    sPreDate = GetCheckDate(tempObjArray[58].ToString());

                                    dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                                    dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                                    span = dNowDate - dPreDate;
                                    if (span.Days <= 365)
                                    {
                                        testsPassed = true;
                                    }
                                }
                                // GDS-MD
                                if (!testsPassed && System.Convert.ToInt32(tempObjArray[60]) <= 7 && System.Convert.ToInt32(tempObjArray[60]) >= 1
                                    && tempObjArray[61].ToString().Length == 8 && System.Convert.ToInt32(tempObjArray[61]) < System.Convert.ToInt32(tempObjArray[6]))
                                {
                                    // Because !testsPassed comes first, the GDS fields are not
                                    // converted at all once CDR has passed, so they cannot throw
                                    // in that case; GDS needs a field 60 score from 1 to 7 and a
                                    // field 61 date held to the same rules.
                                    sNowDate = GetCheckDate(tempObjArray[6].ToString());
                                    sPreDate = GetCheckDate(tempObjArray[61].ToString());

                                    dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                                    dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                                    span = dNowDate - dPreDate;
                                    if (span.Days <= 365)
                                    {
                                        testsPassed = true;
                                    }
                                }
                            }
                        }

                        // Every row that cleared the field 53 and 56/59 gate goes to exactly one
                        // of the two lists here.
                        if (testsPassed)
                        {
                            _listMMSEName.Add(System.Convert.ToString(tempObjArray[1]).Trim());
                            stat_dem++;
                        }
                        else
                        {
                            _listMMSE_Excep.Add(System.Convert.ToString(tempObjArray[1]).Trim());
                            stat_MMSEE++;
                        }
                    }
                    else
                    {
                        // Rows that fail the field 53 or 56/59 gate are added here without any
                        // score or date being read.
                        _listMMSE_Excep.Add(System.Convert.ToString(tempObjArray[1]).Trim());
                        stat_MMSEE++;
                    }
                }

                if (stat == 0) stat = 1;

            }
        }

        return err;
        }
        /// <summary>
        /// Builds the display table for the tested-dementia list. It repeats the selection of
        /// GetProprietyEstimate_dem_MMSE test for test and adds a DataRow only for rows that method
        /// would put in _listMMSEName, so dementia rows that fail are left out entirely. The
        /// 11-column table comes back empty when nothing passes.
        /// </summary>
        public DataTable ProprietyEstimate_MMSEDetail(string _year, string _month)
        {
            DataTable dt = new DataTable();

            List<string> lsName = new List<string>();
            List<string> lsDob = new List<string>();
            List<string> lsEstimateCat = new List<string>();
            List<string> lsdem = new List<string>();
            List<string> lsMMSEdt = new List<string>();
            List<string> lsMMSEscore = new List<string>();
            List<string> lsMMSEdate = new List<string>();
            List<string> lsCDRdt = new List<string>();
            List<string> lsCDRscore = new List<string>();
            List<string> lsCDRdate = new List<string>();
            List<string> lsGDSdt = new List<string>();

            string year_w = System.Convert.ToInt32(_year).ToString("0###");
            string month_w = System.Convert.ToInt32(_month).ToString("0#");


            #region ### 데이터가 표출되는 화면######

            tb_SAMData.DefaultView.RowFilter = "";
            // Same month filter and sort as the list methods, so for a given month this walks the
            // same rows in the same order as GetProprietyEstimate_dem_MMSE.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1].ToString() + ", 10, 6) = '" + year_w + month_w + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[1][1].ToString() + " ASC, "
                                                                    + fieldDB.listInfoField_SAM[2][1].ToString() + " ASC, " + fieldDB.listInfoField_SAM[4][1].ToString() + " DESC";

            // Name-only Columns.Add again gives string columns, so every value below is stored as
            // text.
            dt.Columns.Add("이름");
            dt.Columns.Add("생년");
            dt.Columns.Add("평가구분");
            dt.Columns.Add("치매");
            dt.Columns.Add("평가표작성일");
            dt.Columns.Add("MMSE점수");
            dt.Columns.Add("MMSE실시일");
            dt.Columns.Add("CDR점수");
            dt.Columns.Add("CDR실시일");
            dt.Columns.Add("GDS점수");
            dt.Columns.Add("GDS실시일");

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] availDatArr = GetNoUsedData(tb_SAMData, 1);

                for (int k = 0; k < tb_SAMData.DefaultView.Count; k++)
                {
                    DataRow dataRow = tb_SAMData.DefaultView[k].Row;
                    object[] o = dataRow.ItemArray;

                    if (availDatArr[k] == 1) { continue; }

                    // 문제행동 환자 전체 +치매환자
                    if (o[114].ToString() == "1" || o[211].ToString() == "1")
                    {
                        // There is no else branch here, so rows that fail this gate add nothing.
                        if (o[53].ToString() == "1" && 
                           (o[56].ToString() == "1" || o[59].ToString() == "1"))
                        {
                            bool testsPassed = false;

                            // MMSE-MD
                            if (System.Convert.ToInt32(o[54]) <= 30 && System.Convert.ToInt32(o[54]) >= 0
                                  && o[55].ToString().Length == 8 && System.Convert.ToInt32(o[55]) < System.Convert.ToInt32(o[6]))
                            {
                                string[] sNowDate = GetCheckDate(o[6].ToString());
                                string[] sPreDate = GetCheckDate(o[55].ToString());

                                DateTime dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                                DateTime dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                                TimeSpan span = dNowDate - dPreDate;
                                if (span.Days <= 365)
                                {
                                    // CDR-MD
                                    if (System.Convert.ToInt32(o[57]) <= 50 && System.Convert.ToInt32(o[57]) >= 0
                                        && o[58].ToString().Length == 8 && System.Convert.ToInt32(o[58]) < System.Convert.ToInt32(o[6]))
                                    {
                                        sNowDate = GetCheckDate(o[6].ToString());
                                        sPreDate = GetCheckDate(o[58].ToString());

                                        dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                                        dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                                        span = dNowDate - dPreDate;
                                        if (span.Days <= 365)
                                        {
                                            testsPassed = true;
                                        }
                                    }
                                    // GDS-MD
                                    if (!testsPassed && System.Convert.ToInt32(o[60]) <= 7 && System.Convert.ToInt32(o[60]) >= 1
                                        && o[61].ToString().Length == 8 && System.Convert.ToInt32(o[61]) < System.Convert.ToInt32(o[6]))
                                    {
                                        sNowDate = GetCheckDate(o[6].ToString());
                                        sPreDate = GetCheckDate(o[61].ToString());

                                        dNowDate = System.Convert.ToDateTime(sNowDate[0] + "-" + sNowDate[1] + "-" + sNowDate[2]);
                                        dPreDate = System.Convert.ToDateTime(sPreDate[0] + "-" + sPreDate[1] + "-" + sPreDate[2]);
                                        span = dNowDate - dPreDate;
                                        if (span.Days <= 365)
                                        {
                                            testsPassed = true;
                                        }
                                    }
                                }
                            }

                            if (testsPassed)
                            {
                                #region ### 화면데이터 표출
                                lsName.Add(o[1].ToString().Trim());
                                // Same six-character 생년 rule as the catheter table: a field 2
                                // shorter than six characters makes Substring throw.
                                lsDob.Add(o[2].ToString().Substring(0, 6));

                                #region ### 평가구분 ###
                                switch (System.Convert.ToInt32(o[5]))
                                {
                                    case 1:
                                        lsEstimateCat.Add("입원평가");
                                        break;
                                    case 2:
                                        lsEstimateCat.Add("계속입원평가");
                                        break;
                                    case 3:
                                        lsEstimateCat.Add("이전환자평가표적용");
                                        break;
                                }
                                #endregion
                                #region ### 치매 ###
                                // Field 114 alone sets the 치매 column, so a row admitted only
                                // through field 211, with field 114 at 0, shows 아님.
                                switch (System.Convert.ToInt32(o[114]))
                                {
                                    case 0:
                                        lsdem.Add("아님");
                                        break;
                                    case 1:
                                        lsdem.Add("치매");
                                        break;
                                }
                                #endregion
                                // The remaining columns copy raw field text through the lists they
                                // are added to here: 평가표작성일 gets field 6, MMSE점수 field 54, MMSE실시일
                                // field 55, CDR점수 the GetCDRValue result for field 57, CDR실시일
                                // field 58, GDS점수 field 60 and GDS실시일 field 61.
                                lsMMSEdt.Add(o[6].ToString());
                                lsMMSEscore.Add(o[54].ToString());
                                lsMMSEdate.Add(o[55].ToString());
                                // GetCDRValue receives field 57 as text; it is the only value in
                                // this row passed through a helper before display.
                                lsCDRdt.Add(GetCDRValue(o[57].ToString()));
                                lsCDRscore.Add(o[58].ToString());
                                lsCDRdate.Add(o[60].ToString());
                                lsGDSdt.Add(o[61].ToString());

                                DataRow objTableRow = dt.NewRow();
                                // Every list gains an entry for each passing row, except
                                // lsEstimateCat and lsdem, which depend on their switch matching a
                                // case; the last-entry reads give the current row's value only
                                // when those switches matched.
                                objTableRow["이름"] = lsName[lsName.Count - 1];
                                objTableRow["생년"] = lsDob[lsDob.Count - 1];
                                objTableRow["평가구분"] = lsEstimateCat[lsEstimateCat.Count - 1];
                                objTableRow["치매"] = lsdem[lsdem.Count - 1];
                                objTableRow["평가표작성일"] = lsMMSEdt[lsMMSEdt.Count - 1];
                                objTableRow["MMSE점수"] = lsMMSEscore[lsMMSEscore.Count - 1];
                                objTableRow["MMSE실시일"] = lsMMSEdate[lsMMSEdate.Count - 1];
                                objTableRow["CDR점수"] = lsCDRdt[lsCDRdt.Count - 1];
                                objTableRow["CDR실시일"] = lsCDRscore[lsCDRscore.Count - 1];
                                objTableRow["GDS점수"] = lsCDRdate[lsCDRdate.Count - 1];
                                objTableRow["GDS실시일"] = lsGDSdt[lsGDSdt.Count - 1];
                                dt.Rows.Add(objTableRow);
                                #endregion
                            }
                        }
                    }
                }
            }
            #endregion

            // The table is new on each call, and tb_SAMData's view keeps this method's filter and
            // sort afterwards.
            return dt;
        }
        #endregion

    }
}
