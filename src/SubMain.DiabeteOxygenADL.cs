/*
 * Builds three display tables from two shared DataTables, pat_card and pat_cal, for patients with
 * one target flag set in pat_cal: pat_diabete_dress, pat_oxypathy or pat_10under_adl. Each method
 * inner-joins the two tables on the resident string, keeps only pairs whose pat_first_date match,
 * and filters on the parity of intSubMain. Even values demand that every listed exclusion flag is
 * 0. Odd values test only the target flag. Surviving pairs are sorted by patient name and copied
 * into a fresh table with Korean captions, formatting flags with CheckOX and activity values with
 * Pat_BodyFunctions.
 */
using System.Linq;
using System.Data;
namespace DradaRel {
    partial class SubMain {
        /// <summary>
        /// Returns a new table on every call and reads pat_card, pat_cal and intSubMain only while
        /// the foreach below runs, because the LINQ queries are deferred until then. If nothing
        /// matches, the result has all sixteen columns and no rows.
        /// </summary>
        private DataTable CheckDiabeteDress() {
            DataTable d = new DataTable();
            // This is an inner join on equal resident strings. A resident present in only one
            // table is dropped. A resident with two card rows and three cal rows yields six pairs
            // before filtering.
            var s =
                           from card in pat_card.AsEnumerable()
                           join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                           select new { card, cal };
            // Parity chooses the filter. For example, 4 takes the strict branch and 3 takes the
            // loose one. A negative odd value such as -3 gives -3 % 2 == -1, so it also takes the
            // loose branch.
            if (intSubMain % 2 == 0) {
                // In the strict branch the target flag counts only if all seventeen pat_cal
                // exclusion flags are 0. Each flag is unboxed as int, so a DBNull or non-int value
                // throws InvalidCastException when the loop enumerates the query.
                s = from e in s
                    where (int)e.cal["pat_coma"] == 0 &&
                        (int)e.cal["pat_cvn"] == 0 &&
                        (int)e.cal["pat_cpr"] == 0 &&
                        (int)e.cal["pat_cerebralpalsy"] == 0 &&
                        (int)e.cal["pat_spine_damaged"] == 0 &&
                        (int)e.cal["pat_diplegia"] == 0 &&
                        (int)e.cal["pat_hemiparalysis"] == 0 &&
                        (int)e.cal["pat_parkinson"] == 0 &&
                        (int)e.cal["pat_rere_disease"] == 0 &&
                        (int)e.cal["pat_aids"] == 0 &&
                        (int)e.cal["pat_disseminated"] == 0 &&
                        (int)e.cal["pat_30ver_skin"] == 0 &&
                        (int)e.cal["pat_heat"] == 0 &&
                        (int)e.cal["pat_2degree_burn"] == 0 &&
                        (int)e.cal["pat_serious_ache"] == 0 &&
                        (int)e.cal["pat_intublve"] == 0 &&
                        (int)e.cal["pat_tracheostomy"] == 0 &&
                        (int)e.cal["pat_diabete_dress"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e;
            } else {
                // The loose branch ignores every exclusion flag. A pair that was skipped in the
                // strict branch for, say, pat_coma == 1 appears here when its pat_diabete_dress is
                // 1.
                s = from e in s
                    where (int)e.cal["pat_diabete_dress"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e
                ;
            }

            // Every displayed value comes from the card row except ADL, which is taken from the
            // matching cal row.
            var sEnum = from e in s
                        select new {
                            pat_patient_name = (string)e.card["pat_patient_name"],
                            pat_diabetes = (int)e.card["pat_diabetes"],
                            pat_infect_feet = (int)e.card["pat_infect_feet"],
                            pat_elseskin_dress = (int)e.card["pat_elseskin_dress"],
                            pat_elseskin_feet = (int)e.card["pat_elseskin_feet"],
                            pat_adl = (int)e.cal["pat_adl"],
                            pat_dress_ability = (string)e.card["pat_dress_ability"],
                            pat_wash_up = (string)e.card["pat_wash_up"],
                            pat_brush_teeth = (string)e.card["pat_brush_teeth"],
                            pat_bath = (string)e.card["pat_bath"],
                            pat_eat = (string)e.card["pat_eat"],
                            pat_body_position = (string)e.card["pat_body_position"],
                            pat_stand_sit = (string)e.card["pat_stand_sit"],
                            pat_move_sit = (string)e.card["pat_move_sit"],
                            pat_move_out = (string)e.card["pat_move_out"],
                            pat_use_toilet = (string)e.card["pat_use_toilet"],

                        };
            // The columns must exist before NewRow is called, since each row gets the table's
            // schema at that moment. Every row assignment below uses these exact captions, and a
            // caption that does not match throws ArgumentException.
            d.Columns.Add("환자명", typeof(string));
            d.Columns.Add("당뇨여부", typeof(string));
            d.Columns.Add("발의감염", typeof(string));
            d.Columns.Add("피부궤양이외의드레싱", typeof(string));
            d.Columns.Add("드레싱부위-발", typeof(string));
            d.Columns.Add("ADL", typeof(int));
            d.Columns.Add("옷벗고입기", typeof(string));
            d.Columns.Add("세수하기", typeof(string));
            d.Columns.Add("양치질하기", typeof(string));
            d.Columns.Add("목욕하기", typeof(string));
            d.Columns.Add("식사하기", typeof(string));
            d.Columns.Add("체위변경하기", typeof(string));
            d.Columns.Add("일어나앉기", typeof(string));
            d.Columns.Add("옮겨앉기", typeof(string));
            d.Columns.Add("방밖으로나오기", typeof(string));
            d.Columns.Add("화장실사용하기", typeof(string));

            // Enumerating sEnum runs the join, filter and sort. Rows are added in ascending order
            // of patient name, compared with the default string comparer.
            foreach (var item in sEnum) {
                DataRow row = d.NewRow();
                row["환자명"] = item.pat_patient_name;
                row["당뇨여부"] = CheckOX(item.pat_diabetes);
                row["발의감염"] = CheckOX(item.pat_infect_feet);
                row["피부궤양이외의드레싱"] = CheckOX(item.pat_elseskin_dress);
                row["드레싱부위-발"] = CheckOX(item.pat_elseskin_feet);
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
                d.Rows.Add(row);
            }
            return d;
        }
        /// <summary>
        /// Follows the same join, parity and sort pattern as CheckDiabeteDress, with a four-column
        /// output table.
        /// </summary>
        private DataTable CheckOxypathy() {
            DataTable d = new DataTable();
            var s =
                           from card in pat_card.AsEnumerable()
                           join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                           select new { card, cal };
            // In strict mode, pat_diabete_dress must also be 0, so a pair already listed by
            // CheckDiabeteDress is never listed here. In loose mode the same pair can appear in
            // both tables.
            if (intSubMain % 2 == 0) {
                // Beyond the shared exclusion flags, this requires pat_diabete_dress == 0 and
                // pat_oxypathy == 1, all read from pat_cal.
                s = from e in s
                    where (int)e.cal["pat_coma"] == 0 &&
                        (int)e.cal["pat_cvn"] == 0 &&
                        (int)e.cal["pat_cpr"] == 0 &&
                        (int)e.cal["pat_cerebralpalsy"] == 0 &&
                        (int)e.cal["pat_spine_damaged"] == 0 &&
                        (int)e.cal["pat_diplegia"] == 0 &&
                        (int)e.cal["pat_hemiparalysis"] == 0 &&
                        (int)e.cal["pat_parkinson"] == 0 &&
                        (int)e.cal["pat_rere_disease"] == 0 &&
                        (int)e.cal["pat_aids"] == 0 &&
                        (int)e.cal["pat_disseminated"] == 0 &&
                        (int)e.cal["pat_30ver_skin"] == 0 &&
                        (int)e.cal["pat_heat"] == 0 &&
                        (int)e.cal["pat_2degree_burn"] == 0 &&
                        (int)e.cal["pat_serious_ache"] == 0 &&
                        (int)e.cal["pat_intublve"] == 0 &&
                        (int)e.cal["pat_tracheostomy"] == 0 &&
                        (int)e.cal["pat_diabete_dress"] == 0 &&
                        (int)e.cal["pat_oxypathy"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e;
            } else {
                // Only pat_oxypathy and the matching first date are tested here. Diabetic dressing
                // and all exclusion flags are ignored.
                s = from e in s
                    where (int)e.cal["pat_oxypathy"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e
                ;
            }

            // pat_spo2 is unboxed as double and pat_oxypathy_date as int, the types of those
            // source columns.
            var sEnum = from e in s
                        select new {
                            // The oxygen flag, saturation and day count come from the card row,
                            // even though the filter tested pat_oxypathy on the cal row. The two
                            // values can differ.
                            pat_patient_name = (string)e.card["pat_patient_name"],
                            pat_oxypathy = (int)e.card["pat_oxypathy"],
                            pat_spo2 = (double)e.card["pat_spo2"],
                            pat_oxypathy_date = (int)e.card["pat_oxypathy_date"]
                        };
            d.Columns.Add("환자명", typeof(string));
            d.Columns.Add("산소요법여부", typeof(string));
            // These columns are typed double; the int day count is widened when stored.
            d.Columns.Add("산소포화도", typeof(double));
            // An int day count of 7, for example, is stored as 7.0.
            d.Columns.Add("산소투여일수", typeof(double));

            // Rows are filled in name order. The flag column passes through CheckOX, while
            // saturation and day count are copied unchanged.
            foreach (var item in sEnum) {
                DataRow row = d.NewRow();
                row["환자명"] = item.pat_patient_name;
                row["산소요법여부"] = CheckOX(item.pat_oxypathy);
                row["산소포화도"] = item.pat_spo2;
                row["산소투여일수"] = item.pat_oxypathy_date;
                d.Rows.Add(row);
            }
            return d;
        }
        /// <summary>
        /// Produces the third table in the cascade, with the same join, parity and name sort as the
        /// two methods above.
        /// </summary>
        private DataTable Check10UnderADL() {
            DataTable d = new DataTable();
            var s =
                           from card in pat_card.AsEnumerable()
                           join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                           select new { card, cal };
            // In strict mode this needs pat_diabete_dress == 0 and pat_oxypathy == 0. An even
            // intSubMain therefore places each joined pair in at most one of the three tables,
            // checking the targets in the order diabetic dressing, oxygen, then ADL.
            if (intSubMain % 2 == 0) {
                // The full strict condition is the seventeen shared exclusion flags, the two
                // earlier targets at 0, pat_10under_adl == 1 and matching first dates.
                s = from e in s
                    where (int)e.cal["pat_coma"] == 0 &&
                        (int)e.cal["pat_cvn"] == 0 &&
                        (int)e.cal["pat_cpr"] == 0 &&
                        (int)e.cal["pat_cerebralpalsy"] == 0 &&
                        (int)e.cal["pat_spine_damaged"] == 0 &&
                        (int)e.cal["pat_diplegia"] == 0 &&
                        (int)e.cal["pat_hemiparalysis"] == 0 &&
                        (int)e.cal["pat_parkinson"] == 0 &&
                        (int)e.cal["pat_rere_disease"] == 0 &&
                        (int)e.cal["pat_aids"] == 0 &&
                        (int)e.cal["pat_disseminated"] == 0 &&
                        (int)e.cal["pat_30ver_skin"] == 0 &&
                        (int)e.cal["pat_heat"] == 0 &&
                        (int)e.cal["pat_2degree_burn"] == 0 &&
                        (int)e.cal["pat_serious_ache"] == 0 &&
                        (int)e.cal["pat_intublve"] == 0 &&
                        (int)e.cal["pat_tracheostomy"] == 0 &&
                        (int)e.cal["pat_diabete_dress"] == 0 &&
                        (int)e.cal["pat_oxypathy"] == 0 &&
                        (int)e.cal["pat_10under_adl"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e;
            } else {
                // The loose branch keeps any pair with pat_10under_adl == 1 and matching dates,
                // even if it also qualified for the diabetic or oxygen tables.
                s = from e in s
                    where (int)e.cal["pat_10under_adl"] == 1 &&
                        (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                    orderby (string)e.card["pat_patient_name"] ascending
                    select e
                ;
            }

            // pat_coma is unboxed as string while pat_cpr and pat_cvn are unboxed as int. Each
            // cast must match the runtime type of its card column, or enumeration throws
            // InvalidCastException. The property pat_cpn holds the pat_cvn column.
            var sEnum = from e in s
                        select new {
                            pat_patient_name = (string)e.card["pat_patient_name"],
                            pat_coma = (string)e.card["pat_coma"],
                            pat_cpr = (int)e.card["pat_cpr"],
                            pat_cpn = (int)e.card["pat_cvn"],
                            pat_adl = (int)e.cal["pat_adl"],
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
                        };
            // Three flag columns replace the diabetes and skin columns of CheckDiabeteDress. The
            // ADL and ten activity columns keep the same captions and order as that table.
            d.Columns.Add("환자명", typeof(string));
            d.Columns.Add("혼수여부", typeof(string));
            d.Columns.Add("인공호흡여부", typeof(string));
            d.Columns.Add("중심정맥영향여부", typeof(string));
            d.Columns.Add("ADL", typeof(int));
            d.Columns.Add("옷벗고입기", typeof(string));
            d.Columns.Add("세수하기", typeof(string));
            d.Columns.Add("양치질하기", typeof(string));
            d.Columns.Add("목욕하기", typeof(string));
            d.Columns.Add("식사하기", typeof(string));
            d.Columns.Add("체위변경하기", typeof(string));
            d.Columns.Add("일어나앉기", typeof(string));
            d.Columns.Add("옮겨앉기", typeof(string));
            d.Columns.Add("방밖으로나오기", typeof(string));
            d.Columns.Add("화장실사용하기", typeof(string));

            // CheckOX is applied to both a string value, pat_coma, and int values, so the call
            // resolves against whichever overloads SubMain provides for those types.
            foreach (var item in sEnum) {
                DataRow row = d.NewRow();
                row["환자명"] = item.pat_patient_name;
                row["혼수여부"] = CheckOX(item.pat_coma);
                row["인공호흡여부"] = CheckOX(item.pat_cpr);
                row["중심정맥영향여부"] = CheckOX(item.pat_cpn);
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
                d.Rows.Add(row);
            }
            // The caller receives a detached table with no key or constraints, so duplicate names
            // from repeated joins remain as separate rows.
            return d;
        }
    }
}
