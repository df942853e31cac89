/*
 * Builds three patient report tables by joining the pat_card and pat_cal tables on
 * pat_patient_resident and keeping only the pairs whose pat_first_date values match. The three
 * tables cover the cerebral palsy flag, the spine damage flag and the pat_diplegia flag. Each
 * method picks one of two queries from the parity of intSubMain. An even value forms an exclusive
 * ladder (cerebral palsy, then spine damage, then diplegia) and also drops rows with the coma, cvn
 * or cpr flags set. An odd value filters on the one flag alone. Flags are rendered through CheckOX
 * and activity fields through Pat_BodyFunctions.
 */
using System;
using System.Data;
using System.Linq;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Returns a new table of the patients whose pat_cal row has pat_cerebralpalsy set to 1,
        /// one row per matching card/cal pair, sorted by patient name. It reads the class fields
        /// pat_card, pat_cal and intSubMain, so those must be filled before the call.
        /// </summary>
        private DataTable CheckCerebralpalsy()
        {
            // A fresh table is created on every call and handed to the caller. If no pair matches,
            // the columns are still added and the table comes back with zero rows.
            DataTable cerebralpalsy = new DataTable();
            
            // The parity test decides how strict the filter is. For example, intSubMain = 4 gives
            // 4 % 2 == 0 and takes the strict branch. A value of 3, or -3 (whose C# remainder is
            // -1), falls to the looser else branch.
            if (intSubMain % 2 == 0)
            {
                // Strict branch: the cal row must have coma, cvn and cpr all 0. Cerebral palsy is
                // the top of the ladder, so no other category is excluded here. The join is an
                // equijoin, so a resident that appears several times in either table yields one
                // output row per matching pair, once the pat_first_date check passes. The query is
                // lazy and runs only when the foreach below enumerates it.
                var result = from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable()
                             on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where (int)cal["pat_coma"] == 0 &&
                                   (int)cal["pat_cvn"] == 0 &&
                                   (int)cal["pat_cpr"] == 0 &&
                                   (int)cal["pat_cerebralpalsy"] == 1 &&
                                   (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // The displayed flag is read from the card row, while the filter
                                 // above tests the cal row's flag. ADL is the only value taken
                                 // from cal. Each (int) or (string) cast throws
                                 // InvalidCastException if the field holds DBNull or a value of
                                 // another type.
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_cerebralpalsy = (int)card["pat_cerebralpalsy"],
                                 pat_adl = (int)cal["pat_adl"],
                                 pat_dress_ability = (string)card["pat_dress_ability"],
                                 pat_wash_up = (string)card["pat_wash_up"],
                                 pat_brush_teeth = (string)card["pat_brush_teeth"],
                                 pat_bath = (string)card["pat_bath"],
                                 pat_eat = (string)card["pat_eat"],
                                 pat_body_position = (string)card["pat_body_position"],
                                 pat_stand_sit = (string)card["pat_stand_sit"],
                                 pat_move_sit = (string)card["pat_move_sit"],
                                 pat_move_out = (string)card["pat_move_out"],
                                 pat_use_toilet = (string)card["pat_use_toilet"]
                             };

                // The column headers here must match the string indexers used when filling each
                // row below exactly, or the assignment throws. ADL is the only integer column; all
                // the others hold the text returned by CheckOX or Pat_BodyFunctions.
                cerebralpalsy.Columns.Add("환자명", typeof(string));
                cerebralpalsy.Columns.Add("뇌성마비여부", typeof(string));
                cerebralpalsy.Columns.Add("ADL", typeof(int));
                cerebralpalsy.Columns.Add("옷벗고입기", typeof(string));
                cerebralpalsy.Columns.Add("세수하기", typeof(string));
                cerebralpalsy.Columns.Add("양치질하기", typeof(string));
                cerebralpalsy.Columns.Add("목욕하기", typeof(string));
                cerebralpalsy.Columns.Add("식사하기", typeof(string));
                cerebralpalsy.Columns.Add("체위변경하기", typeof(string));
                cerebralpalsy.Columns.Add("일어나앉기", typeof(string));
                cerebralpalsy.Columns.Add("옮겨앉기", typeof(string));
                cerebralpalsy.Columns.Add("방밖으로나오기", typeof(string));
                cerebralpalsy.Columns.Add("화장실사용하기", typeof(string));
                
                // Enumerating result is what runs the join. A bad cast in any joined row throws at
                // this point, after the columns have been added and possibly after some rows have
                // already been appended.
                foreach (var item in result)
                {
                    DataRow row = cerebralpalsy.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // The integer flag is turned into display text by CheckOX rather than stored
                    // as a number, which is why this column is typed as string.
                    row["뇌성마비여부"] = CheckOX(item.pat_cerebralpalsy);
                    row["ADL"] = item.pat_adl;
                    // The ten activity fields from the card row each pass through
                    // Pat_BodyFunctions before being stored, so the table holds its output rather
                    // than the raw card text.
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);
                    


                    // NewRow only creates a row that matches the schema. The row joins the table
                    // only when it is added here.
                    cerebralpalsy.Rows.Add(row);
                }
            }
            else
            {
                // Loose branch: only the cerebral palsy flag and the date match are checked. A
                // patient with coma, cvn or cpr set, or with other category flags also set, is
                // still included here.
                var result = from card in pat_card.AsEnumerable()
                    join cal in pat_cal.AsEnumerable()
                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                    where (int)cal["pat_cerebralpalsy"] == 1 &&
                          (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                    orderby (string)card["pat_patient_name"]
                    select new
                    {
                        pat_patient_name = (string)card["pat_patient_name"],
                        pat_cerebralpalsy = (int)card["pat_cerebralpalsy"],
                        pat_adl = (int)cal["pat_adl"],
                        pat_dress_ability = (string)card["pat_dress_ability"],
                        pat_wash_up = (string)card["pat_wash_up"],
                        pat_brush_teeth = (string)card["pat_brush_teeth"],
                        pat_bath = (string)card["pat_bath"],
                        pat_eat = (string)card["pat_eat"],
                        pat_body_position = (string)card["pat_body_position"],
                        pat_stand_sit = (string)card["pat_stand_sit"],
                        pat_move_sit = (string)card["pat_move_sit"],
                        pat_move_out = (string)card["pat_move_out"],
                        pat_use_toilet = (string)card["pat_use_toilet"]
                    };

                // The schema is identical to the strict branch, so callers get the same columns
                // whatever the parity of intSubMain.
                cerebralpalsy.Columns.Add("환자명", typeof(string));
                cerebralpalsy.Columns.Add("뇌성마비여부", typeof(string));
                cerebralpalsy.Columns.Add("ADL", typeof(int));
                cerebralpalsy.Columns.Add("옷벗고입기", typeof(string));
                cerebralpalsy.Columns.Add("세수하기", typeof(string));
                cerebralpalsy.Columns.Add("양치질하기", typeof(string));
                cerebralpalsy.Columns.Add("목욕하기", typeof(string));
                cerebralpalsy.Columns.Add("식사하기", typeof(string));
                cerebralpalsy.Columns.Add("체위변경하기", typeof(string));
                cerebralpalsy.Columns.Add("일어나앉기", typeof(string));
                cerebralpalsy.Columns.Add("옮겨앉기", typeof(string));
                cerebralpalsy.Columns.Add("방밖으로나오기", typeof(string));
                cerebralpalsy.Columns.Add("화장실사용하기", typeof(string));
                foreach (var item in result)
                {
                    DataRow row = cerebralpalsy.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    row["뇌성마비여부"] = CheckOX(item.pat_cerebralpalsy);
                    row["ADL"] = item.pat_adl;
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);

                    cerebralpalsy.Rows.Add(row);
                }
            }
            // Both branches return the same table object, built with columns in either case.
            return cerebralpalsy;
        }

        /// <summary>
        /// Returns a new table of the patients whose pat_cal row has pat_spine_damaged set to 1.
        /// Besides the activity columns, it shows three paralysis flags read from the card row. It
        /// uses the same join, date match and name ordering as CheckCerebralpalsy.
        /// </summary>
        private DataTable CheckSpineDamaged()
        {
            DataTable spine = new DataTable();

            // Same parity switch as in CheckCerebralpalsy. With an even value, a patient already
            // counted as cerebral palsy is left out of this table.
            if (intSubMain%2 == 0)
            {
                // Second rung of the ladder: besides coma, cvn and cpr being 0, pat_cerebralpalsy
                // must be 0. So a cal row with both cerebral palsy and spine damage set to 1
                // appears only in the cerebral palsy table when intSubMain is even.
                var result = from card in pat_card.AsEnumerable()
                    join cal in pat_cal.AsEnumerable()
                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                    where (int)cal["pat_coma"] == 0 &&
                          (int)cal["pat_cvn"] == 0 &&
                          (int)cal["pat_cpr"] == 0 &&
                          (int)cal["pat_cerebralpalsy"] == 0 &&
                          (int)cal["pat_spine_damaged"] == 1 &&
                          (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                    orderby (string)card["pat_patient_name"]
                    select new
                    {
                        pat_patient_name = (string)card["pat_patient_name"],
                        pat_spine_damaged = (int)card["pat_spine_damaged"],
                        pat_adl = (int)cal["pat_adl"],
                        pat_paraparesis = (int) card["pat_paraparesis"],
                        pat_diplegia = (int) card["pat_diplegia"],
                        pat_hemiparalysis = (int) card["pat_hemiparalysis"],
                        pat_dress_ability = (string)card["pat_dress_ability"],
                        pat_wash_up = (string)card["pat_wash_up"],
                        pat_brush_teeth = (string)card["pat_brush_teeth"],
                        pat_bath = (string)card["pat_bath"],
                        pat_eat = (string)card["pat_eat"],
                        pat_body_position = (string)card["pat_body_position"],
                        pat_stand_sit = (string)card["pat_stand_sit"],
                        pat_move_sit = (string)card["pat_move_sit"],
                        pat_move_out = (string)card["pat_move_out"],
                        pat_use_toilet = (string)card["pat_use_toilet"]
                    };

                // Sixteen columns: name, spine flag, ADL, three paralysis flags and the ten
                // activity columns. The row assignments below rely on these exact header strings.
                spine.Columns.Add("환자명", typeof(string));
                spine.Columns.Add("척수손상여부", typeof(string));
                spine.Columns.Add("ADL", typeof(int));
                spine.Columns.Add("하지마비여부", typeof(string));
                spine.Columns.Add("사지마비여부", typeof(string));
                spine.Columns.Add("편마비여부", typeof(string));
                spine.Columns.Add("옷벗고입기", typeof(string));
                spine.Columns.Add("세수하기", typeof(string));
                spine.Columns.Add("양치질하기", typeof(string));
                spine.Columns.Add("목욕하기", typeof(string));
                spine.Columns.Add("식사하기", typeof(string));
                spine.Columns.Add("체위변경하기", typeof(string));
                spine.Columns.Add("일어나앉기", typeof(string));
                spine.Columns.Add("옮겨앉기", typeof(string));
                spine.Columns.Add("방밖으로나오기", typeof(string));
                spine.Columns.Add("화장실사용하기", typeof(string));

                // Running the query here fills the table row by row in patient-name order. An
                // empty join leaves only the column schema.
                foreach (var item in result)
                {
                    DataRow row = spine.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    row["척수손상여부"] = CheckOX(item.pat_spine_damaged);
                    row["ADL"] = item.pat_adl;
                    // Each paralysis flag comes from the card row, not the cal row, and is
                    // rendered through CheckOX like the main flag.
                    row["하지마비여부"] = CheckOX(item.pat_paraparesis);
                    // The 사지마비여부 column is filled from pat_diplegia. CheckDiplegia uses the same
                    // header for the same field, so the two tables agree on this column.
                    row["사지마비여부"] = CheckOX(item.pat_diplegia);
                    row["편마비여부"] = CheckOX(item.pat_hemiparalysis);
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);

                    spine.Rows.Add(row);
                }
            }
            else
            {
                // Loose branch: only the spine flag and the date match are checked. A patient also
                // flagged with cerebral palsy appears both here and in the cerebral palsy table.
                var result = from card in pat_card.AsEnumerable()
                    join cal in pat_cal.AsEnumerable()
                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                    where (int)cal["pat_spine_damaged"] == 1 &&
                          (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                    orderby (string)card["pat_patient_name"]
                    select new
                    {
                        pat_patient_name = (string)card["pat_patient_name"],
                        pat_spine_damaged = (int)card["pat_spine_damaged"],
                        pat_adl = (int)cal["pat_adl"],
                        pat_paraparesis = Convert.ToString(card["pat_paraparesis"]),
                        pat_diplegia = Convert.ToString(card["pat_diplegia"]),
                        pat_hemiparalysis = Convert.ToString(card["pat_hemiparalysis"]),
                        pat_dress_ability = (string)card["pat_dress_ability"],
                        pat_wash_up = (string)card["pat_wash_up"],
                        pat_brush_teeth = (string)card["pat_brush_teeth"],
                        pat_bath = (string)card["pat_bath"],
                        pat_eat = (string)card["pat_eat"],
                        pat_body_position = (string)card["pat_body_position"],
                        pat_stand_sit = (string)card["pat_stand_sit"],
                        pat_move_sit = (string)card["pat_move_sit"],
                        pat_move_out = (string)card["pat_move_out"],
                        pat_use_toilet = (string)card["pat_use_toilet"]
                    };

                // Same sixteen headers as the strict branch, so the result shape does not depend
                // on intSubMain.
                spine.Columns.Add("환자명", typeof(string));
                spine.Columns.Add("척수손상여부", typeof(string));
                spine.Columns.Add("ADL", typeof(int));
                spine.Columns.Add("하지마비여부", typeof(string));
                spine.Columns.Add("사지마비여부", typeof(string));
                spine.Columns.Add("편마비여부", typeof(string));
                spine.Columns.Add("옷벗고입기", typeof(string));
                spine.Columns.Add("세수하기", typeof(string));
                spine.Columns.Add("양치질하기", typeof(string));
                spine.Columns.Add("목욕하기", typeof(string));
                spine.Columns.Add("식사하기", typeof(string));
                spine.Columns.Add("체위변경하기", typeof(string));
                spine.Columns.Add("일어나앉기", typeof(string));
                spine.Columns.Add("옮겨앉기", typeof(string));
                spine.Columns.Add("방밖으로나오기", typeof(string));
                spine.Columns.Add("화장실사용하기", typeof(string));

                foreach (var item in result)
                {
                    DataRow row = spine.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    row["척수손상여부"] = CheckOX(item.pat_spine_damaged);
                    row["ADL"] = item.pat_adl;
                    row["하지마비여부"] = CheckOX(item.pat_paraparesis);
                    row["사지마비여부"] = CheckOX(item.pat_diplegia);
                    row["편마비여부"] = CheckOX(item.pat_hemiparalysis);
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);

                    spine.Rows.Add(row);
                }
            }
            // The table returned has the full column set even when no resident matched.
            return spine;
        }

        /// <summary>
        /// Returns a new table of the patients whose pat_cal row has pat_diplegia set to 1. Its
        /// columns and row filling follow CheckCerebralpalsy, with the diplegia flag in place of
        /// the cerebral palsy flag.
        /// </summary>
        private DataTable CheckDiplegia()
        {
            DataTable diplegia = new DataTable();
            
            // Same parity switch: even values apply the full exclusion ladder, odd values only the
            // diplegia flag.
            if (intSubMain % 2 == 0)
            {
                // Bottom rung of the ladder: coma, cvn, cpr, cerebral palsy and spine damage must
                // all be 0. So with an even intSubMain, each cal row lands in at most one of the
                // three tables, and only the highest-priority flag set counts.
                var result = from card in pat_card.AsEnumerable()
                    join cal in pat_cal.AsEnumerable()
                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                    where (int)cal["pat_coma"] == 0 &&
                          (int)cal["pat_cvn"] == 0 &&
                          (int)cal["pat_cpr"] == 0 &&
                          (int)cal["pat_cerebralpalsy"] == 0 &&
                          (int)cal["pat_spine_damaged"] == 0 &&
                          (int) cal["pat_diplegia"] == 1 &&
                          (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                    orderby (string)card["pat_patient_name"]
                    select new
                    {
                        pat_patient_name = (string)card["pat_patient_name"],
                        pat_diplegia = (int)card["pat_diplegia"],
                        pat_adl = (int)cal["pat_adl"],
                        pat_dress_ability = (string)card["pat_dress_ability"],
                        pat_wash_up = (string)card["pat_wash_up"],
                        pat_brush_teeth = (string)card["pat_brush_teeth"],
                        pat_bath = (string)card["pat_bath"],
                        pat_eat = (string)card["pat_eat"],
                        pat_body_position = (string)card["pat_body_position"],
                        pat_stand_sit = (string)card["pat_stand_sit"],
                        pat_move_sit = (string)card["pat_move_sit"],
                        pat_move_out = (string)card["pat_move_out"],
                        pat_use_toilet = (string)card["pat_use_toilet"]
                    };

                // Thirteen columns, matching the cerebral palsy table except that the flag column
                // is 사지마비여부.
                diplegia.Columns.Add("환자명", typeof(string));
                diplegia.Columns.Add("사지마비여부", typeof(string));
                diplegia.Columns.Add("ADL", typeof(int));
                diplegia.Columns.Add("옷벗고입기", typeof(string));
                diplegia.Columns.Add("세수하기", typeof(string));
                diplegia.Columns.Add("양치질하기", typeof(string));
                diplegia.Columns.Add("목욕하기", typeof(string));
                diplegia.Columns.Add("식사하기", typeof(string));
                diplegia.Columns.Add("체위변경하기", typeof(string));
                diplegia.Columns.Add("일어나앉기", typeof(string));
                diplegia.Columns.Add("옮겨앉기", typeof(string));
                diplegia.Columns.Add("방밖으로나오기", typeof(string));
                diplegia.Columns.Add("화장실사용하기", typeof(string));

                // The query runs here, and any failed cast surfaces at this loop rather than where
                // result was declared.
                foreach (var item in result)
                {
                    DataRow row = diplegia.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // The flag shown is the card row's pat_diplegia, while the where clause tests
                    // the cal row's value.
                    row["사지마비여부"] = CheckOX(item.pat_diplegia);
                    row["ADL"] = item.pat_adl;
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);

                    diplegia.Rows.Add(row);
                }
            }
            else
            {
                // Loose branch: a patient is included whenever the cal diplegia flag is 1, even if
                // they are also in the cerebral palsy or spine damage tables.
                var result = from card in pat_card.AsEnumerable()
                    join cal in pat_cal.AsEnumerable()
                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                    where (int) cal["pat_diplegia"] == 1 &&
                          (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                    orderby (string)card["pat_patient_name"]
                    select new
                    {
                        pat_patient_name = (string)card["pat_patient_name"],
                        pat_diplegia = (int)card["pat_diplegia"],
                        pat_adl = (int)cal["pat_adl"],
                        pat_dress_ability = (string)card["pat_dress_ability"],
                        pat_wash_up = (string)card["pat_wash_up"],
                        pat_brush_teeth = (string)card["pat_brush_teeth"],
                        pat_bath = (string)card["pat_bath"],
                        pat_eat = (string)card["pat_eat"],
                        pat_body_position = (string)card["pat_body_position"],
                        pat_stand_sit = (string)card["pat_stand_sit"],
                        pat_move_sit = (string)card["pat_move_sit"],
                        pat_move_out = (string)card["pat_move_out"],
                        pat_use_toilet = (string)card["pat_use_toilet"]
                    };

                // Same headers as the strict branch above, so both paths produce tables of one
                // shape.
                diplegia.Columns.Add("환자명", typeof(string));
                diplegia.Columns.Add("사지마비여부", typeof(string));
                diplegia.Columns.Add("ADL", typeof(int));
                diplegia.Columns.Add("옷벗고입기", typeof(string));
                diplegia.Columns.Add("세수하기", typeof(string));
                diplegia.Columns.Add("양치질하기", typeof(string));
                diplegia.Columns.Add("목욕하기", typeof(string));
                diplegia.Columns.Add("식사하기", typeof(string));
                diplegia.Columns.Add("체위변경하기", typeof(string));
                diplegia.Columns.Add("일어나앉기", typeof(string));
                diplegia.Columns.Add("옮겨앉기", typeof(string));
                diplegia.Columns.Add("방밖으로나오기", typeof(string));
                diplegia.Columns.Add("화장실사용하기", typeof(string));

                // Rows are appended in the orderby sequence, so the table's row order is
                // alphabetical by patient name under the default string comparer.
                foreach (var item in result)
                {
                    DataRow row = diplegia.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    row["사지마비여부"] = CheckOX(item.pat_diplegia);
                    row["ADL"] = item.pat_adl;
                    row["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);

                    diplegia.Rows.Add(row);
                }
            }
            // Returns the populated table. With no match it still carries the thirteen columns.
            return diplegia;
        }
    }
}
