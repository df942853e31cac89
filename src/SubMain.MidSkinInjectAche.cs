/*
 * Builds three report tables of residents by pairing rows of pat_card and pat_cal that share a
 * pat_patient_resident value and the same pat_first_date. Each method keeps the pairs whose
 * pat_cal flags pick its own category, sorts them by patient name and copies chosen pat_card
 * fields into a new DataTable with Korean column headers. All three methods read the shared fields
 * pat_card, pat_cal and intSubMain, and none of them writes to these fields. The parity of
 * intSubMain chooses one of two filters. In the strict filter, residents taken by an earlier
 * category are left out of later ones; the loose filter checks only the method's own flag. Some
 * values pass through CheckOX, CheckInject or CheckEveryAche before they are stored.
 */
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Returns one row per matching card and cal pair whose pat_cal row has pat_20ver_skin
        /// equal to 1. The row holds four bedsore stage values and four ulcer stage values as
        /// integers, plus four care-measure values converted by CheckOX.
        /// </summary>
        private DataTable CheckMidSecondSkin()
        {
            // A new table is built on every call, so the caller owns it, and nothing is shared
            // between calls.
            DataTable result = new DataTable();

            // Any even intSubMain, including 0 and even negatives such as -4, takes the strict
            // branch. An odd value leaves a remainder of 1, or -1 for a negative such as -3, and
            // both go to the else branch.
            if (intSubMain % 2 == 0)
            {
                // The join is an inner equi-join, so a resident found in only one table is
                // dropped. A resident with two card rows and three cal rows forms six pairs, and
                // only then does the date check keep the pairs whose pat_first_date values are
                // equal. Each (int) or (string) cast unboxes the cell, and it throws
                // InvalidCastException if the cell holds DBNull or another boxed type, for example
                // a long where an int is expected.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 &&
                             (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 &&
                             (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 &&
                             (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 &&
                             (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 0 &&
                             (int)e.cal["pat_intublve"] == 0 && (int)e.cal["pat_tracheostomy"] == 0 && (int)e.cal["pat_diabete_dress"] == 0 &&
                             (int)e.cal["pat_oxypathy"] == 0 && (int)e.cal["pat_10under_adl"] == 0 && (int)e.cal["pat_cerebral2"] == 0 &&
                             (int)e.cal["pat_spine_damaged2"] == 0 && (int)e.cal["pat_diplegia2"] == 0 && (int)e.cal["pat_hemiparalysis2"] == 0 &&
                             (int)e.cal["pat_parkinson2"] == 0 && (int)e.cal["pat_rere_disease2"] == 0 && (int)e.cal["pat_aids2"] == 0 &&
                             (int)e.cal["pat_disseminated2"] == 0 && (int)e.cal["pat_20ver_skin"] == 1 &&
                             (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name = (string)e.card["pat_patient_name"],
                                  pat_first_bedsore = (int)e.card["pat_first_bedsore"],
                                  pat_second_bedsore = (int)e.card["pat_second_bedsore"],
                                  pat_third_bedsore = (int)e.card["pat_third_bedsore"],
                                  pat_fourth_bedsore = (int)e.card["pat_fourth_bedsore"],
                                  pat_first_ulcer = (int)e.card["pat_first_ulcer"],
                                  pat_second_ulcer = (int)e.card["pat_second_ulcer"],
                                  pat_third_ulcer = (int)e.card["pat_third_ulcer"],
                                  pat_fourth_ulcer = (int)e.card["pat_fourth_ulcer"],
                                  pat_reduce_press = (int)e.card["pat_reduce_press"],
                                  pat_alter_position = (int)e.card["pat_alter_position"],
                                  pat_skin_nutriment = (int)e.card["pat_skin_nutriment"],
                                  pat_skin_dressing = (int)e.card["pat_skin_dressing"]
                              });
                
                // Columns are added after the query is built but before it runs. If no pair
                // matches, the caller still gets this full schema with zero rows.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("욕창1단계", typeof(int));
                result.Columns.Add("욕창2단계", typeof(int));
                result.Columns.Add("욕창3단계", typeof(int));
                result.Columns.Add("욕창4단계", typeof(int));
                result.Columns.Add("울혈1단계", typeof(int));
                result.Columns.Add("울혈2단계", typeof(int));
                result.Columns.Add("울혈3단계", typeof(int));
                result.Columns.Add("울혈4단계", typeof(int));
                // The four care-measure columns are typed as string because they receive what
                // CheckOX returns for the integer card value, not the integer itself.
                result.Columns.Add("압박을줄여주는도구", typeof(string));
                result.Columns.Add("체위변경", typeof(string));
                result.Columns.Add("영양공급", typeof(string));
                result.Columns.Add("드레싱", typeof(string));

                // The query is deferred, so the join, filter, sort and any cast failure happen
                // here during enumeration. If an exception is thrown, it leaves the method, and
                // the partly filled table is never returned.
                foreach(var e in querys)
                {
                    // NewRow only creates a row that follows this table's schema. The row does not
                    // belong to Rows until Add is called at the end of the loop body.
                    var row = result.NewRow();
                    row["환자명"]        = e.pat_patient_name;
                    row["욕창1단계"]     = e.pat_first_bedsore;
                    row["욕창2단계"]     = e.pat_second_bedsore;
                    row["욕창3단계"]     = e.pat_third_bedsore;
                    row["욕창4단계"]     = e.pat_fourth_bedsore;
                    row["울혈1단계"]     = e.pat_first_ulcer;
                    row["울혈2단계"]     = e.pat_second_ulcer;
                    row["울혈3단계"]     = e.pat_third_ulcer;
                    row["울혈4단계"]     = e.pat_fourth_ulcer;
                    // The four card flags are converted by CheckOX, while the eight stage values
                    // above are copied unchanged into int columns.
                    row["압박을줄여주는도구"] = CheckOX(e.pat_reduce_press);
                    row["체위변경"]     = CheckOX(e.pat_alter_position);
                    row["영양공급"]     = CheckOX(e.pat_skin_nutriment);
                    row["드레싱"]     = CheckOX(e.pat_skin_dressing);
                    result.Rows.Add(row);
                }
            }
            else
            {
                // The loose filter checks only pat_20ver_skin and the date match. A resident with
                // pat_30ver_skin set to 1 is therefore listed here, although the even branch would
                // leave that resident out.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_20ver_skin"] == 1 &&
                             (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name = (string)e.card["pat_patient_name"],
                                  pat_first_bedsore = (int)e.card["pat_first_bedsore"],
                                  pat_second_bedsore = (int)e.card["pat_second_bedsore"],
                                  pat_third_bedsore = (int)e.card["pat_third_bedsore"],
                                  pat_fourth_bedsore = (int)e.card["pat_fourth_bedsore"],
                                  pat_first_ulcer = (int)e.card["pat_first_ulcer"],
                                  pat_second_ulcer = (int)e.card["pat_second_ulcer"],
                                  pat_third_ulcer = (int)e.card["pat_third_ulcer"],
                                  pat_fourth_ulcer = (int)e.card["pat_fourth_ulcer"],
                                  pat_reduce_press = (int)e.card["pat_reduce_press"],
                                  pat_alter_position = (int)e.card["pat_alter_position"],
                                  pat_skin_nutriment = (int)e.card["pat_skin_nutriment"],
                                  pat_skin_dressing = (int)e.card["pat_skin_dressing"]
                              });

                // This schema repeats the even branch column by column. Changing a header or a
                // type in only one branch would give callers a table that differs depending on
                // intSubMain.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("욕창1단계", typeof(int));
                result.Columns.Add("욕창2단계", typeof(int));
                result.Columns.Add("욕창3단계", typeof(int));
                result.Columns.Add("욕창4단계", typeof(int));
                result.Columns.Add("울혈1단계", typeof(int));
                result.Columns.Add("울혈2단계", typeof(int));
                result.Columns.Add("울혈3단계", typeof(int));
                result.Columns.Add("울혈4단계", typeof(int));
                result.Columns.Add("압박을줄여주는도구", typeof(string));
                result.Columns.Add("체위변경", typeof(string));
                result.Columns.Add("영양공급", typeof(string));
                result.Columns.Add("드레싱", typeof(string));

                // This loop runs the deferred query and fills the rows exactly as the even branch
                // does, so both branches produce identical rows for the same pair.
                foreach (var e in querys)
                {
                    var row = result.NewRow();
                    row["환자명"]        = e.pat_patient_name;
                    row["욕창1단계"]     = e.pat_first_bedsore;
                    row["욕창2단계"]     = e.pat_second_bedsore;
                    row["욕창3단계"]     = e.pat_third_bedsore;
                    row["욕창4단계"]     = e.pat_fourth_bedsore;
                    row["울혈1단계"]     = e.pat_first_ulcer;
                    row["울혈2단계"]     = e.pat_second_ulcer;
                    row["울혈3단계"]     = e.pat_third_ulcer;
                    row["울혈4단계"]     = e.pat_fourth_ulcer;
                    row["압박을줄여주는도구"] = CheckOX(e.pat_reduce_press);
                    row["체위변경"]     = CheckOX(e.pat_alter_position);
                    row["영양공급"]     = CheckOX(e.pat_skin_nutriment);
                    row["드레싱"]     = CheckOX(e.pat_skin_dressing);
                    result.Rows.Add(row);
                }

            }
            

            // The same table is returned from both branches; only the set of rows in it depends on
            // the filter that ran.
            return result;
        }

        /// <summary>
        /// Lists residents whose pat_cal row has pat_diabetes_inject equal to 1. Three card values
        /// are converted into display strings: the diabetes value, the daily blood-sugar check
        /// answer and the insulin injection day count.
        /// </summary>
        private DataTable CheckDiabetesInject()
        {
            DataTable result = new DataTable();
            // The parity rule is the same as in CheckMidSecondSkin, so for a given intSubMain all
            // three methods take the same kind of branch.
            if (intSubMain % 2 == 0)
            {
                // The strict filter repeats the skin method's list of zero flags and also requires
                // pat_20ver_skin to be 0. For example, under an even intSubMain a resident with
                // both pat_20ver_skin and pat_diabetes_inject set to 1 appears only in the skin
                // table.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 &&
                                                                    (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 &&
                                                                    (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 &&
                                                                    (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 &&
                                                                    (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 0 &&
                                                                    (int)e.cal["pat_intublve"] == 0 && (int)e.cal["pat_tracheostomy"] == 0 && (int)e.cal["pat_diabete_dress"] == 0 &&
                                                                    (int)e.cal["pat_oxypathy"] == 0 && (int)e.cal["pat_10under_adl"] == 0 && (int)e.cal["pat_cerebral2"] == 0 &&
                                                                    (int)e.cal["pat_spine_damaged2"] == 0 && (int)e.cal["pat_diplegia2"] == 0 && (int)e.cal["pat_hemiparalysis2"] == 0 &&
                                                                    (int)e.cal["pat_parkinson2"] == 0 && (int)e.cal["pat_rere_disease2"] == 0 && (int)e.cal["pat_aids2"] == 0 &&
                                                                    (int)e.cal["pat_disseminated2"] == 0 && (int)e.cal["pat_20ver_skin"] == 0 && (int)e.cal["pat_diabetes_inject"] == 1 &&
                                                                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name = (string)e.card["pat_patient_name"],
                                  pat_diabetes = (int)e.card["pat_diabetes"],
                                  pat_diabetes_sure = (string)e.card["pat_diabetes_sure"],
                                  pat_insulin_sum = (int)e.card["pat_insulin_sum"]
                              });

                // All four columns are string typed, including the injection day count, because
                // every value except the name is stored after conversion.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("당뇨여부", typeof(string));
                result.Columns.Add("혈당검사매일실시여부", typeof(string));
                result.Columns.Add("인슐린주사투여일수", typeof(string));

                // The query runs here, so a DBNull in pat_diabetes_sure or in another projected
                // card column surfaces as a cast exception during this loop.
                foreach(var e in querys)
                {
                    var row = result.NewRow();
                    row["환자명"]           = e.pat_patient_name;
                    // CheckOX receives an int here and a string on the next line, so it is called
                    // with both argument types. Both results fill string columns.
                    row["당뇨여부"]         = CheckOX(e.pat_diabetes);
                    row["혈당검사매일실시여부"]      = CheckOX(e.pat_diabetes_sure);
                    // The integer pat_insulin_sum is passed to CheckInject, and its result is
                    // stored in place of the raw count.
                    row["인슐린주사투여일수"] = CheckInject(e.pat_insulin_sum);
                    result.Rows.Add(row);
                }
            }
            else
            {
                // The loose filter keeps any pair with pat_diabetes_inject equal to 1 and matching
                // dates. A resident also flagged for the skin category appears in both tables when
                // intSubMain is odd.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_diabetes_inject"] == 1 &&
                                                                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name = (string)e.card["pat_patient_name"],
                                  pat_diabetes = (int)e.card["pat_diabetes"],
                                  pat_diabetes_sure = (string)e.card["pat_diabetes_sure"],
                                  pat_insulin_sum = (int)e.card["pat_insulin_sum"]
                              });



                // The column layout matches the even branch exactly, so the parity of intSubMain
                // changes only which rows appear.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("당뇨여부", typeof(string));
                result.Columns.Add("혈당검사매일실시여부", typeof(string));
                result.Columns.Add("인슐린주사투여일수", typeof(string));

                // Rows are added in the order the query sorted them by patient name, since
                // DataTable keeps insertion order.
                foreach (var e in querys)
                {
                    var row = result.NewRow();
                    row["환자명"]           = e.pat_patient_name;
                    row["당뇨여부"]         = CheckOX(e.pat_diabetes);
                    row["혈당검사매일실시여부"]      = CheckOX(e.pat_diabetes_sure);
                    row["인슐린주사투여일수"] = CheckInject(e.pat_insulin_sum);
                    result.Rows.Add(row);
                }
            }
            // The same table is returned from both branches, and an empty result still carries the
            // four columns.
            return result;
        }
        /// <summary>
        /// Lists residents whose pat_cal row has pat_sm_ache equal to 1. For each one it shows a
        /// pain frequency converted by CheckEveryAche, three pain grades and two treatment answers
        /// converted by CheckOX.
        /// </summary>
        private DataTable CheckSMAche()
        {
            DataTable result = new DataTable();
            // The parity rule is the same as in the two methods above.
            if (intSubMain % 2 == 0)
            {
                // The strict filter adds pat_20ver_skin equal to 0 and pat_diabetes_inject equal
                // to 0 to the shared zero-flag list. For example, a resident with both
                // pat_diabetes_inject and pat_sm_ache set to 1 appears only in the diabetes table
                // under an even intSubMain, but appears in both tables under an odd one.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 &&
                                                                    (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 &&
                                                                    (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 &&
                                                                    (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 &&
                                                                    (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 0 &&
                                                                    (int)e.cal["pat_intublve"] == 0 && (int)e.cal["pat_tracheostomy"] == 0 && (int)e.cal["pat_diabete_dress"] == 0 &&
                                                                    (int)e.cal["pat_oxypathy"] == 0 && (int)e.cal["pat_10under_adl"] == 0 && (int)e.cal["pat_cerebral2"] == 0 &&
                                                                    (int)e.cal["pat_spine_damaged2"] == 0 && (int)e.cal["pat_diplegia2"] == 0 && (int)e.cal["pat_hemiparalysis2"] == 0 &&
                                                                    (int)e.cal["pat_parkinson2"] == 0 && (int)e.cal["pat_rere_disease2"] == 0 && (int)e.cal["pat_aids2"] == 0 &&
                                                                    (int)e.cal["pat_disseminated2"] == 0 && (int)e.cal["pat_20ver_skin"] == 0 && (int)e.cal["pat_diabetes_inject"] == 0 && (int)e.cal["pat_sm_ache"] == 1 &&
                                                                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name    = (string)e.card["pat_patient_name"],
                                  pat_ache_frequency  = (int)e.card["pat_ache_frequency"],
                                  pat_VAS_grade       = (int)e.card["pat_VAS_grade"],
                                  pat_NRS_grade       = (int)e.card["pat_NRS_grade"],
                                  pat_FPS_grade       = (int)e.card["pat_FPS_grade"],
                                  pat_ache_cure       = (string)e.card["pat_ache_cure"],
                                  pat_cancer_ache     = (string)e.card["pat_cancer_ache"]
                              });

                // All seven columns are string typed, even though the three grade values come from
                // the card as integers.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("통증발생빈도", typeof(string));
                result.Columns.Add("시각통증등급", typeof(string));
                result.Columns.Add("숫자통증등급", typeof(string));
                result.Columns.Add("얼굴통증등급", typeof(string));
                result.Columns.Add("통증관련치료여부", typeof(string));
                result.Columns.Add("암성통증치료여부", typeof(string));

                foreach (var e in querys)
                {
                    // Each pass builds one row from one projected pair. A resident matched by two
                    // card rows with the same pat_first_date gets two rows.
                    var row = result.NewRow();
                    row["환자명"]           = e.pat_patient_name;
                    // The integer frequency is passed to CheckEveryAche, and its result is what
                    // the column holds.
                    row["통증발생빈도"]     = CheckEveryAche(e.pat_ache_frequency);
                    // The integer grades are assigned to string columns, and the DataRow converts
                    // them to text on assignment, so a grade of 7 is stored as "7".
                    row["시각통증등급"]     = e.pat_VAS_grade;
                    row["숫자통증등급"]     = e.pat_NRS_grade;
                    row["얼굴통증등급"]     = e.pat_FPS_grade;
                    // The two treatment fields are read from the card as strings and then passed
                    // to CheckOX before they are stored.
                    row["통증관련치료여부"] = CheckOX(e.pat_ache_cure);
                    row["암성통증치료여부"] = CheckOX(e.pat_cancer_ache);
                    result.Rows.Add(row);
                }
            }
            else
            {
                // The loose filter checks only pat_sm_ache and the date match, so residents
                // already listed by the skin or diabetes methods can appear here as well.
                var querys = (from card in pat_card.AsEnumerable()
                              join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                              select new { card, cal }).Where(e => (int)e.cal["pat_sm_ache"] == 1 &&
                                                                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                              .OrderBy(e => (string)e.card["pat_patient_name"])
                              .Select(e => new
                              {
                                  pat_patient_name = (string)e.card["pat_patient_name"],
                                  pat_ache_frequency = (int)e.card["pat_ache_frequency"],
                                  pat_VAS_grade = (int)e.card["pat_VAS_grade"],
                                  pat_NRS_grade = (int)e.card["pat_NRS_grade"],
                                  pat_FPS_grade = (int)e.card["pat_FPS_grade"],
                                  pat_ache_cure = (string)e.card["pat_ache_cure"],
                                  pat_cancer_ache = (string)e.card["pat_cancer_ache"]
                              });



                // The headers and types match the even branch, so the grade columns stay string
                // typed here too.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("통증발생빈도", typeof(string));
                result.Columns.Add("시각통증등급", typeof(string));
                result.Columns.Add("숫자통증등급", typeof(string));
                result.Columns.Add("얼굴통증등급", typeof(string));
                result.Columns.Add("통증관련치료여부", typeof(string));
                result.Columns.Add("암성통증치료여부", typeof(string));

                // The deferred query runs in this loop, and each pair is turned into a row in the
                // same way as in the even branch.
                foreach (var e in querys)
                {
                    var row = result.NewRow();
                    row["환자명"]           = e.pat_patient_name;
                    row["통증발생빈도"]     = CheckEveryAche(e.pat_ache_frequency);
                    row["시각통증등급"]     = e.pat_VAS_grade;
                    row["숫자통증등급"]     = e.pat_NRS_grade;
                    row["얼굴통증등급"]     = e.pat_FPS_grade;
                    row["통증관련치료여부"] = CheckOX(e.pat_ache_cure);
                    row["암성통증치료여부"] = CheckOX(e.pat_cancer_ache);
                    result.Rows.Add(row);
                }
            }

            // Both branches reach this return with the same schema; an empty match gives the seven
            // columns with zero rows.
            return result;
        }
    }
}
