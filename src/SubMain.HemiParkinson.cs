/*
 * Builds two report tables, one for patients whose pat_cal row has pat_hemiparalysis set to 1 and
 * one for patients whose pat_cal row has pat_parkinson set to 1. Each one joins pat_card to
 * pat_cal on resident number and first date. Both methods branch on intSubMain. An even value also
 * requires the other condition flags in pat_cal to be 0, while an odd value tests only the target
 * flag. Matching pairs are sorted by patient name and copied into a new DataTable, with the yes/no
 * flag passed through CheckOX and each ability field through Pat_BodyFunctions. pat_card and
 * pat_cal must be filled before either method is called.
 */
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Management;

namespace DradaRel
{
    partial class SubMain
    {
        #region 편마비 (all: type==0, type==1)
        /// <summary>
        /// Returns a new DataTable with one row per joined pat_card/pat_cal pair that passes the
        /// filter. When nothing matches, it still returns a table with all thirteen columns and
        /// zero rows, so callers can bind it without a null check.
        /// </summary>
        private DataTable CheckHemiparalysis()
        {
            // The table starts with no columns. Each branch adds the same thirteen columns, so the
            // result has one shape whichever branch runs.
            DataTable dt = new DataTable();
            // The parity of intSubMain picks the filter. For example, 4 % 2 is 0 and takes the
            // exclusive branch, while 3 % 2 is 1 and takes the else branch. A negative odd value
            // such as -3 gives -1, which is not 0, so it also takes the else branch.
            if (intSubMain % 2 == 0)
            {
                // The query is deferred and runs only when the foreach below enumerates it. The
                // join matches on pat_patient_resident, and the where clause then requires equal
                // pat_first_date, so a card pairs only with the cal row for the same resident and
                // the same first date. If several cal rows share both values, each one produces
                // its own output row. The direct casts throw InvalidCastException on a DBNull cell
                // in any column they read. In this branch, a pair is kept only if coma, cvn, cpr,
                // cerebral palsy, spine damage and diplegia are all exactly 0 and
                // pat_hemiparalysis is 1.
                var liResult = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                where (int)cal["pat_coma"] == 0 && (int)cal["pat_cvn"] == 0 && (int)cal["pat_cpr"] == 0
                                && (int)cal["pat_cerebralpalsy"] == 0 && (int)cal["pat_spine_damaged"] == 0 && (int)cal["pat_diplegia"] == 0
                                && (int)cal["pat_hemiparalysis"] == 1 && (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                orderby (string)card["pat_patient_name"]
                                select new
                                {
                                    // ADL is the only field taken from pat_cal. The name, the flag
                                    // and the ten ability codes all come from pat_card.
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
                                    pat_use_toilet = (string)card["pat_use_toilet"]
                                });

                // Columns are added in display order. ADL is the only int column, and every other
                // column holds a string.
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

                // The LINQ query executes here, and its rows arrive already ordered by patient
                // name.
                foreach (var e in liResult)
                {
                    DataRow dr = dt.NewRow();

                    dr["환자명"] = e.pat_patient_name;
                    // This reads pat_card's pat_hemiparalysis, not the pat_cal value tested in the
                    // where clause, so the two can differ for the same patient.
                    dr["편마비여부"] = CheckOX(e.pat_hemiparalysis);
                    dr["ADL"] = e.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(e.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(e.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(e.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(e.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(e.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(e.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(e.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(e.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(e.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(e.pat_use_toilet);
                    // NewRow only creates a row that matches the table's schema. The row does not
                    // appear in the table until this Add call.
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                // The odd branch tests only pat_hemiparalysis and the first-date match. Because it
                // does not check the other flags, a patient flagged for coma or diplegia as well
                // still appears here.
                var liResult = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                where (int)cal["pat_hemiparalysis"] == 1 && (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                orderby (string)card["pat_patient_name"]
                                select new
                                {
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
                                    pat_use_toilet = (string)card["pat_use_toilet"]
                                });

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

                foreach (var e in liResult)
                {
                    DataRow dr = dt.NewRow();

                    dr["환자명"] = e.pat_patient_name;
                    dr["편마비여부"] = CheckOX(e.pat_hemiparalysis);
                    dr["ADL"] = e.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(e.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(e.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(e.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(e.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(e.pat_eat);

                    dr["체위변경하기"] = Pat_BodyFunctions(e.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(e.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(e.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(e.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(e.pat_use_toilet);
                    dt.Rows.Add(dr);
                }
            }
            // The same table object is returned from either branch. It is not cached, so each call
            // builds the table again from the current pat_card and pat_cal contents.
            return dt;
        }
        #endregion

        #region 파킨슨 (all: type==0, type==1)
        /// <summary>
        /// Builds the Parkinson table the same way CheckHemiparalysis builds its table. The only
        /// differences are the filter flag, one column header, and the even branch's extra
        /// requirement that pat_hemiparalysis be 0.
        /// </summary>
        private DataTable CheckParkinson()
        {
            // As in the hemiparalysis method, columns are added inside whichever branch runs, and
            // an empty match still returns them.
            DataTable dt = new DataTable();
            if (intSubMain % 2 == 0)
            {
                // The even branch requires pat_hemiparalysis to be 0 as well as the six other
                // flags. For example, a cal row with both pat_hemiparalysis = 1 and pat_parkinson
                // = 1 is listed by CheckHemiparalysis but not here, so in this mode a patient
                // appears in at most one of the two tables. The join still pairs rows by resident
                // number, and the where clause matches first date.
                var liResult = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                where (int)cal["pat_coma"] == 0 && (int)cal["pat_cvn"] == 0 && (int)cal["pat_cpr"] == 0
                                && (int)cal["pat_cerebralpalsy"] == 0 && (int)cal["pat_spine_damaged"] == 0 && (int)cal["pat_diplegia"] == 0
                                && (int)cal["pat_hemiparalysis"] == 0 && (int)cal["pat_parkinson"] == 1 && (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                orderby (string)card["pat_patient_name"]
                                select new
                                {
                                    // As in the hemiparalysis query, ADL comes from pat_cal and
                                    // every other projected field comes from pat_card.
                                    pat_patient_name = (string)card["pat_patient_name"],
                                    pat_parkinson = (int)card["pat_parkinson"],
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
                                });

                dt.Columns.Add("환자명", typeof(string));
                // This header differs from the hemiparalysis table. Code that reads the flag
                // column by name has to use the header that matches the method it called.
                dt.Columns.Add("파킨슨여부", typeof(string));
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

                // Enumerating the query here evaluates the join and the name ordering at this
                // point, not when the query was declared.
                foreach (var e in liResult)
                {
                    DataRow dr = dt.NewRow();

                    dr["환자명"] = e.pat_patient_name;
                    // As above, the flag shown comes from pat_card's pat_parkinson, while the
                    // filter tested pat_cal's pat_parkinson.
                    dr["파킨슨여부"] = CheckOX(e.pat_parkinson);
                    dr["ADL"] = e.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(e.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(e.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(e.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(e.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(e.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(e.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(e.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(e.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(e.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(e.pat_use_toilet);
                    // Each row is attached right after it is filled, so the table's row order
                    // matches the query's name order.
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                // The odd branch tests only pat_parkinson and the first-date match. A patient with
                // pat_hemiparalysis = 1 and pat_parkinson = 1 therefore appears here and in
                // CheckHemiparalysis's odd-mode table.
                var liResult = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                where (int)cal["pat_parkinson"] == 1 && (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                orderby (string)card["pat_patient_name"]
                                select new
                                {
                                    pat_patient_name = (string)card["pat_patient_name"],
                                    pat_parkinson = (int)card["pat_parkinson"],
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
                                });

                // These columns are the same in name, type and order as in the even branch above,
                // so both modes produce one shape for binding.
                dt.Columns.Add("환자명", typeof(string));
                dt.Columns.Add("파킨슨여부", typeof(string));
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

                foreach (var e in liResult)
                {
                    // Every ability value passes through Pat_BodyFunctions before it is stored,
                    // the same as in the other three loops.
                    DataRow dr = dt.NewRow();

                    dr["환자명"] = e.pat_patient_name;
                    dr["파킨슨여부"] = CheckOX(e.pat_parkinson);
                    dr["ADL"] = e.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(e.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(e.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(e.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(e.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(e.pat_eat);

                    dr["체위변경하기"] = Pat_BodyFunctions(e.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(e.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(e.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(e.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(e.pat_use_toilet);
                    dt.Rows.Add(dr);
                }
            }
            // The table is returned without further processing. It holds the rows from whichever
            // branch intSubMain selected.
            return dt;
        }
        #endregion
    }
}
