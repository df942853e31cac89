/*
 * Builds report tables of patients for four findings by inner-joining rows of pat_card with rows
 * of pat_cal on pat_patient_resident. A joined pair is kept only when both rows have the same
 * pat_first_date and the cal row's flag for that finding is 1. Each method returns a new DataTable
 * sorted by patient name, with cells taken from the card row and passed through CheckOX,
 * CheckEveryAche, CheckCalory or CheckFluid. The methods only read pat_card, pat_cal and
 * intSubMain, so those must be set before any call. When intSubMain is even, a long list of cal
 * flags must all be 0, and each method also requires 0 for the flags the earlier methods select
 * on, so a joined pair fits at most one of the four tables; when it is odd, the same pair can
 * appear in several.
 */
using System.Linq;
using System.Security.Principal;
using System.Management;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.Office.Core;

namespace DradaRel
{
    partial class SubMain
    {
        // 2도화상 여부
        DataTable Check2Degree()
        {
            // A new table is made on every call, so callers can bind or change the result without
            // touching other reports; with no matching pairs it still gets its columns but has
            // zero rows.
            DataTable newTable = new DataTable();

            // Parity picks the filter, for example intSubMain 4 gives 0 and takes the strict
            // branch, while 3 gives 1 and takes the loose one; a negative odd value gives -1 and
            // also takes the loose branch.
            if (intSubMain % 2 == 0)
            {
                // The join is inner, so a card whose resident value has no cal row is dropped, and
                // a card with several cal rows of that resident and the same pat_first_date yields
                // one output row per such cal row. Every column read here is cast directly, so a
                // DBNull or a value of another type throws InvalidCastException when the query
                // runs. The flags are tested on the cal row, but the values shown come from the
                // card row.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 && (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 && (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 && (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 && (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                     pat_2degree_burn = (int)e.card["pat_2degree_burn"],
                                     pat_burn_cure = (int)e.card["pat_burn_cure"]
                                });

                // The columns are declared before the loop because NewRow takes its schema from
                // the table at the time it is called.
                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("2도이상화상여부", typeof(string));
                newTable.Columns.Add("화상관련처치", typeof(string));

