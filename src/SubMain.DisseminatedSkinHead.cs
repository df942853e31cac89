/*
 * Builds three report tables of patients by inner-joining the rows of pat_card and pat_cal on the
 * resident key and keeping only pairs whose pat_first_date values match. The shared intSubMain
 * field picks the filter: when it is even, a pair must also have a list of pat_cal condition flags
 * at 0, and each later method also requires the earlier methods' flags to be 0. In that mode a
 * given joined pair can land in at most one of the three tables. When intSubMain is odd, each
 * method tests only its own flag, so one pair can appear in several tables. Each method returns a
 * new DataTable with Korean display headers, filled in patient-name order, with flags and text
 * codes passed through CheckOX, CheckUnknown or Pat_BodyFunctions.
 */
using System;
using System.Data;
using System.Linq;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Returns the pairs whose pat_cal pat_disseminated flag is 1, with the ADL score from
        /// pat_cal and eleven daily-activity text fields from pat_card passed through
        /// Pat_BodyFunctions. The table has the same columns in both branches; only the row filter
        /// differs.
        /// </summary>
        DataTable CheckDisseminated()
        {
            // A fresh table is made on every call, so the caller owns it and repeated calls never
            // add duplicate columns to a shared table.
            var DisseTable = new DataTable();

            // Inner join: a resident key found in two pat_card rows and three pat_cal rows yields
            // six pairs. The pat_first_date test below then drops the pairs from different dates.
            // The (string) casts throw InvalidCastException if a key cell holds DBNull.
            var joinCatDisse = pat_card.AsEnumerable().Join(pat_cal.AsEnumerable(),
                card => (string)card["pat_patient_resident"],
                cal => (string)cal["pat_patient_resident"],
                (card, cal) => new { card, cal });

            // Even intSubMain gives the exclusive filter and odd gives the single-flag filter.
            // With C# remainder, a negative odd value gives -1, which also takes the else branch.
            if (intSubMain % 2 == 0)
            {


                // Every listed pat_cal flag must be exactly 0 and pat_disseminated exactly 1. A
                // flag stored as 2 therefore excludes the pair just as 1 does. Each (Int32) cast
                // unboxes, so a DBNull or a non-Int32 cell throws while the query runs in the
                // foreach, not here.
                var newRecords = (from e in joinCatDisse
                                  where (Int32)e.cal["pat_coma"] == 0 && (Int32)e.cal["pat_cvn"] == 0
                                  && (Int32)e.cal["pat_cpr"] == 0 && (Int32)e.cal["pat_cerebralpalsy"] == 0
                                  && (Int32)e.cal["pat_spine_damaged"] == 0 && (Int32)e.cal["pat_diplegia"] == 0
                                  && (Int32)e.cal["pat_hemiparalysis"] == 0 && (Int32)e.cal["pat_parkinson"] == 0
                                  && (Int32)e.cal["pat_rere_disease"] == 0 && (Int32)e.cal["pat_aids"] == 0
                                  && (Int32)e.cal["pat_disseminated"] == 1 && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      // Values are read from pat_card, except pat_adl, which comes
                                      // from pat_cal. The pat_disseminated shown in the row is
                                      // pat_card's value, while the filter tested pat_cal's.
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_disseminated = (Int32)e.card["pat_disseminated"],
                                      pat_adl = (Int32)e.cal["pat_adl"],
                                      pat_dress_ability = (string)e.card["pat_dress_ability"],
                                      pat_wash_up = (string)e.card["pat_wash_up"],
                                      pat_brush_teeth = (string)e.card["pat_brush_teeth"],
                                      pat_bath = (string)e.card["pat_bath"],
                                      pat_eat = (string)e.card["pat_eat"],
                                      pat_body_position = (string)e.card["pat_body_position"],
                                      pat_stand_sit = (string)e.card["pat_stand_sit"],
                                      pat_move_sit = (string)e.card["pat_move_sit"],
                                      pat_move_out = (string)e.card["pat_move_out"],
                                      pat_use_toilet = (string)e.card["pat_use_toilet"]
                                  });
                // The columns are added before the foreach runs the deferred query, so every row
                // created by NewRow has this schema. An empty result still returns a table with
                // all thirteen columns and zero rows.
                DisseTable.Columns.Add("환자명", typeof(string));
                DisseTable.Columns.Add("다발경화여부", typeof(string));
                DisseTable.Columns.Add("ADL", typeof(int));
                DisseTable.Columns.Add("옷벗고입기", typeof(string));
                DisseTable.Columns.Add("세수하기", typeof(string));
                DisseTable.Columns.Add("양치질하기", typeof(string));
                DisseTable.Columns.Add("목욕하기", typeof(string));
                DisseTable.Columns.Add("식사하기", typeof(string));
                DisseTable.Columns.Add("체위변경하기", typeof(string));
                DisseTable.Columns.Add("일어나앉기", typeof(string));
                DisseTable.Columns.Add("옮겨앉기", typeof(string));
                DisseTable.Columns.Add("방밖으로나오기", typeof(string));
                DisseTable.Columns.Add("화장실사용하기", typeof(string));

                // Enumerating newRecords runs the join, filter and name sort now. Sorting with
                // OrderBy is stable, so pairs with equal names keep their join order.
                foreach (var item in newRecords)
                {
                    var newRow = DisseTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    // The flag goes into a string column as whatever CheckOX returns, not as the
                    // raw integer.
                    newRow["다발경화여부"] = CheckOX(item.pat_disseminated);
                    newRow["ADL"] = item.pat_adl;
                    // Each activity code is converted by Pat_BodyFunctions before storage. A
                    // DBNull code has already failed at the (string) cast in the query.
                    newRow["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);
                    DisseTable.Rows.Add(newRow);
                }

            }
            else
            {
                // Only the disseminated flag and the date match are checked here. A patient with,
                // say, pat_coma = 1 is kept in this branch but dropped in the even branch.
                var newRecords = (from e in joinCatDisse
                                  where (Int32)e.cal["pat_disseminated"] == 1
                                  && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      // Same projection as the even branch, so both branches
                                      // produce identical row contents for the pairs they both
                                      // keep.
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_disseminated = (Int32)e.card["pat_disseminated"],
                                      pat_adl = (Int32)e.cal["pat_adl"],
                                      pat_dress_ability = (string)e.card["pat_dress_ability"],
                                      pat_wash_up = (string)e.card["pat_wash_up"],
                                      pat_brush_teeth = (string)e.card["pat_brush_teeth"],
                                      pat_bath = (string)e.card["pat_bath"],
                                      pat_eat = (string)e.card["pat_eat"],
                                      pat_body_position = (string)e.card["pat_body_position"],
                                      pat_stand_sit = (string)e.card["pat_stand_sit"],
                                      pat_move_sit = (string)e.card["pat_move_sit"],
                                      pat_move_out = (string)e.card["pat_move_out"],
                                      pat_use_toilet = (string)e.card["pat_use_toilet"]
                                  });

                // Same thirteen-column schema as the even branch. The two lists must be edited
                // together, because the foreach below writes to these exact names.
                DisseTable.Columns.Add("환자명", typeof(string));
                DisseTable.Columns.Add("다발경화여부", typeof(string));
                DisseTable.Columns.Add("ADL", typeof(int));
                DisseTable.Columns.Add("옷벗고입기", typeof(string));
                DisseTable.Columns.Add("세수하기", typeof(string));
                DisseTable.Columns.Add("양치질하기", typeof(string));
                DisseTable.Columns.Add("목욕하기", typeof(string));
                DisseTable.Columns.Add("식사하기", typeof(string));
                DisseTable.Columns.Add("체위변경하기", typeof(string));
                DisseTable.Columns.Add("일어나앉기", typeof(string));
                DisseTable.Columns.Add("옮겨앉기", typeof(string));
                DisseTable.Columns.Add("방밖으로나오기", typeof(string));
                DisseTable.Columns.Add("화장실사용하기", typeof(string));

                foreach (var item in newRecords)
                {
                    var newRow = DisseTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["다발경화여부"] = CheckOX(item.pat_disseminated);
                    newRow["ADL"] = item.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);
                    DisseTable.Rows.Add(newRow);
                }
            }
            // Only one branch ran, so the columns were added exactly once.
            return DisseTable;
        }

        /// <summary>
        /// Returns pairs whose pat_cal pat_30ver_skin flag is 1. Each row holds four bedsore and
        /// four ulcer stage counts copied as integers, plus four care flags converted by CheckOX.
        /// </summary>
        DataTable CheckThirdSkin()
        {
            var skinTable = new DataTable();

            // Same resident-key inner join as CheckDisseminated. Duplicated keys multiply pairs
            // until the pat_first_date filter removes the mismatched ones.
            var joinCatSkin = pat_card.AsEnumerable().Join(pat_cal.AsEnumerable(),
                card => (string)card["pat_patient_resident"],
                cal => (string)cal["pat_patient_resident"],
                (card, cal) => new { card, cal });

            // The even branch also requires pat_disseminated to be 0, so a pair already listed by
            // CheckDisseminated in that mode is left out here.
            if (intSubMain % 2 == 0)
            {
                // Ten exclusion flags must be 0, pat_disseminated 0 and pat_30ver_skin 1. For
                // example, a pair with pat_disseminated = 1 and pat_30ver_skin = 1 appears only in
                // the disseminated table when intSubMain is even.
                var newRecords = (from e in joinCatSkin
                                  where (Int32)e.cal["pat_coma"] == 0 && (Int32)e.cal["pat_cvn"] == 0
                                  && (Int32)e.cal["pat_cpr"] == 0 && (Int32)e.cal["pat_cerebralpalsy"] == 0
                                  && (Int32)e.cal["pat_spine_damaged"] == 0 && (Int32)e.cal["pat_diplegia"] == 0
                                  && (Int32)e.cal["pat_hemiparalysis"] == 0 && (Int32)e.cal["pat_parkinson"] == 0
                                  && (Int32)e.cal["pat_rere_disease"] == 0 && (Int32)e.cal["pat_aids"] == 0
                                  && (Int32)e.cal["pat_disseminated"] == 0 && (Int32)e.cal["pat_30ver_skin"] == 1
                                  && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      // All twelve clinical values come from pat_card and are
                                      // unboxed as Int32. A column typed otherwise, or a DBNull
                                      // cell, throws during enumeration.
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_first_bedsore = (Int32)e.card["pat_first_bedsore"],
                                      pat_second_bedsore = (Int32)e.card["pat_second_bedsore"],
                                      pat_third_bedsore = (Int32)e.card["pat_third_bedsore"],
                                      pat_fourth_bedsore = (Int32)e.card["pat_fourth_bedsore"],
                                      pat_first_ulcer = (Int32)e.card["pat_first_ulcer"],
                                      pat_second_ulcer = (Int32)e.card["pat_second_ulcer"],
                                      pat_third_ulcer = (Int32)e.card["pat_third_ulcer"],
                                      pat_fourth_ulcer = (Int32)e.card["pat_fourth_ulcer"],
                                      pat_reduce_press = (Int32)e.card["pat_reduce_press"],
                                      pat_alter_position = (Int32)e.card["pat_alter_position"],
                                      pat_skin_nutriment = (Int32)e.card["pat_skin_nutriment"],
                                      pat_skin_dressing = (Int32)e.card["pat_skin_dressing"]
                                  });
                // The eight stage columns are typed int and take the counts unchanged. The four
                // care columns are strings that receive CheckOX results.
                skinTable.Columns.Add("환자명", typeof(string));
                skinTable.Columns.Add("욕창1단계", typeof(int));
                skinTable.Columns.Add("욕창2단계", typeof(int));
                skinTable.Columns.Add("욕창3단계", typeof(int));
                skinTable.Columns.Add("욕창4단계", typeof(int));
                skinTable.Columns.Add("울혈1단계", typeof(int));
                skinTable.Columns.Add("울혈2단계", typeof(int));
                skinTable.Columns.Add("울혈3단계", typeof(int));
                skinTable.Columns.Add("울혈4단계", typeof(int));
                skinTable.Columns.Add("압박을줄여주는도구", typeof(string));
                skinTable.Columns.Add("체위변경", typeof(string));
                skinTable.Columns.Add("영양공급", typeof(string));
                skinTable.Columns.Add("드레싱", typeof(string));

                // This foreach is what runs the query, so any cast failure surfaces here, after
                // the columns already exist.
                foreach (var item in newRecords)
                {
                    var newRow = skinTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["욕창1단계"] = item.pat_first_bedsore;
                    newRow["욕창2단계"] = item.pat_second_bedsore;
                    newRow["욕창3단계"] = item.pat_third_bedsore;
                    newRow["욕창4단계"] = item.pat_fourth_bedsore;
                    newRow["울혈1단계"] = item.pat_first_ulcer;
                    newRow["울혈2단계"] = item.pat_second_ulcer;
                    newRow["울혈3단계"] = item.pat_third_ulcer;
                    newRow["울혈4단계"] = item.pat_fourth_ulcer;
                    // The four care flags are converted, while the stage counts above are not.
                    newRow["압박을줄여주는도구"] = CheckOX(item.pat_reduce_press);
                    newRow["체위변경"] = CheckOX(item.pat_alter_position);
                    newRow["영양공급"] = CheckOX(item.pat_skin_nutriment);
                    newRow["드레싱"] = CheckOX(item.pat_skin_dressing);
                    skinTable.Rows.Add(newRow);
                }

            }
            else
            {
                // Only the skin flag and the date match are tested, so a pair with
                // pat_disseminated = 1 can appear both here and in CheckDisseminated.
                var newRecords = (from e in joinCatSkin
                                  where (Int32)e.cal["pat_30ver_skin"] == 1
                                  && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_first_bedsore = (Int32)e.card["pat_first_bedsore"],
                                      pat_second_bedsore = (Int32)e.card["pat_second_bedsore"],
                                      pat_third_bedsore = (Int32)e.card["pat_third_bedsore"],
                                      pat_fourth_bedsore = (Int32)e.card["pat_fourth_bedsore"],
                                      pat_first_ulcer = (Int32)e.card["pat_first_ulcer"],
                                      pat_second_ulcer = (Int32)e.card["pat_second_ulcer"],
                                      pat_third_ulcer = (Int32)e.card["pat_third_ulcer"],
                                      pat_fourth_ulcer = (Int32)e.card["pat_fourth_ulcer"],
                                      pat_reduce_press = (Int32)e.card["pat_reduce_press"],
                                      pat_alter_position = (Int32)e.card["pat_alter_position"],
                                      pat_skin_nutriment = (Int32)e.card["pat_skin_nutriment"],
                                      pat_skin_dressing = (Int32)e.card["pat_skin_dressing"]
                                  });
                // This schema repeats the even branch's and must stay in step with the column
                // names written in the loop below.
                skinTable.Columns.Add("환자명", typeof(string));
                skinTable.Columns.Add("욕창1단계", typeof(int));
                skinTable.Columns.Add("욕창2단계", typeof(int));
                skinTable.Columns.Add("욕창3단계", typeof(int));
                skinTable.Columns.Add("욕창4단계", typeof(int));
                skinTable.Columns.Add("울혈1단계", typeof(int));
                skinTable.Columns.Add("울혈2단계", typeof(int));
                skinTable.Columns.Add("울혈3단계", typeof(int));
                skinTable.Columns.Add("울혈4단계", typeof(int));
                skinTable.Columns.Add("압박을줄여주는도구", typeof(string));
                skinTable.Columns.Add("체위변경", typeof(string));
                skinTable.Columns.Add("영양공급", typeof(string));
                skinTable.Columns.Add("드레싱", typeof(string));

                foreach (var item in newRecords)
                {
                    var newRow = skinTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["욕창1단계"] = item.pat_first_bedsore;
                    newRow["욕창2단계"] = item.pat_second_bedsore;
                    newRow["욕창3단계"] = item.pat_third_bedsore;
                    newRow["욕창4단계"] = item.pat_fourth_bedsore;
                    newRow["울혈1단계"] = item.pat_first_ulcer;
                    newRow["울혈2단계"] = item.pat_second_ulcer;
                    newRow["울혈3단계"] = item.pat_third_ulcer;
                    newRow["울혈4단계"] = item.pat_fourth_ulcer;
                    newRow["압박을줄여주는도구"] = CheckOX(item.pat_reduce_press);
                    newRow["체위변경"] = CheckOX(item.pat_alter_position);
                    newRow["영양공급"] = CheckOX(item.pat_skin_nutriment);
                    newRow["드레싱"] = CheckOX(item.pat_skin_dressing);
                    skinTable.Rows.Add(newRow);
                }
            }
            // The returned table has the thirteen columns even when no pair passed the filter.
            return skinTable;
        }
        /// <summary>
        /// Returns pairs whose pat_cal pat_heat flag is 1. Each row holds the heat-related values
        /// from pat_card: yes/no fields through CheckOX, the weight-reduction text through
        /// CheckUnknown, and temperature and weight as doubles.
        /// </summary>
        DataTable CheckHead()
        {
            var headTable = new DataTable();

            var joinCatAce = pat_card.AsEnumerable().Join(pat_cal.AsEnumerable(),
                card => (string)card["pat_patient_resident"],
                cal => (string)cal["pat_patient_resident"],
                (card, cal) => new { card, cal });

            if (intSubMain % 2 == 0)
            {

                // This is the strictest filter in the file. It requires the ten exclusion flags,
                // pat_disseminated and pat_30ver_skin all to be 0, so in even mode a pair listed
                // by either earlier method is not repeated here.
                var newRecords = (from e in joinCatAce
                                  where (Int32)e.cal["pat_coma"] == 0 && (Int32)e.cal["pat_cvn"] == 0
                                  && (Int32)e.cal["pat_cpr"] == 0 && (Int32)e.cal["pat_cerebralpalsy"] == 0
                                  && (Int32)e.cal["pat_spine_damaged"] == 0 && (Int32)e.cal["pat_diplegia"] == 0
                                  && (Int32)e.cal["pat_hemiparalysis"] == 0 && (Int32)e.cal["pat_parkinson"] == 0
                                  && (Int32)e.cal["pat_rere_disease"] == 0 && (Int32)e.cal["pat_aids"] == 0
                                  && (Int32)e.cal["pat_disseminated"] == 0 && (Int32)e.cal["pat_30ver_skin"] == 0
                                  && (Int32)e.cal["pat_heat"] == 1 && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      // pat_temp and pat_weight are unboxed as double. A cell
                                      // stored as float, decimal or int throws
                                      // InvalidCastException, because unboxing needs the exact
                                      // type.
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_heat = (Int32)e.card["pat_heat"],
                                      pat_heat_examin = (string)e.card["pat_heat_examin"],
                                      pat_temp = (double)e.card["pat_temp"],
                                      pat_dehydration = (Int32)e.card["pat_dehydration"],
                                      pat_vomit = (Int32)e.card["pat_vomit"],
                                      pat_weight_reduce = (string)e.card["pat_weight_reduce"],
                                      pat_weight = (double)e.card["pat_weight"],
                                      pat_heat_daysum = (Int32)e.card["pat_heat_daysum"]
                                  });
                // Temperature and weight are the only double columns. The remaining columns after
                // the name are strings, including the day count added last.
                headTable.Columns.Add("환자명", typeof(string));
                headTable.Columns.Add("발열여부", typeof(string));
                headTable.Columns.Add("검사와처치여부", typeof(string));
                headTable.Columns.Add("체온", typeof(double));
                headTable.Columns.Add("탈수", typeof(string));
                headTable.Columns.Add("구토", typeof(string));
                headTable.Columns.Add("체중감소", typeof(string));
                headTable.Columns.Add("체중", typeof(double));
                // This column is typed string but is later given an Int32, so the stored value
                // depends on DataColumn's conversion of the integer.
                headTable.Columns.Add("발열일수", typeof(string));

                foreach (var item in newRecords)
                {
                    var newRow = headTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["발열여부"] = CheckOX(item.pat_heat);
                    // pat_heat_examin is read as a string, unlike the other flags passed to
                    // CheckOX, which are integers.
                    newRow["검사와처치여부"] = CheckOX(item.pat_heat_examin);
                    newRow["체온"] = item.pat_temp;
                    newRow["탈수"] = CheckOX(item.pat_dehydration);
                    newRow["구토"] = CheckOX(item.pat_vomit);
                    // The weight-reduction text goes through CheckUnknown rather than CheckOX.
                    newRow["체중감소"] = CheckUnknown(item.pat_weight_reduce);
                    newRow["체중"] = item.pat_weight;
                    // The integer day count is stored into the string-typed column declared above.
                    newRow["발열일수"] = item.pat_heat_daysum;
                    headTable.Rows.Add(newRow);
                }
            }
            else
            {
                // Only pat_heat and the date match are tested, so a pair may also appear in the
                // disseminated or skin tables when intSubMain is odd.
                var newRecords = (from e in joinCatAce
                                  where (Int32)e.cal["pat_heat"] == 1
                                  && (Int32)e.cal["pat_first_date"] == (Int32)e.card["pat_first_date"]
                                  orderby (string)e.card["pat_patient_name"]
                                  select new
                                  {
                                      pat_patient_name = (string)e.card["pat_patient_name"],
                                      pat_heat = (Int32)e.card["pat_heat"],
                                      pat_heat_examin = (string)e.card["pat_heat_examin"],
                                      pat_temp = (double)e.card["pat_temp"],
                                      pat_dehydration = (Int32)e.card["pat_dehydration"],
                                      pat_vomit = (Int32)e.card["pat_vomit"],
                                      pat_weight_reduce = (string)e.card["pat_weight_reduce"],
                                      pat_weight = (double)e.card["pat_weight"],
                                      pat_heat_daysum = (Int32)e.card["pat_heat_daysum"]
                                  });
                // The nine columns must match the even branch and the names the loop below writes.
                headTable.Columns.Add("환자명", typeof(string));
                headTable.Columns.Add("발열여부", typeof(string));
                headTable.Columns.Add("검사와처치여부", typeof(string));
                headTable.Columns.Add("체온", typeof(double));
                headTable.Columns.Add("탈수", typeof(string));
                headTable.Columns.Add("구토", typeof(string));
                headTable.Columns.Add("체중감소", typeof(string));
                headTable.Columns.Add("체중", typeof(double));
                headTable.Columns.Add("발열일수", typeof(string));

                foreach (var item in newRecords)
                {
                    var newRow = headTable.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["발열여부"] = CheckOX(item.pat_heat);
                    newRow["검사와처치여부"] = CheckOX(item.pat_heat_examin);
                    newRow["체온"] = item.pat_temp;
                    newRow["탈수"] = CheckOX(item.pat_dehydration);
                    newRow["구토"] = CheckOX(item.pat_vomit);
                    newRow["체중감소"] = CheckUnknown(item.pat_weight_reduce);
                    newRow["체중"] = item.pat_weight;
                    newRow["발열일수"] = item.pat_heat_daysum;
                    headTable.Rows.Add(newRow);
                }
            }
            // The caller receives the newly built table, with rows in patient-name order.
            return headTable;
        }
    }
}
