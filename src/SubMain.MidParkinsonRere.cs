/*
 * Builds two patient tables: one for pat_cal rows whose pat_parkinson2 flag is 1 and one for rows
 * whose pat_rere_disease2 flag is 1. Each inner-joins pat_card rows to pat_cal rows on
 * pat_patient_resident and keeps only pairs with the same pat_first_date. The parity of intSubMain
 * picks the filter. When it is even, every condition flag checked before the target flag must also
 * be 0, so a patient lands under the first listed flag that is set. When it is odd, only the
 * target flag and the date are checked.
 */
using System.Data;
using System.Linq;

namespace DradaRel
{
    internal partial class SubMain
    {
        /// <summary>
        /// Returns one row per matching card/cal pair, sorted by patient name, with the Parkinson
        /// flag, the ADL score and ten ability fields. Those ability fields are passed through
        /// Pat_BodyFunctions. The columns are added in either branch, so a caller always gets the
        /// same schema, even when no row matches.
        /// </summary>
        private DataTable CheckMidParkinson()
        {
            // Created empty; its columns are defined inside the chosen branch, before any row is
            // built from them.
            DataTable result = new DataTable();

            // Only an exact remainder of 0 takes the strict branch. A negative odd value gives -1
            // in C#, so it falls to the else branch just as a positive odd value does.
            if (intSubMain % 2 == 0)
            {
                // The Join is an inner join: a card row with no cal row of the same resident key
                // is dropped. A key shared by several cal rows yields one pair per cal row, and
                // the pat_first_date test then keeps only pairs whose dates match. In this branch,
                // 24 cal flags must be 0 besides pat_parkinson2 being 1. For example, a pair with
                // pat_parkinson2 = 1 but pat_hemiparalysis2 = 1 is excluded here, though the odd
                // branch would list it. The query is deferred and does not run until the foreach
                // below.
                var parkinsons = this.pat_card.AsEnumerable()
                .Join(this.pat_cal.AsEnumerable(),
                    card => (string)card["pat_patient_resident"],
                    cal => (string)cal["pat_patient_resident"],
                    (card, cal) => new { card, cal })
                .Where(e =>
                    (int)e.cal["pat_coma"] == 0 &&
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
                    (int)e.cal["pat_10under_adl"] == 0 &&
                    (int)e.cal["pat_cerebral2"] == 0 &&
                    (int)e.cal["pat_spine_damaged2"] == 0 &&
                    (int)e.cal["pat_diplegia2"] == 0 &&
                    (int)e.cal["pat_hemiparalysis2"] == 0 &&
                    (int)e.cal["pat_parkinson2"] == 1 &&
                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                )
                .OrderBy(e => (string)e.card["pat_patient_name"])
                .Select(e => new
                {
                    pat_patient_name = (string)e.card["pat_patient_name"],
                    pat_parkinson = (int)e.card["pat_parkinson"],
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
                });

                // The column names are the keys the loop writes to, so a renamed header has to
                // change in both places or the row indexer throws. ADL is the only integer column.
                // The flag and ability columns hold strings because they receive the results of
                // CheckOX and Pat_BodyFunctions.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("파킨슨여부", typeof(string));
                result.Columns.Add("ADL", typeof(int));
                result.Columns.Add("옷벗고입기", typeof(string));
                result.Columns.Add("세수하기", typeof(string));
                result.Columns.Add("양치질하기", typeof(string));
                result.Columns.Add("목욕하기", typeof(string));
                result.Columns.Add("식사하기", typeof(string));
                result.Columns.Add("체위변경하기", typeof(string));
                result.Columns.Add("일어나앉기", typeof(string));
                result.Columns.Add("옮겨앉기", typeof(string));
                result.Columns.Add("방밖으로나오기", typeof(string));
                result.Columns.Add("화장실사용하기", typeof(string));

                // Enumerating here runs the join, filter and sort. Every field is read with a
                // direct cast, so a DBNull in any column used above makes the cast throw
                // InvalidCastException at this point rather than at the query definition. If
                // nothing matches, the loop is skipped and the table keeps its columns with zero
                // rows.
                foreach (var pt in parkinsons)
                {
                    // NewRow gives a row with this table's columns but does not attach it; it only
                    // becomes part of the result at Rows.Add.
                    DataRow i = result.NewRow();
                    i["환자명"] = pt.pat_patient_name;
                    // The displayed Parkinson flag comes from the card row, not from the cal row
                    // whose pat_parkinson the strict filter required to be 0, so the two values
                    // are read independently.
                    i["파킨슨여부"] = CheckOX(pt.pat_parkinson);
                    // ADL is copied as the raw integer from the cal side of the pair, unconverted,
                    // matching the int column type.
                    i["ADL"] = pt.pat_adl;
                    i["옷벗고입기"] = Pat_BodyFunctions(pt.pat_dress_ability);
                    i["세수하기"] = Pat_BodyFunctions(pt.pat_wash_up);
                    i["양치질하기"] = Pat_BodyFunctions(pt.pat_brush_teeth);
                    i["목욕하기"] = Pat_BodyFunctions(pt.pat_bath);
                    i["식사하기"] = Pat_BodyFunctions(pt.pat_eat);
                    i["체위변경하기"] = Pat_BodyFunctions(pt.pat_body_position);
                    i["일어나앉기"] = Pat_BodyFunctions(pt.pat_stand_sit);
                    i["옮겨앉기"] = Pat_BodyFunctions(pt.pat_move_sit);
                    i["방밖으로나오기"] = Pat_BodyFunctions(pt.pat_move_out);
                    i["화장실사용하기"] = Pat_BodyFunctions(pt.pat_use_toilet);
                    // Rows are added in enumeration order, so the table keeps the name ordering
                    // from OrderBy.
                    result.Rows.Add(i);
                }
            }
            else
            {
                // Loose filter: only pat_parkinson2 = 1 and matching pat_first_date are required.
                // A pair with other cal flags also set still appears. Such a pair can appear in
                // CheckMidRereDisease's table as well, when its rere flag is also set. The
                // projection is identical to the even branch.
                var parkinsons = this.pat_card.AsEnumerable()
                .Join(this.pat_cal.AsEnumerable(),
                    card => (string)card["pat_patient_resident"],
                    cal => (string)cal["pat_patient_resident"],
                    (card, cal) => new { card, cal })
                .Where(e => (int)e.cal["pat_parkinson2"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                .OrderBy(e => (string)e.card["pat_patient_name"])
                .Select(e => new
                {
                    pat_patient_name = (string)e.card["pat_patient_name"],
                    pat_parkinson = (int)e.card["pat_parkinson"],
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
                });

                // Same column list and order as the even branch, so callers see one schema
                // whichever parity ran.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("파킨슨여부", typeof(string));
                result.Columns.Add("ADL", typeof(int));
                result.Columns.Add("옷벗고입기", typeof(string));
                result.Columns.Add("세수하기", typeof(string));
                result.Columns.Add("양치질하기", typeof(string));
                result.Columns.Add("목욕하기", typeof(string));
                result.Columns.Add("식사하기", typeof(string));
                result.Columns.Add("체위변경하기", typeof(string));
                result.Columns.Add("일어나앉기", typeof(string));
                result.Columns.Add("옮겨앉기", typeof(string));
                result.Columns.Add("방밖으로나오기", typeof(string));
                result.Columns.Add("화장실사용하기", typeof(string));

                // Same deferred execution and DBNull cast behaviour as the even branch's loop.
                foreach (var pt in parkinsons)
                {
                    DataRow i = result.NewRow();
                    i["환자명"] = pt.pat_patient_name;
                    // As above, the flag converted by CheckOX is the card's pat_parkinson value.
                    i["파킨슨여부"] = CheckOX(pt.pat_parkinson);
                    i["ADL"] = pt.pat_adl;
                    i["옷벗고입기"] = Pat_BodyFunctions(pt.pat_dress_ability);
                    i["세수하기"] = Pat_BodyFunctions(pt.pat_wash_up);
                    i["양치질하기"] = Pat_BodyFunctions(pt.pat_brush_teeth);
                    i["목욕하기"] = Pat_BodyFunctions(pt.pat_bath);
                    i["식사하기"] = Pat_BodyFunctions(pt.pat_eat);
                    i["체위변경하기"] = Pat_BodyFunctions(pt.pat_body_position);
                    i["일어나앉기"] = Pat_BodyFunctions(pt.pat_stand_sit);
                    i["옮겨앉기"] = Pat_BodyFunctions(pt.pat_move_sit);
                    i["방밖으로나오기"] = Pat_BodyFunctions(pt.pat_move_out);
                    i["화장실사용하기"] = Pat_BodyFunctions(pt.pat_use_toilet);
                    result.Rows.Add(i);
                }
            }

            // Each call builds a new table, so callers own the returned object; pat_card and
            // pat_cal are only read, never changed.
            return result;
        }

        /// <summary>
        /// Same join, date match, sort and parity rule as CheckMidParkinson, but the target flag is
        /// pat_rere_disease2. The output has nine card flags converted through CheckOX, placed
        /// between the name and ADL columns.
        /// </summary>
        private DataTable CheckMidRereDisease()
        {
            DataTable result = new DataTable();

            // Same parity test as CheckMidParkinson; the two methods switch between strict and
            // loose filtering together for a given intSubMain.
            if (intSubMain % 2 == 0)
            {
                // Strict filter: the same 24 flags as the Parkinson query must be 0, plus
                // pat_parkinson2 = 0, and pat_rere_disease2 must be 1. For example, take a cal row
                // with pat_parkinson2 = 1, pat_rere_disease2 = 1, every other flag 0, and a
                // matching date. With an even intSubMain it is listed only by CheckMidParkinson.
                // With an odd value it is listed by both methods.
                var rereDiseases = this.pat_card.AsEnumerable()
                .Join(this.pat_cal.AsEnumerable(),
                    card => (string)card["pat_patient_resident"],
                    cal => (string)cal["pat_patient_resident"],
                    (card, cal) => new { card, cal })
                .Where(e =>
                    (int)e.cal["pat_coma"] == 0 &&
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
                    (int)e.cal["pat_10under_adl"] == 0 &&
                    (int)e.cal["pat_cerebral2"] == 0 &&
                    (int)e.cal["pat_spine_damaged2"] == 0 &&
                    (int)e.cal["pat_diplegia2"] == 0 &&
                    (int)e.cal["pat_hemiparalysis2"] == 0 &&
                    (int)e.cal["pat_parkinson2"] == 0 &&
                    (int)e.cal["pat_rere_disease2"] == 1 &&
                    (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                )
                .OrderBy(e => (string)e.card["pat_patient_name"])
                .Select(e => new
                {
                    pat_patient_name = (string)e.card["pat_patient_name"],
                    pat_myasthenia = (int)e.card["pat_myasthenia"],
                    pat_proto_muscle = (int)e.card["pat_proto_muscle"],
                    pat_huntington = (int)e.card["pat_huntington"],
                    pat_hereditary = (int)e.card["pat_hereditary"],
                    pat_myatrophy = (int)e.card["pat_myatrophy"],
                    pat_symptosis = (int)e.card["pat_symptosis"],
                    pat_ophthalmoplegia = (int)e.card["pat_ophthalmoplegia"],
                    pat_atypical_virus = (int)e.card["pat_atypical_virus"],
                    pat_ri_syndrome = (int)e.card["pat_ri_syndrome"],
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
                });

                // There are twenty columns: the name, nine flag columns, ADL and the ten ability
                // columns shared with the Parkinson table. The flag columns are filled in this
                // order from the nine card fields projected above, and the loop writes to them by
                // name.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("근무력/근신경성", typeof(string));
                result.Columns.Add("원발성장애", typeof(string));
                result.Columns.Add("헌팅톤", typeof(string));
                result.Columns.Add("운동실조", typeof(string));
                result.Columns.Add("근육위축", typeof(string));
                result.Columns.Add("일차전신위축", typeof(string));
                result.Columns.Add("안근마비", typeof(string));
                result.Columns.Add("비정형바이러스", typeof(string));
                result.Columns.Add("리이증후군", typeof(string));
                result.Columns.Add("ADL", typeof(int));
                result.Columns.Add("옷벗고입기", typeof(string));
                result.Columns.Add("세수하기", typeof(string));
                result.Columns.Add("양치질하기", typeof(string));
                result.Columns.Add("목욕하기", typeof(string));
                result.Columns.Add("식사하기", typeof(string));
                result.Columns.Add("체위변경하기", typeof(string));
                result.Columns.Add("일어나앉기", typeof(string));
                result.Columns.Add("옮겨앉기", typeof(string));
                result.Columns.Add("방밖으로나오기", typeof(string));
                result.Columns.Add("화장실사용하기", typeof(string));

                // Running the query here means any DBNull among the nine extra card flags also
                // throws during this enumeration. No rows are added when nothing passes the
                // filter.
                foreach (var pt in rereDiseases)
                {
                    DataRow i = result.NewRow();
                    i["환자명"] = pt.pat_patient_name;
                    // Each of the nine flag columns takes CheckOX of one integer from the card
                    // row; none of these is read from the cal row.
                    i["근무력/근신경성"] = CheckOX(pt.pat_myasthenia);
                    i["원발성장애"] = CheckOX(pt.pat_proto_muscle);
                    i["헌팅톤"] = CheckOX(pt.pat_huntington);
                    i["운동실조"] = CheckOX(pt.pat_hereditary);
                    i["근육위축"] = CheckOX(pt.pat_myatrophy);
                    i["일차전신위축"] = CheckOX(pt.pat_symptosis);
                    i["안근마비"] = CheckOX(pt.pat_ophthalmoplegia);
                    i["비정형바이러스"] = CheckOX(pt.pat_atypical_virus);
                    i["리이증후군"] = CheckOX(pt.pat_ri_syndrome);
                    // ADL comes from the cal side, like every other value the filter tested, while
                    // all the listed flags and abilities come from the card side.
                    i["ADL"] = pt.pat_adl;
                    i["옷벗고입기"] = Pat_BodyFunctions(pt.pat_dress_ability);
                    i["세수하기"] = Pat_BodyFunctions(pt.pat_wash_up);
                    i["양치질하기"] = Pat_BodyFunctions(pt.pat_brush_teeth);
                    i["목욕하기"] = Pat_BodyFunctions(pt.pat_bath);
                    i["식사하기"] = Pat_BodyFunctions(pt.pat_eat);
                    i["체위변경하기"] = Pat_BodyFunctions(pt.pat_body_position);
                    i["일어나앉기"] = Pat_BodyFunctions(pt.pat_stand_sit);
                    i["옮겨앉기"] = Pat_BodyFunctions(pt.pat_move_sit);
                    i["방밖으로나오기"] = Pat_BodyFunctions(pt.pat_move_out);
                    i["화장실사용하기"] = Pat_BodyFunctions(pt.pat_use_toilet);
                    result.Rows.Add(i);
                }
            }
            else
            {
                // Loose filter: only pat_rere_disease2 = 1 and the pat_first_date match are
                // checked, so pairs with pat_parkinson2 also set are included here.
                var rereDiseases = this.pat_card.AsEnumerable()
                .Join(this.pat_cal.AsEnumerable(),
                    card => (string)card["pat_patient_resident"],
                    cal => (string)cal["pat_patient_resident"],
                    (card, cal) => new { card, cal })
                .Where(e => (int)e.cal["pat_rere_disease2"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"])
                .OrderBy(e => (string)e.card["pat_patient_name"])
                .Select(e => new
                {
                    pat_patient_name = (string)e.card["pat_patient_name"],
                    pat_myasthenia = (int)e.card["pat_myasthenia"],
                    pat_proto_muscle = (int)e.card["pat_proto_muscle"],
                    pat_huntington = (int)e.card["pat_huntington"],
                    pat_hereditary = (int)e.card["pat_hereditary"],
                    pat_myatrophy = (int)e.card["pat_myatrophy"],
                    pat_symptosis = (int)e.card["pat_symptosis"],
                    pat_ophthalmoplegia = (int)e.card["pat_ophthalmoplegia"],
                    pat_atypical_virus = (int)e.card["pat_atypical_virus"],
                    pat_ri_syndrome = (int)e.card["pat_ri_syndrome"],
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
                });

                // Same twenty columns in the same order as the even branch, keeping the returned
                // schema independent of intSubMain.
                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("근무력/근신경성", typeof(string));
                result.Columns.Add("원발성장애", typeof(string));
                result.Columns.Add("헌팅톤", typeof(string));
                result.Columns.Add("운동실조", typeof(string));
                result.Columns.Add("근육위축", typeof(string));
                result.Columns.Add("일차전신위축", typeof(string));
                result.Columns.Add("안근마비", typeof(string));
                result.Columns.Add("비정형바이러스", typeof(string));
                result.Columns.Add("리이증후군", typeof(string));
                result.Columns.Add("ADL", typeof(int));
                result.Columns.Add("옷벗고입기", typeof(string));
                result.Columns.Add("세수하기", typeof(string));
                result.Columns.Add("양치질하기", typeof(string));
                result.Columns.Add("목욕하기", typeof(string));
                result.Columns.Add("식사하기", typeof(string));
                result.Columns.Add("체위변경하기", typeof(string));
                result.Columns.Add("일어나앉기", typeof(string));
                result.Columns.Add("옮겨앉기", typeof(string));
                result.Columns.Add("방밖으로나오기", typeof(string));
                result.Columns.Add("화장실사용하기", typeof(string));

                // Same per-row build as the even branch; only the set of pairs reaching this loop
                // differs.
                foreach (var pt in rereDiseases)
                {
                    DataRow i = result.NewRow();
                    i["환자명"] = pt.pat_patient_name;
                    i["근무력/근신경성"] = CheckOX(pt.pat_myasthenia);
                    i["원발성장애"] = CheckOX(pt.pat_proto_muscle);
                    i["헌팅톤"] = CheckOX(pt.pat_huntington);
                    i["운동실조"] = CheckOX(pt.pat_hereditary);
                    i["근육위축"] = CheckOX(pt.pat_myatrophy);
                    i["일차전신위축"] = CheckOX(pt.pat_symptosis);
                    i["안근마비"] = CheckOX(pt.pat_ophthalmoplegia);
                    i["비정형바이러스"] = CheckOX(pt.pat_atypical_virus);
                    i["리이증후군"] = CheckOX(pt.pat_ri_syndrome);
                    i["ADL"] = pt.pat_adl;
                    i["옷벗고입기"] = Pat_BodyFunctions(pt.pat_dress_ability);
                    i["세수하기"] = Pat_BodyFunctions(pt.pat_wash_up);
                    i["양치질하기"] = Pat_BodyFunctions(pt.pat_brush_teeth);
                    i["목욕하기"] = Pat_BodyFunctions(pt.pat_bath);
                    i["식사하기"] = Pat_BodyFunctions(pt.pat_eat);
                    i["체위변경하기"] = Pat_BodyFunctions(pt.pat_body_position);
                    i["일어나앉기"] = Pat_BodyFunctions(pt.pat_stand_sit);
                    i["옮겨앉기"] = Pat_BodyFunctions(pt.pat_move_sit);
                    i["방밖으로나오기"] = Pat_BodyFunctions(pt.pat_move_out);
                    i["화장실사용하기"] = Pat_BodyFunctions(pt.pat_use_toilet);
                    result.Rows.Add(i);
                }
            }

            // An empty result still carries all twenty columns, so code that binds or reads by
            // column name works on it without a row check.
            return result;
        }
    }
}
