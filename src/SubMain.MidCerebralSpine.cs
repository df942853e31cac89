/*
 * Builds report tables of patients by joining the pat_card and pat_cal tables on
 * pat_patient_resident, keeping pairs whose pat_first_date values match, then copying selected
 * fields into a new DataTable whose columns are named in Korean. Each method has two branches
 * chosen by the parity of the shared intSubMain value. An even value adds a long list of cal flags
 * that must all be 0 before the method's own flag is tested; an odd value tests only that flag.
 * Both methods depend on the class members pat_card, pat_cal, intSubMain, CheckOX and
 * Pat_BodyFunctions being set up before they are called.
 */
using System.Linq;
using System.Data;

namespace DradaRel
{
    internal partial class SubMain
    {
        /// <summary>
        /// Returns patients whose cal row has pat_cerebral2 equal to 1, sorted by name. It returns
        /// an empty table with no columns only if neither branch runs, which cannot happen, so
        /// callers always get the 13-column schema, even when no rows match.
        /// </summary>
        DataTable CheckMidCerebral()
        {
            // Built fresh on every call, so nothing from an earlier call carries over; each branch
            // adds the columns itself.
            DataTable dt = new DataTable();

            // The parity test picks the branch. In C# the remainder keeps the sign of the left
            // operand, so 4 gives 0 and takes the strict branch, while 3 and -3 give 1 and -1 and
            // both fall to the else branch.
            if (intSubMain % 2 == 0)
            {
                // The join matches on resident only, and the date equality is checked in the where
                // clause. For example, a card for resident A dated 20 paired with cal rows dated
                // 20 and 21 keeps only the first pair. Two cal rows for A that are both dated 20
                // give two output rows. Every (int) cast unboxes and throws InvalidCastException
                // if the cell holds DBNull or a non-Int32 value. Every (string) cast throws if the
                // cell holds DBNull.
                var grpRow = from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable()
                             on (string)card["pat_patient_resident"]
                             equals (string)cal["pat_patient_resident"]
                                 where (int)cal["pat_coma"] == 0 &&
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
                                 (int)cal["pat_cerebral2"] == 1 &&
                                 (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // Apart from pat_adl, which comes from cal, every projected field
                                 // is read from card. So the cerebral palsy flag shown here is the
                                 // card's value, not the cal flag the filter tested.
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
                                 pat_use_toilet = (string)card["pat_use_toilet"],
                             };

                // The columns are added before the loop, and each name must match the indexer keys
                // used below exactly, or the row assignment throws ArgumentException. ADL is the
                // only integer column.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("뇌성마비여부", typeof(string));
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

                // The query is deferred, so the join, filter and sort run here on first
                // enumeration, not where grpRow was declared.
                foreach (var x in grpRow)
                {
                    // NewRow gives a row that already has this table's schema but is not yet part
                    // of the table until Rows.Add.
                    var row = dt.NewRow();
                    row["환자명"] = x.pat_patient_name;
                    // Whatever CheckOX returns for the integer flag is stored in a column typed as
                    // string.
                    row["뇌성마비여부"] = CheckOX(x.pat_cerebralpalsy);
                    row["ADL"] = x.pat_adl;
                    // The ten activity fields from 옷벗고입기 to 화장실사용하기 each pass their card string
                    // through Pat_BodyFunctions before being stored.
                    row["옷벗고입기"] = Pat_BodyFunctions(x.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(x.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(x.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(x.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(x.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(x.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(x.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(x.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(x.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(x.pat_use_toilet);
                    // Rows are added in the name order set by orderby, so the table keeps that
                    // order.
                    dt.Rows.Add(row);
                }
            }
            else
            {
                // In the odd branch only pat_cerebral2 and the date match are tested. A patient
                // with any of the other cal flags set to 1 still appears here, although the even
                // branch would drop them.
                var grpRow = from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable()
                             on (string)card["pat_patient_resident"]
                             equals (string)cal["pat_patient_resident"]
                             where (int)cal["pat_cerebral2"] == 1 &&
                             (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // This projection is identical to the even branch's, so both
                                 // branches produce the same columns. Any field added to one must
                                 // also be added to the other.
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
                                 pat_use_toilet = (string)card["pat_use_toilet"],
                             };

                // This schema repeats the even branch's. Keep the two lists in the same order so
                // that callers see the same layout for either parity.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("뇌성마비여부", typeof(string));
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

                // Filling the rows works the same way as in the even branch; only the set of
                // matched rows differs.
                foreach (var x in grpRow)
                {
                    var row = dt.NewRow();
                    row["환자명"] = x.pat_patient_name;
                    row["뇌성마비여부"] = CheckOX(x.pat_cerebralpalsy);
                    row["ADL"] = x.pat_adl;
                    row["옷벗고입기"] = Pat_BodyFunctions(x.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(x.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(x.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(x.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(x.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(x.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(x.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(x.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(x.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(x.pat_use_toilet);
                    dt.Rows.Add(row);
                }
            }

            // Both branches reach here with the same columns. The row count is 0 when no card and
            // cal pair passes the filter.
            return dt;
        }

        /// <summary>
        /// Returns patients whose cal row has pat_spine_damaged2 equal to 1. The 16 columns add
        /// three more flags converted with CheckOX, and the layout otherwise matches
        /// CheckMidCerebral.
        /// </summary>
        DataTable CheckMidSpineDamaged()
        {
            // Starts empty on each call; the chosen branch defines all 16 columns.
            DataTable dt = new DataTable();

            // Uses the same parity rule as CheckMidCerebral, so for a given intSubMain value both
            // methods apply the strict or the loose filter together.
            if (intSubMain % 2 == 0)
            {
                // Besides the shared zero-flag list, the even branch also requires pat_cerebral2
                // to be 0. A patient that CheckMidCerebral's even branch returns therefore cannot
                // also appear here. The odd branch has no such exclusion, so one patient can
                // appear in both tables.
                var grpRow = from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable()
                             on (string)card["pat_patient_resident"]
                             equals (string)cal["pat_patient_resident"]
                             where (int)cal["pat_coma"] == 0 &&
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
                             (int)cal["pat_spine_damaged2"] == 1 &&
                             (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // The four flags converted with CheckOX later (spine damage,
                                 // paraparesis, diplegia, hemiparalysis) are read from card. Only
                                 // pat_adl comes from cal.
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_spine_damaged = (int)card["pat_spine_damaged"],
                                 pat_adl = (int)cal["pat_adl"],
                                 pat_paraparesis = (int)card["pat_paraparesis"],
                                 pat_diplegia = (int)card["pat_diplegia"],
                                 pat_hemiparalysis = (int)card["pat_hemiparalysis"],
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

                // The three extra flag columns sit between ADL and the activity columns. The loop
                // below writes to them by name, so renaming here means renaming there too.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("척수손상여부", typeof(string));
                dt.Columns.Add("ADL", typeof(int));
                dt.Columns.Add("하지마비여부", typeof(string));
                dt.Columns.Add("사지마비여부", typeof(string));
                dt.Columns.Add("편마비여부", typeof(string));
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

                // Enumerating grpRow runs the deferred join. An invalid cast in any matched row
                // throws partway through and leaves dt partly filled.
                foreach (var x in grpRow)
                {
                    var row = dt.NewRow();
                    row["환자명"] = x.pat_patient_name;
                    // The spine damage flag shown comes from card, while the filter tested cal's
                    // pat_spine_damaged for 0 and pat_spine_damaged2 for 1.
                    row["척수손상여부"] = CheckOX(x.pat_spine_damaged);
                    row["ADL"] = x.pat_adl;
                    // Each of these three integer flags goes through CheckOX and is stored in a
                    // string column.
                    row["하지마비여부"] = CheckOX(x.pat_paraparesis);
                    row["사지마비여부"] = CheckOX(x.pat_diplegia);
                    row["편마비여부"] = CheckOX(x.pat_hemiparalysis);
                    row["옷벗고입기"] = Pat_BodyFunctions(x.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(x.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(x.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(x.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(x.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(x.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(x.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(x.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(x.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(x.pat_use_toilet);
                    dt.Rows.Add(row);
                }
            }
            else
            {
                // The loose filter requires only pat_spine_damaged2 equal to 1 and matching dates.
                // Patients excluded by the even branch's flag list, including those with
                // pat_cerebral2 equal to 1, stay in.
                var grpRow = from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable()
                             on (string)card["pat_patient_resident"]
                             equals (string)cal["pat_patient_resident"]
                             where (int)cal["pat_spine_damaged2"] == 1 &&
                             (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // This projection must stay field-for-field the same as the even
                                 // branch's, because the loop below reads the same members.
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_spine_damaged = (int)card["pat_spine_damaged"],
                                 pat_adl = (int)cal["pat_adl"],
                                 pat_paraparesis = (int)card["pat_paraparesis"],
                                 pat_diplegia = (int)card["pat_diplegia"],
                                 pat_hemiparalysis = (int)card["pat_hemiparalysis"],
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

                // This schema is the same as the even branch's, so callers get identical columns
                // whatever the parity.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("척수손상여부", typeof(string));
                dt.Columns.Add("ADL", typeof(int));
                dt.Columns.Add("하지마비여부", typeof(string));
                dt.Columns.Add("사지마비여부", typeof(string));
                dt.Columns.Add("편마비여부", typeof(string));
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

                // Filling the rows mirrors the even branch; the results are in patient name order,
                // and there may be duplicates when several cal rows share a resident and date.
                foreach (var x in grpRow)
                {
                    var row = dt.NewRow();
                    row["환자명"] = x.pat_patient_name;
                    row["척수손상여부"] = CheckOX(x.pat_spine_damaged);
                    row["ADL"] = x.pat_adl;
                    row["하지마비여부"] = CheckOX(x.pat_paraparesis);
                    row["사지마비여부"] = CheckOX(x.pat_diplegia);
                    row["편마비여부"] = CheckOX(x.pat_hemiparalysis);
                    row["옷벗고입기"] = Pat_BodyFunctions(x.pat_dress_ability);
                    row["세수하기"] = Pat_BodyFunctions(x.pat_wash_up);
                    row["양치질하기"] = Pat_BodyFunctions(x.pat_brush_teeth);
                    row["목욕하기"] = Pat_BodyFunctions(x.pat_bath);
                    row["식사하기"] = Pat_BodyFunctions(x.pat_eat);
                    row["체위변경하기"] = Pat_BodyFunctions(x.pat_body_position);
                    row["일어나앉기"] = Pat_BodyFunctions(x.pat_stand_sit);
                    row["옮겨앉기"] = Pat_BodyFunctions(x.pat_move_sit);
                    row["방밖으로나오기"] = Pat_BodyFunctions(x.pat_move_out);
                    row["화장실사용하기"] = Pat_BodyFunctions(x.pat_use_toilet);
                    dt.Rows.Add(row);
                }
            }

            // The table returned has 16 columns and may have no rows. A new instance is made on
            // every call, so changes the caller makes to it do not affect later calls.
            return dt;
        }

    }
}
