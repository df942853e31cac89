/*
 * Builds a report table for one year and month from the shared tb_SAMData table. It sets a filter
 * and a sort on that table's DefaultView, then walks the view in order. It drops the positions
 * flagged in the array from GetNoUsedData and keeps records that meet the first of four ordered
 * conditions and pass two field checks. Each kept record's coded fields are turned into text
 * labels and added to per-field lists. PadHighCareLists then brings those lists to a shared
 * length, so the row for the record can be built from the last entry of each list. The filter and
 * sort stay on tb_SAMData.DefaultView after the call returns.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Takes the year and month as text, each parsed with Convert.ToInt32. Returns a new table
        /// with one row per kept record, in the order of the sorted, filtered view. It reads
        /// tb_SAMData, fieldDB and GetNoUsedData from the rest of the class. Because it changes the
        /// DefaultView of tb_SAMData rather than a copy, other code reading that view afterwards
        /// sees only this month's records, in this order.
        /// </summary>
        public DataTable ProprietyEstimate_highureDetail(string _year, string _month)
        {
            // Columns are added by name only, so each one holds text. The integer counts put into
            // 압박궤양3단계 and 압박궤양4단계 are stored as their digits, for example 2 as "2".
            DataTable _DT = new DataTable();
            // Counts the records kept so far. It is raised once per row added, so after each row
            // it equals _DT.Rows.Count. It is also the length PadHighCareLists brings the label
            // lists up to.
            int i = 0;
            // _name and _age get an entry for every kept record with no switch in between, so they
            // never fall short and are not passed to PadHighCareLists. Like every list here, they
            // keep all earlier records' entries, though each row reads only the last one.
            List<string> _name = new List<string>();
            List<string> _age = new List<string>();
            // Filled from field 5 of the record, while _coma is filled from field 33. The list
            // names below mostly do not match the fields they read, so check the switch, not the
            // name, before changing one.
            List<string> _DivisionEstimate = new List<string>();
            List<string> _coma = new List<string>();
            // _68, _69, _70 and _71 read fields 62, 63, 64 and 65 in that order.
            List<string> _68 = new List<string>();
            List<string> _69 = new List<string>();
            List<string> _70 = new List<string>();
            List<string> _71 = new List<string>();
            // _73 reads field 66, and _74 through _78 read fields 67 through 71, one field each in
            // order.
            List<string> _73 = new List<string>();
            List<string> _74 = new List<string>();
            List<string> _75 = new List<string>();
            List<string> _76 = new List<string>();
            List<string> _77 = new List<string>();
            List<string> _78 = new List<string>();
            // _79 reads field 73, the same field whose text "3" selects the first block below.
            List<string> _79 = new List<string>();
            // _97, _96 and _102 read the fields of the same numbers, which are also the fields
            // tested to choose the fourth block.
            List<string> _97 = new List<string>();
            List<string> _96 = new List<string>();
            List<string> _102 = new List<string>();
            // Kept as integers, so they cannot go through PadHighCareLists, which takes only
            // string lists. Each kept record adds to both without a switch, so they never fall
            // short.
            List<int> _161 = new List<int>();
            List<int> _162 = new List<int>();
            // Reads field 81. Every kept record has text "1" there, so this list only ever gets
            // the label whose case value is 1, or an empty label from padding.
            List<string> _81_81 = new List<string>();
            // Parsing and then formatting with "0###" pads to at least four digits: "2023" stays
            // "2023" and "99" becomes "0099". A non-numeric year throws FormatException, and null
            // text parses to 0, giving "0000". A five-digit year such as 12345 keeps all five
            // digits, so the seven-character key can never equal the six-character slice in the
            // filter.
            string mYear = Convert.ToInt32(_year).ToString("0###");
            // "0#" pads to two digits, so "3" becomes "03" and "12" stays "12". There is no range
            // check: "13" gives "13", and with year "2023" the key becomes "202313".
            string mMonth = Convert.ToInt32(_month).ToString("0#");

            // Keeps rows where characters 10 through 15 of the column named by
            // fieldDB.listInfoField_SAM[215][1] equal the year followed by the month. The
            // expression Substring counts from 1. Example: year "2023" and month "3" make the
            // expression end in = '202303'.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + mYear + mMonth + "'";
            // Sorts by the same column ascending, then by the columns at entries 1 and 2
            // ascending, then by the one at entry 4 descending. Output rows follow this order.
            // _noused below is read by position in this sorted, filtered view, so the filter and
            // sort must be set before the loop starts.
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";

            // Twenty-one columns are added here, and each of the four row-building blocks below
            // writes every one of them by name. Renaming a column here means renaming it in all
            // four blocks.
            _DT.Columns.Add("이름");
            _DT.Columns.Add("생년");
            _DT.Columns.Add("평가구분");
            _DT.Columns.Add("혼수");
            _DT.Columns.Add("옷벗고입기");
            _DT.Columns.Add("세수하기");
            _DT.Columns.Add("양치질하기");
            _DT.Columns.Add("목욕하기");
            _DT.Columns.Add("식사하기");
            _DT.Columns.Add("체위변경하기");
            _DT.Columns.Add("일어나앉기");
            _DT.Columns.Add("옮겨앉기");
            _DT.Columns.Add("방밖으로나오기");
            _DT.Columns.Add("화장실사용하기");
            _DT.Columns.Add("대변조절");
            _DT.Columns.Add("사지마비");
            _DT.Columns.Add("하지마비");
            _DT.Columns.Add("척수손상");
            _DT.Columns.Add("압박궤양3단계");
            _DT.Columns.Add("압박궤양4단계");
            _DT.Columns.Add("유치도뇨관삽입");
            
            // With no rows in the view, GetNoUsedData is not called and the table comes back with
            // its 21 columns and no rows.
            if (tb_SAMData.DefaultView.Count > 0)
            {
                // _noused is indexed by j, the position in the view, so it must hold at least
                // DefaultView.Count entries in view order. A shorter array throws
                // IndexOutOfRangeException. An entry of 1 drops the record at that position.
                int[] _noused = GetNoUsedData(tb_SAMData,1);
                // Each pass looks at one record and either drops it with continue or adds exactly
                // one row. A record that meets none of the four conditions below is passed over
                // with no entry anywhere.
                for (int j = 0; j < tb_SAMData.DefaultView.Count; j++)
                {
                    // ItemArray returns a new array of the row's values, and every later test
                    // reads fields by their ordinal position in it, so the table's column order
                    // matters. The highest index read is 162, so the table needs at least 163
                    // columns.
                    DataRow _dr = tb_SAMData.DefaultView[j].Row;
                    object[] _do = _dr.ItemArray;
                    // This check runs before any list is touched, so a dropped record leaves no
                    // partial entries and i stays in step with the lists.
                    if (_noused[j] == 1) continue;
                    // The four conditions are tried in order and the first one met wins. A record
                    // meeting several, say field 73 text "3" and field 161 at 2, goes through this
                    // first block only and produces one row. The test compares text, so only the
                    // exact string "3" selects this block.
                    if (_do[73].ToString() == "3")
                    {
                        // Records whose field 5 text is exactly "1" are dropped before anything is
                        // added, so the field 5 switch below never gets that text. Because the
                        // block is already chosen, continue ends the record here rather than
                        // trying the later blocks.
                        if (_do[5].ToString() == "1") continue;
                        
                        // Only records whose field 81 text is exactly "1" go on. This test and the
                        // one above run in all four blocks, so every row in the result comes from
                        // a record with field 81 text "1" and field 5 text other than "1".
                        if (_do[81].ToString() != "1") continue;

                        // The name is trimmed of surrounding white space before it is stored.
                        _name.Add(_do[1].ToString().Trim());
                        // Takes the first six characters of field 2. Text shorter than six
                        // characters throws ArgumentOutOfRangeException and ends the whole call.
                        _age.Add(_do[2].ToString().Substring(0,6));
                        // Maps the number in field 5 to one of three labels. A value that cannot
                        // be read as a number throws. A number matching none of the cases adds
                        // nothing, and padding later gives this record an empty label.
                        switch (Convert.ToInt32(_do[5]))
                        {
                            case (int)G.Scope.입원평가:
                                _DivisionEstimate.Add("입원평가");
                                break;
                            case (int)G.Scope.계속입원평가:
                                _DivisionEstimate.Add("계속입원평가");
                                break;
                            case (int)G.Scope.이전환자평가표적용:
                                _DivisionEstimate.Add("이전환자평가표적용");
                                break;
                        }

                        // Field 33 gets one of two labels, and any other number adds nothing.
                        // Example: for the third kept record with field 33 outside both cases,
                        // _coma holds 2 entries, padding adds "" as the third, and 혼수 is empty in
                        // that row.
                        switch (Convert.ToInt32(_do[33]))
                        {
                            case (int)G.REHA.혼수.아님:
                                _coma.Add("아님");
                                break;
                            case (int)G.REHA.혼수.혼수:
                                _coma.Add("혼수");
                                break;
                        }
                        // Fields 62 through 71 each go through the same six-case mapping, one
                        // switch and one list per field. A value that hits no case leaves its list
                        // one entry short until padding fills it.
                        switch (Convert.ToInt32(_do[62]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _68.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _68.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _68.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _68.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _68.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _68.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[63]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _69.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _69.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _69.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _69.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _69.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _69.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[64]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _70.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _70.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _70.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _70.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _70.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _70.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[65]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _71.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _71.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _71.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _71.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _71.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _71.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[66]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _73.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _73.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _73.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _73.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _73.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _73.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[67]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _74.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _74.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _74.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _74.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _74.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _74.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[68]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _75.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _75.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _75.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _75.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _75.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _75.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[69]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _76.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _76.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _76.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _76.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _76.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _76.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[70]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _77.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _77.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _77.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _77.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _77.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _77.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[71]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _78.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _78.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _78.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _78.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _78.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _78.Add("행위 발생안함");
                                break;
                        }
                        // In this block field 73 text is "3", so the converted value is 3 and the
                        // label added is whichever case equals 3. If no case does, the 대변조절 column
                        // gets an empty label.
                        switch (Convert.ToInt32(_do[73]))
                        {
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절할수있음:
                                _79.Add("조절할 수 있음");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.가끔실금함:
                                _79.Add("가끔 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.자주실금함:
                                _79.Add("자주 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절못함:
                                _79.Add("조절 못함");
                                break;
                        }
                        // Field 81 text is "1" in every kept record, so this switch only ever
                        // receives 1.
                        switch (Convert.ToInt32(_do[81]))
                        {
                            case (int)G.REHA.UCO.점수.안함:
                                _81_81.Add("안함");
                                break;
                            case (int)G.REHA.UCO.점수.삽입:
                                _81_81.Add("삽입");
                                break;
                        }
                        // Fields 97, 96 and 102 each have two cases. In this block they can hold
                        // any value, because this block is chosen on field 73 alone.
                        switch (Convert.ToInt32(_do[97]))
                        {
                            case (int)G.REHA.Pain.마비.사지.아님:
                                _97.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.사지.마비:
                                _97.Add("사지마비");
                                    break;
                        }
                        switch (Convert.ToInt32(_do[96]))
                        {
                            case (int)G.REHA.Pain.마비.하지.아님:
                                _96.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.하지.마비:
                                _96.Add("하지마비");
                                break;
                        }
                        switch (Convert.ToInt32(_do[102]))
                        {
                            case (int)G.REHA.Pain.마비.손상.아님:
                                _102.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.손상.손상:
                                _102.Add("척수손상");
                                break;
                        }
                        // Parsed from text, so a database null, whose text is empty, throws
                        // FormatException here and ends the whole call instead of giving 0.
                        _161.Add(Convert.ToInt32(_do[161].ToString()));
                        _162.Add(Convert.ToInt32(_do[162].ToString()));
                        // The count is raised before padding so that it includes this record. For
                        // the first kept record, i becomes 1 and every list is brought to one
                        // entry.
                        i++;
                        PadHighCareLists(i, _DivisionEstimate, _coma, _68, _69, _70, _71, _73, _74, _75, _76, _77, _78, _79, _81_81, _97, _96, _102);
                        // The row takes the last entry of each list. A switch that adds nothing
                        // for this record leaves its list short, and the call above fills it with
                        // an empty label, so the last entry belongs to this record.
                        DataRow _DataR = _DT.NewRow();
                        _DataR["이름"] = _name[_name.Count - 1];
                        _DataR["생년"] = _age[_age.Count - 1];
                        _DataR["평가구분"] = _DivisionEstimate[_DivisionEstimate.Count - 1];
                        _DataR["혼수"] = _coma[_coma.Count - 1];
                        _DataR["옷벗고입기"] = _68[_68.Count - 1];
                        _DataR["세수하기"] = _69[_69.Count - 1];
                        _DataR["양치질하기"] = _70[_70.Count - 1];
                        _DataR["목욕하기"] = _71[_71.Count - 1];
                        _DataR["식사하기"] = _73[_73.Count - 1];
                        _DataR["체위변경하기"] = _74[_74.Count - 1];
                        _DataR["일어나앉기"] = _75[_75.Count - 1];
                        _DataR["옮겨앉기"] = _76[_76.Count - 1];
                        _DataR["방밖으로나오기"] = _77[_77.Count - 1];
                        _DataR["화장실사용하기"] = _78[_78.Count - 1];
                        _DataR["대변조절"] = _79[_79.Count - 1];
                        _DataR["사지마비"] = _97[_97.Count - 1];
                        _DataR["하지마비"] = _96[_96.Count - 1];
                        _DataR["척수손상"] = _102[_102.Count - 1];
                        // The integer is written into a text column and stored as its digits.
                        _DataR["압박궤양3단계"] = _161[_161.Count - 1];
                        _DataR["압박궤양4단계"] = _162[_162.Count - 1];
                        _DataR["유치도뇨관삽입"] = _81_81[_81_81.Count - 1];
                        // Rows are added in view order, one per kept record, so the table's row
                        // count keeps matching i.
                        _DT.Rows.Add(_DataR);
                    }
                    else if (Convert.ToInt32(_do[161]) >= 1 || Convert.ToInt32(_do[162]) >= 1)
                    {

                        // This block is reached only when field 73 text is not "3" and field 161
                        // or 162 is 1 or more; for example, 161 at 0 and 162 at 2 qualifies. Its
                        // condition reads those fields with Convert.ToInt32 on the object, while
                        // the body below parses their text.
                        if (_do[5].ToString() == "1") continue;
                        
                        // Runs after this block's condition has already been met. A record that
                        // qualifies here but lacks field 81 text "1" is dropped and is never tried
                        // against the third or fourth condition.
                        if (_do[81].ToString() != "1") continue;

                        // From here to the row add, this block repeats the first block's steps:
                        // two unconditional adds, the label switches, the two integer adds, the
                        // count, padding and the row. A change to a label or column must be made
                        // in all four blocks to keep the rows alike.
                        _name.Add(_do[1].ToString().Trim());
                        _age.Add(_do[2].ToString().Substring(0, 6));
                        // Field 5 is never text "1" here either, since the drop test above runs
                        // first.
                        switch (Convert.ToInt32(_do[5]))
                        {
                            case (int)G.Scope.입원평가:
                                _DivisionEstimate.Add("입원평가");
                                break;
                            case (int)G.Scope.계속입원평가:
                                _DivisionEstimate.Add("계속입원평가");
                                break;
                            case (int)G.Scope.이전환자평가표적용:
                                _DivisionEstimate.Add("이전환자평가표적용");
                                break;
                        }

                        // Unlike the third block, this one does not test field 33, so 혼수 can carry
                        // either label here or be empty.
                        switch (Convert.ToInt32(_do[33]))
                        {
                            case (int)G.REHA.혼수.아님:
                                _coma.Add("아님");
                                break;
                            case (int)G.REHA.혼수.혼수:
                                _coma.Add("혼수");
                                break;
                        }
                        switch (Convert.ToInt32(_do[62]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _68.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _68.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _68.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _68.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _68.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _68.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[63]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _69.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _69.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _69.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _69.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _69.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _69.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[64]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _70.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _70.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _70.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _70.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _70.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _70.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[65]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _71.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _71.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _71.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _71.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _71.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _71.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[66]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _73.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _73.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _73.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _73.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _73.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _73.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[67]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _74.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _74.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _74.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _74.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _74.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _74.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[68]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _75.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _75.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _75.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _75.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _75.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _75.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[69]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _76.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _76.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _76.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _76.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _76.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _76.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[70]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _77.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _77.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _77.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _77.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _77.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _77.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[71]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _78.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _78.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _78.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _78.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _78.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _78.Add("행위 발생안함");
                                break;
                        }
                        // Field 73 is not "3" in this block, since that value was taken by the
                        // first block. The label here comes from whichever case its number
                        // matches, and an unmatched value leaves 대변조절 empty.
                        switch (Convert.ToInt32(_do[73]))
                        {
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절할수있음:
                                _79.Add("조절할 수 있음");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.가끔실금함:
                                _79.Add("가끔 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.자주실금함:
                                _79.Add("자주 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절못함:
                                _79.Add("조절 못함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[81]))
                        {
                            case (int)G.REHA.UCO.점수.안함:
                                _81_81.Add("안함");
                                break;
                            case (int)G.REHA.UCO.점수.삽입:
                                _81_81.Add("삽입");
                                break;
                        }
                        switch (Convert.ToInt32(_do[97]))
                        {
                            case (int)G.REHA.Pain.마비.사지.아님:
                                _97.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.사지.마비:
                                _97.Add("사지마비");
                                    break;
                        }
                        switch (Convert.ToInt32(_do[96]))
                        {
                            case (int)G.REHA.Pain.마비.하지.아님:
                                _96.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.하지.마비:
                                _96.Add("하지마비");
                                break;
                        }
                        switch (Convert.ToInt32(_do[102]))
                        {
                            case (int)G.REHA.Pain.마비.손상.아님:
                                _102.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.손상.손상:
                                _102.Add("척수손상");
                                break;
                        }
                        // This block needs field 161 or 162 at 1 or more, so every row it adds has
                        // a nonzero value in 압박궤양3단계 or 압박궤양4단계, for example 0 and 2.
                        _161.Add(Convert.ToInt32(_do[161].ToString()));
                        _162.Add(Convert.ToInt32(_do[162].ToString()));
                        i++;
                        // All 17 string lists are passed, so after this call each one ends at
                        // exactly i entries, matching _name and _age.
                        PadHighCareLists(i, _DivisionEstimate, _coma, _68, _69, _70, _71, _73, _74, _75, _76, _77, _78, _79, _81_81, _97, _96, _102);
                        // NewRow gives a row shaped by the 21 columns, but the row joins the table
                        // only at Rows.Add below.
                        DataRow _DataR = _DT.NewRow();
                        _DataR["이름"] = _name[_name.Count - 1];
                        _DataR["생년"] = _age[_age.Count - 1];
                        _DataR["평가구분"] = _DivisionEstimate[_DivisionEstimate.Count - 1];
                        _DataR["혼수"] = _coma[_coma.Count - 1];
                        _DataR["옷벗고입기"] = _68[_68.Count - 1];
                        _DataR["세수하기"] = _69[_69.Count - 1];
                        _DataR["양치질하기"] = _70[_70.Count - 1];
                        _DataR["목욕하기"] = _71[_71.Count - 1];
                        _DataR["식사하기"] = _73[_73.Count - 1];
                        _DataR["체위변경하기"] = _74[_74.Count - 1];
                        _DataR["일어나앉기"] = _75[_75.Count - 1];
                        _DataR["옮겨앉기"] = _76[_76.Count - 1];
                        _DataR["방밖으로나오기"] = _77[_77.Count - 1];
                        _DataR["화장실사용하기"] = _78[_78.Count - 1];
                        _DataR["대변조절"] = _79[_79.Count - 1];
                        _DataR["사지마비"] = _97[_97.Count - 1];
                        _DataR["하지마비"] = _96[_96.Count - 1];
                        _DataR["척수손상"] = _102[_102.Count - 1];
                        _DataR["압박궤양3단계"] = _161[_161.Count - 1];
                        _DataR["압박궤양4단계"] = _162[_162.Count - 1];
                        _DataR["유치도뇨관삽입"] = _81_81[_81_81.Count - 1];
                        _DT.Rows.Add(_DataR);
                    }
                    else if(_do[33].ToString()=="1" 
                            && Convert.ToInt32(_do[62]) >= 4 && Convert.ToInt32(_do[63]) >= 4 && Convert.ToInt32(_do[64]) >= 4 && Convert.ToInt32(_do[65]) >= 4 && Convert.ToInt32(_do[66]) >= 4 && Convert.ToInt32(_do[67]) >= 4 && Convert.ToInt32(_do[68]) >= 4 && Convert.ToInt32(_do[69]) >= 4 && Convert.ToInt32(_do[70]) >= 4 && Convert.ToInt32(_do[71]) >= 4)
                    { //혼수상태면

                        //환자평과차수 구분이 '입원평가' 가 아니면
                        if (_do[5].ToString() == "1") continue;
                        
                        // The third block needs field 33 text "1" and all ten of fields 62 through
                        // 71 at 4 or more. One of them at 3, for example, sends the record on to
                        // the fourth block's test. It is reached only when field 73 is not "3" and
                        // both fields 161 and 162 are below 1.
                        if (_do[81].ToString() != "1") continue;

                        _name.Add(_do[1].ToString().Trim());
                        _age.Add(_do[2].ToString().Substring(0, 6));
                        switch (Convert.ToInt32(_do[5]))
                        {
                            case (int)G.Scope.입원평가:
                                _DivisionEstimate.Add("입원평가");
                                break;
                            case (int)G.Scope.계속입원평가:
                                _DivisionEstimate.Add("계속입원평가");
                                break;
                            case (int)G.Scope.이전환자평가표적용:
                                _DivisionEstimate.Add("이전환자평가표적용");
                                break;
                        }

                        // Field 33 text is "1" here, so the converted value is 1. 혼수 gets the
                        // label whose case equals 1, or stays empty if neither case is 1.
                        switch (Convert.ToInt32(_do[33]))
                        {
                            case (int)G.REHA.혼수.아님:
                                _coma.Add("아님");
                                break;
                            case (int)G.REHA.혼수.혼수:
                                _coma.Add("혼수");
                                break;
                        }
                        // Each of fields 62 through 71 is at least 4 in this block, so only cases
                        // whose values are 4 or more can match in these ten switches. A value
                        // above every case leaves that column empty.
                        switch (Convert.ToInt32(_do[62]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _68.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _68.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _68.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _68.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _68.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _68.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[63]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _69.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _69.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _69.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _69.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _69.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _69.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[64]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _70.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _70.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _70.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _70.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _70.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _70.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[65]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _71.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _71.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _71.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _71.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _71.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _71.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[66]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _73.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _73.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _73.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _73.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _73.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _73.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[67]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _74.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _74.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _74.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _74.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _74.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _74.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[68]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _75.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _75.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _75.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _75.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _75.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _75.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[69]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _76.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _76.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _76.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _76.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _76.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _76.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[70]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _77.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _77.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _77.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _77.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _77.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _77.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[71]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _78.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _78.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _78.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _78.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _78.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _78.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[73]))
                        {
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절할수있음:
                                _79.Add("조절할 수 있음");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.가끔실금함:
                                _79.Add("가끔 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.자주실금함:
                                _79.Add("자주 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절못함:
                                _79.Add("조절 못함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[81]))
                        {
                            case (int)G.REHA.UCO.점수.안함:
                                _81_81.Add("안함");
                                break;
                            case (int)G.REHA.UCO.점수.삽입:
                                _81_81.Add("삽입");
                                break;
                        }
                        switch (Convert.ToInt32(_do[97]))
                        {
                            case (int)G.REHA.Pain.마비.사지.아님:
                                _97.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.사지.마비:
                                _97.Add("사지마비");
                                    break;
                        }
                        switch (Convert.ToInt32(_do[96]))
                        {
                            case (int)G.REHA.Pain.마비.하지.아님:
                                _96.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.하지.마비:
                                _96.Add("하지마비");
                                break;
                        }
                        switch (Convert.ToInt32(_do[102]))
                        {
                            case (int)G.REHA.Pain.마비.손상.아님:
                                _102.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.손상.손상:
                                _102.Add("척수손상");
                                break;
                        }
                        // Both values are below 1 in this block, since a value of 1 or more would
                        // have sent the record to the second block. These columns therefore hold 0
                        // or a negative number here.
                        _161.Add(Convert.ToInt32(_do[161].ToString()));
                        _162.Add(Convert.ToInt32(_do[162].ToString()));
                        i++;
                        // i counts rows from all four blocks together, so padding here fills lists
                        // to the same shared length, whichever blocks earlier rows came from.
                        PadHighCareLists(i, _DivisionEstimate, _coma, _68, _69, _70, _71, _73, _74, _75, _76, _77, _78, _79, _81_81, _97, _96, _102);
                        DataRow _DataR = _DT.NewRow();
                        _DataR["이름"] = _name[_name.Count - 1];
                        _DataR["생년"] = _age[_age.Count - 1];
                        _DataR["평가구분"] = _DivisionEstimate[_DivisionEstimate.Count - 1];
                        _DataR["혼수"] = _coma[_coma.Count - 1];
                        _DataR["옷벗고입기"] = _68[_68.Count - 1];
                        _DataR["세수하기"] = _69[_69.Count - 1];
                        _DataR["양치질하기"] = _70[_70.Count - 1];
                        _DataR["목욕하기"] = _71[_71.Count - 1];
                        _DataR["식사하기"] = _73[_73.Count - 1];
                        _DataR["체위변경하기"] = _74[_74.Count - 1];
                        _DataR["일어나앉기"] = _75[_75.Count - 1];
                        _DataR["옮겨앉기"] = _76[_76.Count - 1];
                        _DataR["방밖으로나오기"] = _77[_77.Count - 1];
                        _DataR["화장실사용하기"] = _78[_78.Count - 1];
                        _DataR["대변조절"] = _79[_79.Count - 1];
                        _DataR["사지마비"] = _97[_97.Count - 1];
                        _DataR["하지마비"] = _96[_96.Count - 1];
                        _DataR["척수손상"] = _102[_102.Count - 1];
                        _DataR["압박궤양3단계"] = _161[_161.Count - 1];
                        _DataR["압박궤양4단계"] = _162[_162.Count - 1];
                        _DataR["유치도뇨관삽입"] = _81_81[_81_81.Count - 1];
                        _DT.Rows.Add(_DataR);
                    }
                    else if (_do[97].ToString() == "1" 
                                || _do[96].ToString() == "1" 
                                || _do[102].ToString() == "1")
                    { //마비환자면
                        // The fourth block takes records where the text of field 97, 96 or 102 is
                        // exactly "1", and only when none of the three earlier conditions held. A
                        // record failing this test as well gets no row.
                        if (_do[5].ToString() == "1") continue;
                        
                        if (_do[81].ToString() != "1") continue;

                        _name.Add(_do[1].ToString().Trim());
                        _age.Add(_do[2].ToString().Substring(0, 6));
                        switch (Convert.ToInt32(_do[5]))
                        {
                            case (int)G.Scope.입원평가:
                                _DivisionEstimate.Add("입원평가");
                                break;
                            case (int)G.Scope.계속입원평가:
                                _DivisionEstimate.Add("계속입원평가");
                                break;
                            case (int)G.Scope.이전환자평가표적용:
                                _DivisionEstimate.Add("이전환자평가표적용");
                                break;
                        }

                        // Field 33 is unrestricted here. A record with field 33 text "1" can land
                        // in this block when one of fields 62 through 71 is below 4.
                        switch (Convert.ToInt32(_do[33]))
                        {
                            case (int)G.REHA.혼수.아님:
                                _coma.Add("아님");
                                break;
                            case (int)G.REHA.혼수.혼수:
                                _coma.Add("혼수");
                                break;
                        }
                        switch (Convert.ToInt32(_do[62]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _68.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _68.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _68.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _68.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _68.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _68.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[63]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _69.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _69.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _69.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _69.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _69.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _69.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[64]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _70.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _70.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _70.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _70.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _70.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _70.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[65]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _71.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _71.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _71.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _71.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _71.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _71.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[66]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _73.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _73.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _73.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _73.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _73.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _73.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[67]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _74.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _74.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _74.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _74.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _74.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _74.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[68]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _75.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _75.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _75.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _75.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _75.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _75.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[69]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _76.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _76.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _76.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _76.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _76.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _76.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[70]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _77.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _77.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _77.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _77.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _77.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _77.Add("행위 발생안함");
                                break;
                        }
                        switch (Convert.ToInt32(_do[71]))
                        {
                            case (int)G.REHA.OptionSAM.점수.완전자립:
                                _78.Add("완전 자립");
                                break;
                            case (int)G.REHA.OptionSAM.점수.감독필요:
                                _78.Add("감독 필요");
                                break;
                            case (int)G.REHA.OptionSAM.점수.약간의도움:
                                _78.Add("약간의 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.상당한도움:
                                _78.Add("상당한 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.전적인도움:
                                _78.Add("전적인 도움");
                                break;
                            case (int)G.REHA.OptionSAM.점수.행위발생안함:
                                _78.Add("행위 발생안함");
                                break;
                        }
                        // Field 73 is not "3" here either, as that value was taken by the first
                        // block.
                        switch (Convert.ToInt32(_do[73]))
                        {
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절할수있음:
                                _79.Add("조절할 수 있음");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.가끔실금함:
                                _79.Add("가끔 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.자주실금함:
                                _79.Add("자주 실금함");
                                break;
                            case (int)G.REHA.OptionSAM.조절기능.점수.조절못함:
                                _79.Add("조절 못함");
                                break;
                        }
                        // As in every block, field 81 arrives as 1, so the 유치도뇨관삽입 column carries
                        // the same text in every row of the table.
                        switch (Convert.ToInt32(_do[81]))
                        {
                            case (int)G.REHA.UCO.점수.안함:
                                _81_81.Add("안함");
                                break;
                            case (int)G.REHA.UCO.점수.삽입:
                                _81_81.Add("삽입");
                                break;
                        }
                        // At least one of fields 97, 96 and 102 has text "1" in this block, so at
                        // least one of these three switches gets the value 1. Which label that
                        // produces depends on the case values.
                        switch (Convert.ToInt32(_do[97]))
                        {
                            case (int)G.REHA.Pain.마비.사지.아님:
                                _97.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.사지.마비:
                                _97.Add("사지마비");
                                    break;
                        }
                        switch (Convert.ToInt32(_do[96]))
                        {
                            case (int)G.REHA.Pain.마비.하지.아님:
                                _96.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.하지.마비:
                                _96.Add("하지마비");
                                break;
                        }
                        switch (Convert.ToInt32(_do[102]))
                        {
                            case (int)G.REHA.Pain.마비.손상.아님:
                                _102.Add("아님");
                                break;
                            case (int)G.REHA.Pain.마비.손상.손상:
                                _102.Add("척수손상");
                                break;
                        }
                        // Both are below 1 here, as in the third block, because otherwise the
                        // second block would have taken the record.
                        _161.Add(Convert.ToInt32(_do[161].ToString()));
                        _162.Add(Convert.ToInt32(_do[162].ToString()));
                        i++;
                        PadHighCareLists(i, _DivisionEstimate, _coma, _68, _69, _70, _71, _73, _74, _75, _76, _77, _78, _79, _81_81, _97, _96, _102);
                        DataRow _DataR = _DT.NewRow();
                        _DataR["이름"] = _name[_name.Count - 1];
                        _DataR["생년"] = _age[_age.Count - 1];
                        _DataR["평가구분"] = _DivisionEstimate[_DivisionEstimate.Count - 1];
                        _DataR["혼수"] = _coma[_coma.Count - 1];
                        _DataR["옷벗고입기"] = _68[_68.Count - 1];
                        _DataR["세수하기"] = _69[_69.Count - 1];
                        _DataR["양치질하기"] = _70[_70.Count - 1];
                        _DataR["목욕하기"] = _71[_71.Count - 1];
                        _DataR["식사하기"] = _73[_73.Count - 1];
                        _DataR["체위변경하기"] = _74[_74.Count - 1];
                        _DataR["일어나앉기"] = _75[_75.Count - 1];
                        _DataR["옮겨앉기"] = _76[_76.Count - 1];
                        _DataR["방밖으로나오기"] = _77[_77.Count - 1];
                        _DataR["화장실사용하기"] = _78[_78.Count - 1];
                        _DataR["대변조절"] = _79[_79.Count - 1];
                        _DataR["사지마비"] = _97[_97.Count - 1];
                        _DataR["하지마비"] = _96[_96.Count - 1];
                        _DataR["척수손상"] = _102[_102.Count - 1];
                        _DataR["압박궤양3단계"] = _161[_161.Count - 1];
                        _DataR["압박궤양4단계"] = _162[_162.Count - 1];
                        _DataR["유치도뇨관삽입"] = _81_81[_81_81.Count - 1];
                        // After this add, control returns to the loop for the next view position.
                        // No other work is done per record.
                        _DT.Rows.Add(_DataR);
                    }
                }
            }
            // The lists are local and are discarded here. Only the table leaves the method, with
            // one row per kept record and 21 text columns.
            return _DT;
        }

        /// <summary>
        /// Appends empty strings to each list passed until it has n entries, and leaves a list that
        /// already has n or more as it is. Example: with n = 4 and lists of 4 and 3 entries, the
        /// first is unchanged and the second gets one "" to reach 4. It only lengthens lists, so it
        /// relies on each switch adding at most one entry per record.
        /// </summary>
        private static void PadHighCareLists(int n, params List<string>[] lists)
        {
            // params collects the lists into an array, so a call can pass any number of them; each
            // call above passes 17.
            foreach (List<string> l in lists)
                while (l.Count < n) l.Add("");
        }
    }
}