                // The query is deferred, so the join, filter and sort run only here as the loop
                // enumerates data_arr.
                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    // CheckOX is called with an int here and with string values in other methods,
                    // so both kinds of argument have to be accepted.
                    row["2도이상화상여부"] = CheckOX(value.pat_2degree_burn);
                    row["화상관련처치"] = CheckOX(value.pat_burn_cure);
                    newTable.Rows.Add(row);
                }
            }
            else
            {
                // Loose mode checks only the burn flag and the date match, so patients excluded
                // above by any of the other cal flags are kept here.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_2degree_burn"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_2degree_burn = (int)e.card["pat_2degree_burn"],
                                    pat_burn_cure = (int)e.card["pat_burn_cure"]
                                });

                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("2도이상화상여부", typeof(string));
                newTable.Columns.Add("화상관련처치", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    row["2도이상화상여부"] = CheckOX(value.pat_2degree_burn);
                    row["화상관련처치"] = CheckOX(value.pat_burn_cure);
                    newTable.Rows.Add(row);
                }
            }

            // Both branches give the same three columns, so callers see one schema whatever
            // intSubMain is.
            return newTable;
        }

        /// <summary>
        /// Lists pat_cal pairs with pat_serious_ache set to 1, the same way as Check2Degree; in
        /// strict mode pat_2degree_burn must also be 0, so no pair shown here also appears in the
        /// Check2Degree table of that mode.
        /// </summary>
        DataTable CheckSeriousAche()
        {
            DataTable newTable = new DataTable();
            // Same parity rule as Check2Degree: even runs the strict filter, odd the loose one.
            if (intSubMain % 2 == 0)
            {
                // pat_ache_cure is cast to string, unlike the int flags, so that card column must
                // hold text or the query throws while it is enumerated.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 && (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 && (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 && (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 && (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_ache_frequency = (int)e.card["pat_ache_frequency"],
                                    pat_VAS_grade = (int)e.card["pat_VAS_grade"],
                                    pat_NRS_grade = (int)e.card["pat_NRS_grade"],
                                    pat_FPS_grade = (int)e.card["pat_FPS_grade"],
                                    pat_ache_cure = (string)e.card["pat_ache_cure"],
                                });

                // The grade columns are typed string, so the int grades assigned below are kept as
                // their text, for example 7 becomes "7".
                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("통증발생빈도", typeof(string));
                newTable.Columns.Add("시각통증등급", typeof(string));
                newTable.Columns.Add("숫자통증등급", typeof(string));
                newTable.Columns.Add("얼굴통증등급", typeof(string));
                newTable.Columns.Add("통증관련치료", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    // pat_ache_frequency is an int code turned into text by CheckEveryAche, while
                    // the VAS, NRS and FPS grades are stored as they come from the card.
                    row["통증발생빈도"] = CheckEveryAche(value.pat_ache_frequency);
                    row["시각통증등급"] = value.pat_VAS_grade;
                    row["숫자통증등급"] = value.pat_NRS_grade;
                    row["얼굴통증등급"] = value.pat_FPS_grade;
                    // The pain-care column goes through CheckOX like the yes/no columns, while the
                    // three grade columns are copied unchanged.
                    row["통증관련치료"] = CheckOX(value.pat_ache_cure);
                    newTable.Rows.Add(row);
                }
            }
            else
            {
                // Loose mode needs only pat_serious_ache equal to 1 and the date match, so a
                // patient with a burn flag set can appear both here and in Check2Degree.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_serious_ache"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_ache_frequency = (int)e.card["pat_ache_frequency"],
                                    pat_VAS_grade = (int)e.card["pat_VAS_grade"],
                                    pat_NRS_grade = (int)e.card["pat_NRS_grade"],
                                    pat_FPS_grade = (int)e.card["pat_FPS_grade"],
                                    pat_ache_cure = (string)e.card["pat_ache_cure"],
                                });

                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("통증발생빈도", typeof(string));
                newTable.Columns.Add("시각통증등급", typeof(string));
                newTable.Columns.Add("숫자통증등급", typeof(string));
                newTable.Columns.Add("얼굴통증등급", typeof(string));
                newTable.Columns.Add("통증관련치료", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    row["통증발생빈도"] = CheckEveryAche(value.pat_ache_frequency);
                    row["시각통증등급"] = value.pat_VAS_grade;
                    row["숫자통증등급"] = value.pat_NRS_grade;
                    row["얼굴통증등급"] = value.pat_FPS_grade;
                    row["통증관련치료"] = CheckOX(value.pat_ache_cure);
                    newTable.Rows.Add(row);
                }
            }

            return newTable;
        }

        /// <summary>
        /// Lists pat_cal pairs with pat_intublve set to 1; in strict mode both pat_2degree_burn and
        /// pat_serious_ache must also be 0, which keeps these rows apart from the two tables above.
        /// </summary>
        DataTable CheckIntublve()
        {
            DataTable newTable = new DataTable();
            if (intSubMain % 2 == 0)
            {
                // Three of the card values read here (feeding, calorie and fluid) are cast to
                // string and only the day total to int, so the card table must keep those column
                // types for the query to run.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 && (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 && (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 && (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 && (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 0 && (int)e.cal["pat_intublve"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_intubation_feeding = (string)e.card["pat_intubation_feeding"],
                                    pat_calory = (string)e.card["pat_calory"],
                                    pat_body_fluid = (string)e.card["pat_body_fluid"],
                                    pat_intubation_daysum = (int)e.card["pat_intubation_daysum"]
                                });

                // The header given for the feeding column contains a space, unlike the other
                // headers, and each later cell assignment must use exactly the same text or it
                // throws ArgumentException.
                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("경관 영양여부", typeof(string));
                newTable.Columns.Add("칼로리", typeof(string));
                newTable.Columns.Add("수분량", typeof(string));
                newTable.Columns.Add("경관영양일수", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    // Feeding status goes through CheckOX, while calorie and fluid each go through
                    // their own converter, CheckCalory and CheckFluid.
                    row["경관 영양여부"] = CheckOX(value.pat_intubation_feeding);
                    row["칼로리"] = CheckCalory(value.pat_calory);
                    row["수분량"] = CheckFluid(value.pat_body_fluid);
                    // The day total is an int put into a string column, so it is stored as its
                    // decimal text.
                    row["경관영양일수"] = value.pat_intubation_daysum;
                    newTable.Rows.Add(row);
                }
            }
            else
            {
                // Loose mode needs only pat_intublve equal to 1 and the date match, so patients
                // flagged for burns or pain are not excluded here.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_intublve"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_intubation_feeding = (string)e.card["pat_intubation_feeding"],
                                    pat_calory = (string)e.card["pat_calory"],
                                    pat_body_fluid = (string)e.card["pat_body_fluid"],
                                    pat_intubation_daysum = (int)e.card["pat_intubation_daysum"]
                                });

                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("경관 영양여부", typeof(string));
                newTable.Columns.Add("칼로리", typeof(string));
                newTable.Columns.Add("수분량", typeof(string));
                newTable.Columns.Add("경관영양일수", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    row["경관 영양여부"] = CheckOX(value.pat_intubation_feeding);
                    row["칼로리"] = CheckCalory(value.pat_calory);
                    row["수분량"] = CheckFluid(value.pat_body_fluid);
                    row["경관영양일수"] = value.pat_intubation_daysum;
                    newTable.Rows.Add(row);
                }
            }

            return newTable;
        }

        /// <summary>
        /// Lists pat_cal pairs with pat_tracheostomy set to 1; in strict mode the three flags the
        /// earlier methods select on must all be 0 as well, so this table only gets pairs that none
        /// of the others took.
        /// </summary>
        DataTable CheckTracheostomy()
        {
            DataTable newTable = new DataTable();
            if (intSubMain % 2 == 0)
            {
                // The strict filter is the longest here because it also requires pat_2degree_burn,
                // pat_serious_ache and pat_intublve to be 0 on top of the shared exclusion list.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_coma"] == 0 && (int)e.cal["pat_cvn"] == 0 && (int)e.cal["pat_cpr"] == 0 && (int)e.cal["pat_cerebralpalsy"] == 0 && (int)e.cal["pat_spine_damaged"] == 0 && (int)e.cal["pat_diplegia"] == 0 && (int)e.cal["pat_hemiparalysis"] == 0 && (int)e.cal["pat_parkinson"] == 0 && (int)e.cal["pat_rere_disease"] == 0 && (int)e.cal["pat_aids"] == 0 && (int)e.cal["pat_disseminated"] == 0 && (int)e.cal["pat_30ver_skin"] == 0 && (int)e.cal["pat_heat"] == 0 && (int)e.cal["pat_2degree_burn"] == 0 && (int)e.cal["pat_serious_ache"] == 0 && (int)e.cal["pat_intublve"] == 0 && (int)e.cal["pat_tracheostomy"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_tracheostomy = (int)e.card["pat_tracheostomy"]
                                });

                // Only the name and one flag are shown, and the flag is read again from the card
                // row even though the cal row was required to have it set to 1.
                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("기관절개여부", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    row["기관절개여부"] = CheckOX(value.pat_tracheostomy);
                    newTable.Rows.Add(row);
                }
            }
            else
            {
                // Loose mode needs only pat_tracheostomy equal to 1 and the date match.
                var data_arr = (from card in pat_card.AsEnumerable()
                                join cal in pat_cal.AsEnumerable()
                                on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                select new { card = card, cal = cal }).Where(e => (int)e.cal["pat_tracheostomy"] == 1 && (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]).OrderBy(e => (string)e.card["pat_patient_name"]).Select(e => new
                                {
                                    pat_patient_name = (string)e.card["pat_patient_name"],
                                    pat_tracheostomy = (int)e.card["pat_tracheostomy"]
                                });

                newTable.Columns.Add("환자명", typeof(string));
                newTable.Columns.Add("기관절개여부", typeof(string));

                foreach (var value in data_arr)
                {
                    DataRow row = newTable.NewRow();
                    row["환자명"] = value.pat_patient_name;
                    row["기관절개여부"] = CheckOX(value.pat_tracheostomy);
                    newTable.Rows.Add(row);
                }
            }

            // The table is built in full and returned; it keeps no link back to pat_card or
            // pat_cal, so later changes to those tables do not reach it.
            return newTable;
        }

    }
}
