/*
 * Builds two patient report tables by joining the pat_card and pat_cal tables on
 * pat_patient_resident and keeping only pairs whose pat_first_date values are equal.
 * CheckMidDiplegia keeps pairs whose pat_cal row has pat_diplegia2 set to 1, and
 * CheckMidHemiparalysis keeps those with pat_hemiparalysis2 set to 1. In each method the parity of
 * intSubMain picks the filter: an even value also requires a long list of other pat_cal condition
 * flags to be 0, while an odd value tests only the target flag and the date. Matches are sorted by
 * patient name and copied into a new table with a name column, a flag column converted by CheckOX,
 * the pat_cal ADL value and ten activity columns converted by Pat_BodyFunctions. Each call returns
 * a freshly built table.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DradaRel
{
    partial class SubMain
    {
        #region 사지마비 -> 편마비 만들기
        /// <summary>
        /// Returns one row per matching pat_card and pat_cal pair for patients flagged with
        /// pat_diplegia2 in pat_cal. The even branch also drops anyone with another listed
        /// condition flag set, including pat_hemiparalysis and pat_diplegia.
        /// </summary>
        private DataTable CheckMidDiplegia()
        {
            // Columns are added inside each branch, so this table has no schema until one branch
            // runs. If nothing matches, it is still returned with its columns and zero rows.
            DataTable dt = new DataTable();

            // Only parity matters. For example, 4 % 2 is 0 and takes the strict branch, while 3 %
            // 2 is 1 and takes the loose one. A negative odd value gives -1 in C#, which is not 0,
            // so it also falls to the else branch.
            if ((intSubMain % 2)  == 0)
            {
                // This is an inner join, so a patient with no pat_cal row sharing the same
                // pat_patient_resident is left out. A resident key that appears twice on either
                // side yields one row per matching pair. Every flag is unboxed with (int), so a
                // DBNull or non-int value in any tested column throws InvalidCastException during
                // the foreach, not here, because the query is deferred.
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_coma"] == 0 &&
                                    (int)cal["pat_cvn"] == 0 &&
                                    (int)cal["pat_cpr"] == 0 &&
                                    (int)cal["pat_cerebralpalsy"] == 0 &&
                                    (int)cal["pat_spine_damaged"] == 0 &&
                                    (int)cal["pat_diplegia"] == 0 &&
                                    (int)cal["pat_hemiparalysis"] == 0 &&
                                    (int)cal["pat_parkinson"] == 0 &&
                                    (int)cal["pat_rere_disease"] == 0 &&
                                    (int)cal["pat_aids"] == 0 &&
                                    (int)cal["pat_disseminated"] == 0 &&
                                    (int)cal["pat_30ver_skin"] == 0 &&
                                    (int)cal["pat_heat"] == 0 &&
                                    (int)cal["pat_2degree_burn"] == 0 &&
                                    (int)cal["pat_serious_ache"] == 0 &&
                                    (int)cal["pat_intublve"] == 0 &&
                                    (int)cal["pat_tracheostomy"] == 0 &&
                                    (int)cal["pat_diabete_dress"] == 0 &&
                                    (int)cal["pat_oxypathy"] == 0 &&
                                    (int)cal["pat_10under_adl"] == 0 &&
                                    (int)cal["pat_cerebral2"] == 0 &&
                                    (int)cal["pat_spine_damaged2"] == 0 &&
                                    (int)cal["pat_diplegia2"] == 1 &&
                                    (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                    )
                            orderby (string)card["pat_patient_name"]
                            select new { pat_patient_name = (string)card["pat_patient_name"], pat_diplegia = (int)card["pat_diplegia"], 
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
                                         pat_use_toilet = (string)card["pat_use_toilet"],
                                       };

                // The column names here must match the keys used in the row assignments below.
                // Renaming one without the other makes the indexer throw ArgumentException.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("사지마비여부", typeof(string));
                // ADL is the only int column. It is copied straight from pat_cal, unlike the other
                // values, which go through a converter.
                dt.Columns.Add("ADL", typeof(int));

                dt.Columns.Add("옷벗고입기", typeof(string));
                dt.Columns.Add("세수하기", typeof(string));
                dt.Columns.Add("양치질하기", typeof(string));
                dt.Columns.Add("목욕하기", typeof(string));
                dt.Columns.Add("식사하기", typeof(string));
                dt.Columns.Add("체위변경하기", typeof(string));
                dt.Columns.Add("일어나앉기", typeof(string));
                dt.Columns.Add("옮겨앉기", typeof(string));
                dt.Columns.Add("방밖으로나오기", typeof(string));
                dt.Columns.Add("화장실사용하기", typeof(string));

                // The LINQ query runs here. Rows come out in ascending pat_patient_name order, so
                // the table is already sorted when it is returned.
                foreach (var item in cards)
                {
                    DataRow row = dt.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // The flag shown here is pat_diplegia from the pat_card row, not the
                    // pat_diplegia2 flag from pat_cal that the filter tested.
                    row["사지마비여부"] = CheckOX(item.pat_diplegia);
                    row["ADL"] = item.pat_adl;

                    // All ten activity fields take the same Pat_BodyFunctions conversion. Each
                    // string is cast from a pat_card column, so a DBNull there throws before the
                    // call is made.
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

                    // A row built with NewRow only takes part in the table once it is added here.
                    // Skipping this line leaves the table empty.
                    dt.Rows.Add(row);
                }
            }
            // 홀수일경우
            else
            {
                // The odd branch keeps every pat_diplegia2 patient whose dates match, whatever the
                // other condition flags hold, so its result is a superset of the even branch's.
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_diplegia2"] == 1 &&
                                    (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                    )
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                // The projection is the same as in the even branch, so both
                                // branches fill an identical schema.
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
                                pat_use_toilet = (string)card["pat_use_toilet"],
                            };

                // The schema is duplicated from the even branch. Keep the two column lists
                // identical, because callers receive the same shape from either branch.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("사지마비여부", typeof(string));
                dt.Columns.Add("ADL", typeof(int));

                dt.Columns.Add("옷벗고입기", typeof(string));
                dt.Columns.Add("세수하기", typeof(string));
                dt.Columns.Add("양치질하기", typeof(string));
                dt.Columns.Add("목욕하기", typeof(string));
                dt.Columns.Add("식사하기", typeof(string));
                dt.Columns.Add("체위변경하기", typeof(string));
                dt.Columns.Add("일어나앉기", typeof(string));
                dt.Columns.Add("옮겨앉기", typeof(string));
                dt.Columns.Add("방밖으로나오기", typeof(string));
                dt.Columns.Add("화장실사용하기", typeof(string));

                foreach (var item in cards)
                {
                    DataRow row = dt.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // CheckOX again reads the pat_card pat_diplegia field, as in the even branch.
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

                    dt.Rows.Add(row);
                }
            }

            // Control reaches here from either branch, and the returned table always has the
            // thirteen columns above.
            return dt;
        }
        #endregion


        #region 편마비 -> 사지마비 만들기
        /// <summary>
        /// 즉 편마비 -> 사지마비 인 경우
        /// </summary>
        private DataTable CheckMidHemiparalysis()
        {
            // As in CheckMidDiplegia, the table is given its columns inside whichever branch runs.
            DataTable dt = new DataTable();

            // The same parity rule applies: even values use the strict filter and odd values use
            // the loose one.
            if ((intSubMain % 2) == 0)
            {
                // The strict filter differs from CheckMidDiplegia's in two ways: pat_diplegia2
                // must be 0 and pat_hemiparalysis2 must be 1. A pat_cal row with both second flags
                // set is therefore excluded here, and it is also excluded by CheckMidDiplegia's
                // strict branch, because that branch requires pat_hemiparalysis to be 0 and does
                // not look at pat_hemiparalysis2.
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_coma"] == 0 &&
                                    (int)cal["pat_cvn"] == 0 &&
                                    (int)cal["pat_cpr"] == 0 &&
                                    (int)cal["pat_cerebralpalsy"] == 0 &&
                                    (int)cal["pat_spine_damaged"] == 0 &&
                                    (int)cal["pat_diplegia"] == 0 &&
                                    (int)cal["pat_hemiparalysis"] == 0 &&
                                    (int)cal["pat_parkinson"] == 0 &&
                                    (int)cal["pat_rere_disease"] == 0 &&
                                    (int)cal["pat_aids"] == 0 &&
                                    (int)cal["pat_disseminated"] == 0 &&
                                    (int)cal["pat_30ver_skin"] == 0 &&
                                    (int)cal["pat_heat"] == 0 &&
                                    (int)cal["pat_2degree_burn"] == 0 &&
                                    (int)cal["pat_serious_ache"] == 0 &&
                                    (int)cal["pat_intublve"] == 0 &&
                                    (int)cal["pat_tracheostomy"] == 0 &&
                                    (int)cal["pat_diabete_dress"] == 0 &&
                                    (int)cal["pat_oxypathy"] == 0 &&
                                    (int)cal["pat_10under_adl"] == 0 &&
                                    (int)cal["pat_cerebral2"] == 0 &&
                                    (int)cal["pat_spine_damaged2"] == 0 &&
                                    (int)cal["pat_diplegia2"] == 0 &&
                                    (int)cal["pat_hemiparalysis2"] == 1 &&
                                    (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                    )
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                // Here the projected flag is pat_hemiparalysis from pat_card, in
                                // place of pat_diplegia. The other twelve fields are the same as
                                // in CheckMidDiplegia.
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_hemiparalysis = (int)card["pat_hemiparalysis"],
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
                                pat_use_toilet = (string)card["pat_use_toilet"],
                            };

                dt.Columns.Add("환자명", typeof(string));
                // This is the only column whose name differs from CheckMidDiplegia's schema. Code
                // reading either table by column name must allow for the second column changing
                // between the two reports.
                dt.Columns.Add("편마비여부", typeof(string));
                dt.Columns.Add("ADL", typeof(int));

                dt.Columns.Add("옷벗고입기", typeof(string));
                dt.Columns.Add("세수하기", typeof(string));
                dt.Columns.Add("양치질하기", typeof(string));
                dt.Columns.Add("목욕하기", typeof(string));
                dt.Columns.Add("식사하기", typeof(string));
                dt.Columns.Add("체위변경하기", typeof(string));
                dt.Columns.Add("일어나앉기", typeof(string));
                dt.Columns.Add("옮겨앉기", typeof(string));
                dt.Columns.Add("방밖으로나오기", typeof(string));
                dt.Columns.Add("화장실사용하기", typeof(string));

                foreach (var item in cards)
                {
                    DataRow row = dt.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // The flag value comes from the pat_card row, not from the pat_hemiparalysis2
                    // field that the filter tested.
                    row["편마비여부"] = CheckOX(item.pat_hemiparalysis);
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

                    // Rows are appended in the query's name order.
                    dt.Rows.Add(row);
                }
            }
            // 홀수일경우
            else
            {
                // The loose filter does not test pat_diplegia2. A pat_cal row with both
                // pat_diplegia2 and pat_hemiparalysis2 set to 1 therefore appears both here and in
                // CheckMidDiplegia's odd branch.
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where (
                                    (int)cal["pat_hemiparalysis2"] == 1 &&
                                    (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                    )
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                // This projection must stay aligned with the even branch above,
                                // because both feed the same column assignments.
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_hemiparalysis = (int)card["pat_hemiparalysis"],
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
                                pat_use_toilet = (string)card["pat_use_toilet"],
                            };

                // The schema is repeated from the even branch and must match it column for column.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("편마비여부", typeof(string));
                dt.Columns.Add("ADL", typeof(int));

                dt.Columns.Add("옷벗고입기", typeof(string));
                dt.Columns.Add("세수하기", typeof(string));
                dt.Columns.Add("양치질하기", typeof(string));
                dt.Columns.Add("목욕하기", typeof(string));
                dt.Columns.Add("식사하기", typeof(string));
                dt.Columns.Add("체위변경하기", typeof(string));
                dt.Columns.Add("일어나앉기", typeof(string));
                dt.Columns.Add("옮겨앉기", typeof(string));
                dt.Columns.Add("방밖으로나오기", typeof(string));
                dt.Columns.Add("화장실사용하기", typeof(string));

                foreach (var item in cards)
                {
                    DataRow row = dt.NewRow();

                    row["환자명"] = item.pat_patient_name;
                    // Each activity column below uses the same Pat_BodyFunctions conversion as the
                    // other report.
                    row["편마비여부"] = CheckOX(item.pat_hemiparalysis);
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

                    dt.Rows.Add(row);
                }
            }

            // With no matches, the caller still gets the full column set and zero rows.
            return dt;
        }



        #endregion

    }
}
