/*
 * Builds three patient report tables from the shared pat_card and pat_cal tables, one each for
 * patients whose pat_excertion, pat_midproblem_behavior or pat_lowproblem_behavior flag in pat_cal
 * is 1. Each method inner-joins card rows to cal rows on pat_patient_resident and keeps only pairs
 * whose pat_first_date values are equal. The matches are sorted by patient name and selected card
 * fields are copied into a new DataTable with Korean column headers, with flags and behaviour
 * values turned into display text by CheckOX and CheckBehavior. The parity of the shared field
 * intSubMain picks the filter. When it is even, all 35 exclusion flags in pat_cal must be zero and
 * each later method also requires the earlier category flags to be zero, so one patient row lands
 * in at most one of the three lists; when it is odd, only the category flag is tested. pat_card,
 * pat_cal and intSubMain are read but never changed here, so they must hold data before any of
 * these methods runs.
 */
using System;
using System.Data;
using System.Linq;

namespace DradaRel
{
    internal partial class SubMain
    {
        #region 배뇨관리 조회
        /// <summary>
        /// Returns the pat_excertion patients with their urine-care fields. Each branch defines its
        /// own columns, and the pat_inter_urethral column is headed 규칙적도뇨 in the even branch but
        /// 규칙간혈적도뇨 in the odd one. Any caller that reads that column by name has to handle both
        /// headers.
        /// </summary>
        private DataTable CheckExcertion()
        {
            // A new table is made on every call. If no pair passes the filter, the caller still
            // gets all six columns with zero rows.
            DataTable dtResult = new DataTable();

            // Parity test on intSubMain: 4 % 2 is 0 and takes the strict branch, while 3 % 2 is 1
            // and takes the plain one. A negative odd value such as -3 gives -1 in C#, which is
            // also not 0 and so also falls to the else branch.
            if (intSubMain % 2 == 0)
            {
                // This is a deferred LINQ query, so nothing is read until the foreach below
                // enumerates it. Every (int) or (string) cast unboxes the cell directly, so a
                // DBNull or a value of another type throws InvalidCastException during enumeration
                // instead of being skipped. Because it is an inner join, a card with no cal row
                // for the same resident is dropped, and several cal rows for one resident on the
                // same pat_first_date give one output row each.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where (((int)cal["pat_coma"] == 0) && ((int)cal["pat_cvn"] == 0) && ((int)cal["pat_cpr"] == 0) && ((int)cal["pat_cerebralpalsy"] == 0) && ((int)cal["pat_spine_damaged"] == 0) && ((int)cal["pat_diplegia"] == 0) && ((int)cal["pat_hemiparalysis"] == 0)
                             && ((int)cal["pat_parkinson"] == 0) && ((int)cal["pat_rere_disease"] == 0) && ((int)cal["pat_aids"] == 0) && ((int)cal["pat_disseminated"] == 0) && ((int)cal["pat_30ver_skin"] == 0) && ((int)cal["pat_heat"] == 0) && ((int)cal["pat_2degree_burn"] == 0)
                             && ((int)cal["pat_serious_ache"] == 0) && ((int)cal["pat_intublve"] == 0) && ((int)cal["pat_tracheostomy"] == 0) && ((int)cal["pat_diabete_dress"] == 0) && ((int)cal["pat_oxypathy"] == 0) && ((int)cal["pat_10under_adl"] == 0) && ((int)cal["pat_cerebral2"] == 0)
                             && ((int)cal["pat_spine_damaged2"] == 0) && ((int)cal["pat_diplegia2"] == 0) && ((int)cal["pat_hemiparalysis2"] == 0) && ((int)cal["pat_parkinson2"] == 0) && ((int)cal["pat_rere_disease2"] == 0) && ((int)cal["pat_aids2"] == 0) && ((int)cal["pat_disseminated2"] == 0)
                             && ((int)cal["pat_20ver_skin"] == 0) && ((int)cal["pat_diabetes_inject"] == 0) && ((int)cal["pat_sm_ache"] == 0) && ((int)cal["pat_vein_inject"] == 0) && ((int)cal["pat_nebulizer"] == 0) && ((int)cal["pat_open_skin"] == 0) && ((int)cal["pat_ru_manage"] == 0)
                             && ((int)cal["pat_excertion"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"]))
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // pat_urine_dailylog is the one field converted with
                                 // Convert.ToInt32, which accepts any IConvertible stored value
                                 // instead of requiring a boxed int like the other casts.
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_urine_schedule = (int)card["pat_urine_schedule"],
                                 pat_bladder_train = (int)card["pat_bladder_train"],
                                 pat_inter_urethral = (int)card["pat_inter_urethral"],
                                 pat_urine_dailylog = Convert.ToInt32(card["pat_urine_dailylog"]),
                                 pat_urine_daily_sum = (int)card["pat_urine_daily_sum"]
                             }).AsEnumerable();

                // The schema has to be in place before NewRow is called, because NewRow builds
                // each row from the columns that exist at that moment.
                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("일정한배뇨계획", typeof(string));
                dtResult.Columns.Add("방광훈련", typeof(string));
                dtResult.Columns.Add("규칙적도뇨", typeof(string));
                dtResult.Columns.Add("배뇨일지작성여부", typeof(string));
                // The day count is the only column kept as an int; every other flag column stores
                // the text returned by CheckOX.
                dtResult.Columns.Add("배뇨일지작성일수", typeof(int));

                // Enumerating here runs the join, filter and sort. Rows arrive in patient-name
                // order, which becomes the table's row order.
                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["일정한배뇨계획"] = CheckOX(list.pat_urine_schedule);
                    dr["방광훈련"] = CheckOX(list.pat_bladder_train);
                    dr["규칙적도뇨"] = CheckOX(list.pat_inter_urethral);
                    dr["배뇨일지작성여부"] = CheckOX(list.pat_urine_dailylog);
                    dr["배뇨일지작성일수"] = list.pat_urine_daily_sum;

                    // A row from NewRow stays detached until it is added here, so leaving out this
                    // call would drop it from the result.
                    dtResult.Rows.Add(dr);
                }
            }
            else
            {
                // Plain branch: only pat_excertion == 1 and equal pat_first_date values are
                // tested. Patients with any exclusion flag set, or also in the behaviour lists,
                // still appear.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where ((int)cal["pat_excertion"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_urine_schedule = (int)card["pat_urine_schedule"],
                                 pat_bladder_train = (int)card["pat_bladder_train"],
                                 pat_inter_urethral = (int)card["pat_inter_urethral"],
                                 pat_urine_dailylog = Convert.ToInt32(card["pat_urine_dailylog"]),
                                 pat_urine_daily_sum = (int)card["pat_urine_daily_sum"]
                             }).AsEnumerable();

                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("일정한배뇨계획", typeof(string));
                dtResult.Columns.Add("방광훈련", typeof(string));
                // This column holds the same pat_inter_urethral value as 규칙적도뇨 in the even branch,
                // just under a different header.
                dtResult.Columns.Add("규칙간혈적도뇨", typeof(string));
                dtResult.Columns.Add("배뇨일지작성여부", typeof(string));
                dtResult.Columns.Add("배뇨일지작성일수", typeof(int));

                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["일정한배뇨계획"] = CheckOX(list.pat_urine_schedule);
                    dr["방광훈련"] = CheckOX(list.pat_bladder_train);
                    dr["규칙간혈적도뇨"] = CheckOX(list.pat_inter_urethral);
                    dr["배뇨일지작성여부"] = CheckOX(list.pat_urine_dailylog);
                    dr["배뇨일지작성일수"] = list.pat_urine_daily_sum;

                    dtResult.Rows.Add(dr);
                }
            }

            // Returns the table filled by whichever branch ran. The anonymous query results are
            // not kept after this call.
            return dtResult;
        }
        #endregion

        #region 중심문제-행동 조회
        /// <summary>
        /// Returns the pat_midproblem_behavior patients with six behaviour fields and the pat_dem
        /// flag. Unlike CheckExcertion, both branches produce the same eight columns.
        /// </summary>
        private DataTable CheckMidProblemBehavior()
        {
            DataTable dtResult = new DataTable();

            if (intSubMain % 2 == 0)
            {
                // The strict branch adds pat_excertion == 0 to the 35 exclusion flags, so a
                // patient that CheckExcertion lists under the same parity is kept out here. The
                // behaviour fields are unboxed as strings and pat_dem as an int, and a cell of any
                // other type throws during enumeration.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where (((int)cal["pat_coma"] == 0) && ((int)cal["pat_cvn"] == 0) && ((int)cal["pat_cpr"] == 0) && ((int)cal["pat_cerebralpalsy"] == 0) && ((int)cal["pat_spine_damaged"] == 0) && ((int)cal["pat_diplegia"] == 0) && ((int)cal["pat_hemiparalysis"] == 0)
                             && ((int)cal["pat_parkinson"] == 0) && ((int)cal["pat_rere_disease"] == 0) && ((int)cal["pat_aids"] == 0) && ((int)cal["pat_disseminated"] == 0) && ((int)cal["pat_30ver_skin"] == 0) && ((int)cal["pat_heat"] == 0) && ((int)cal["pat_2degree_burn"] == 0)
                             && ((int)cal["pat_serious_ache"] == 0) && ((int)cal["pat_intublve"] == 0) && ((int)cal["pat_tracheostomy"] == 0) && ((int)cal["pat_diabete_dress"] == 0) && ((int)cal["pat_oxypathy"] == 0) && ((int)cal["pat_10under_adl"] == 0) && ((int)cal["pat_cerebral2"] == 0)
                             && ((int)cal["pat_spine_damaged2"] == 0) && ((int)cal["pat_diplegia2"] == 0) && ((int)cal["pat_hemiparalysis2"] == 0) && ((int)cal["pat_parkinson2"] == 0) && ((int)cal["pat_rere_disease2"] == 0) && ((int)cal["pat_aids2"] == 0) && ((int)cal["pat_disseminated2"] == 0)
                             && ((int)cal["pat_20ver_skin"] == 0) && ((int)cal["pat_diabetes_inject"] == 0) && ((int)cal["pat_sm_ache"] == 0) && ((int)cal["pat_vein_inject"] == 0) && ((int)cal["pat_nebulizer"] == 0) && ((int)cal["pat_open_skin"] == 0) && ((int)cal["pat_ru_manage"] == 0)
                             && ((int)cal["pat_excertion"] == 0) && ((int)cal["pat_midproblem_behavior"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"]))
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_delusion = (string)card["pat_delusion"],
                                 pat_hallucination = (string)card["pat_hallucination"],
                                 pat_nervous = (string)card["pat_nervous"],
                                 pat_disinhibition = (string)card["pat_disinhibition"],
                                 pat_resist_care = (string)card["pat_resist_care"],
                                 pat_hovering = (string)card["pat_hovering"],
                                 pat_dem = (int)card["pat_dem"]
                             }).AsEnumerable();

                // The columns are built before the loop so that NewRow can produce rows with all
                // eight fields.
                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("망상", typeof(string));
                dtResult.Columns.Add("환각", typeof(string));
                dtResult.Columns.Add("초조/공격성", typeof(string));
                dtResult.Columns.Add("탈억제", typeof(string));
                dtResult.Columns.Add("케어의저항", typeof(string));
                dtResult.Columns.Add("배회", typeof(string));
                dtResult.Columns.Add("치매진단여부", typeof(string));

                // Each behaviour string is passed through CheckBehavior and pat_dem through
                // CheckOX before it is stored, so the table holds only their returned text.
                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["망상"] = CheckBehavior(list.pat_delusion);
                    dr["환각"] = CheckBehavior(list.pat_hallucination);
                    dr["초조/공격성"] = CheckBehavior(list.pat_nervous);
                    dr["탈억제"] = CheckBehavior(list.pat_disinhibition);
                    dr["케어의저항"] = CheckBehavior(list.pat_resist_care);
                    dr["배회"] = CheckBehavior(list.pat_hovering);
                    dr["치매진단여부"] = CheckOX(list.pat_dem);

                    dtResult.Rows.Add(dr);
                }
            }
            else
            {
                // Plain branch: only the category flag and the date match are tested. The same
                // patient can therefore appear here and in the other two lists at once.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where ((int)cal["pat_midproblem_behavior"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_delusion = (string)card["pat_delusion"],
                                 pat_hallucination = (string)card["pat_hallucination"],
                                 pat_nervous = (string)card["pat_nervous"],
                                 pat_disinhibition = (string)card["pat_disinhibition"],
                                 pat_resist_care = (string)card["pat_resist_care"],
                                 pat_hovering = (string)card["pat_hovering"],
                                 pat_dem = (int)card["pat_dem"]
                             }).AsEnumerable();

                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("망상", typeof(string));
                dtResult.Columns.Add("환각", typeof(string));
                dtResult.Columns.Add("초조/공격성", typeof(string));
                dtResult.Columns.Add("탈억제", typeof(string));
                dtResult.Columns.Add("케어의저항", typeof(string));
                dtResult.Columns.Add("배회", typeof(string));
                dtResult.Columns.Add("치매진단여부", typeof(string));

                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["망상"] = CheckBehavior(list.pat_delusion);
                    dr["환각"] = CheckBehavior(list.pat_hallucination);
                    dr["초조/공격성"] = CheckBehavior(list.pat_nervous);
                    dr["탈억제"] = CheckBehavior(list.pat_disinhibition);
                    dr["케어의저항"] = CheckBehavior(list.pat_resist_care);
                    dr["배회"] = CheckBehavior(list.pat_hovering);
                    dr["치매진단여부"] = CheckOX(list.pat_dem);

                    dtResult.Rows.Add(dr);
                }
            }

            // An empty table with the eight headers is returned when nothing matched in the chosen
            // branch.
            return dtResult;
        }
        #endregion

        #region 중심문제-심리증상 조회
        /// <summary>
        /// Returns the pat_lowproblem_behavior patients with four symptom fields, pat_dem and
        /// pat_dem_drug. In the strict branch this list comes last, so both earlier category flags
        /// must be 0 for a patient to reach it.
        /// </summary>
        private DataTable CheckLowProblemBehavior()
        {
            DataTable dtResult = new DataTable();

            if (intSubMain % 2 == 0)
            {
                // Worked case: a patient has all 35 exclusion flags at 0, pat_excertion 0,
                // pat_midproblem_behavior 1 and pat_lowproblem_behavior 1. With an even
                // intSubMain, this filter rejects that patient because pat_midproblem_behavior is
                // not 0, so the patient is listed only by CheckMidProblemBehavior. With an odd
                // value, the patient appears in both lists.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where (((int)cal["pat_coma"] == 0) && ((int)cal["pat_cvn"] == 0) && ((int)cal["pat_cpr"] == 0) && ((int)cal["pat_cerebralpalsy"] == 0) && ((int)cal["pat_spine_damaged"] == 0) && ((int)cal["pat_diplegia"] == 0) && ((int)cal["pat_hemiparalysis"] == 0)
                             && ((int)cal["pat_parkinson"] == 0) && ((int)cal["pat_rere_disease"] == 0) && ((int)cal["pat_aids"] == 0) && ((int)cal["pat_disseminated"] == 0) && ((int)cal["pat_30ver_skin"] == 0) && ((int)cal["pat_heat"] == 0) && ((int)cal["pat_2degree_burn"] == 0)
                             && ((int)cal["pat_serious_ache"] == 0) && ((int)cal["pat_intublve"] == 0) && ((int)cal["pat_tracheostomy"] == 0) && ((int)cal["pat_diabete_dress"] == 0) && ((int)cal["pat_oxypathy"] == 0) && ((int)cal["pat_10under_adl"] == 0) && ((int)cal["pat_cerebral2"] == 0)
                             && ((int)cal["pat_spine_damaged2"] == 0) && ((int)cal["pat_diplegia2"] == 0) && ((int)cal["pat_hemiparalysis2"] == 0) && ((int)cal["pat_parkinson2"] == 0) && ((int)cal["pat_rere_disease2"] == 0) && ((int)cal["pat_aids2"] == 0) && ((int)cal["pat_disseminated2"] == 0)
                             && ((int)cal["pat_20ver_skin"] == 0) && ((int)cal["pat_diabetes_inject"] == 0) && ((int)cal["pat_sm_ache"] == 0) && ((int)cal["pat_vein_inject"] == 0) && ((int)cal["pat_nebulizer"] == 0) && ((int)cal["pat_open_skin"] == 0) && ((int)cal["pat_ru_manage"] == 0)
                             && ((int)cal["pat_excertion"] == 0) && ((int)cal["pat_midproblem_behavior"] == 0) && ((int)cal["pat_lowproblem_behavior"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"]))
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 // pat_dem_drug is unboxed as a string while pat_dem is an int,
                                 // yet both are later passed to CheckOX.
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_gloom = (string)card["pat_gloom"],
                                 pat_anxiety = (string)card["pat_anxiety"],
                                 pat_abnormal_act = (string)card["pat_abnormal_act"],
                                 pat_sleep = (string)card["pat_sleep"],
                                 pat_dem = (int)card["pat_dem"],
                                 pat_dem_drug = (string)card["pat_dem_drug"]
                             }).AsEnumerable();

                // This list has seven columns. The two dementia columns hold CheckOX text rather
                // than raw values.
                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("우울/낙담", typeof(string));
                dtResult.Columns.Add("불안", typeof(string));
                dtResult.Columns.Add("이상운동증상/반복적행동", typeof(string));
                dtResult.Columns.Add("수면.야간행동", typeof(string));
                dtResult.Columns.Add("치매진단여부", typeof(string));
                dtResult.Columns.Add("치매약제투여여부", typeof(string));

                // Rows are added in the sorted order produced by the query, one per matching card
                // and cal pair.
                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["우울/낙담"] = CheckBehavior(list.pat_gloom);
                    dr["불안"] = CheckBehavior(list.pat_anxiety);
                    dr["이상운동증상/반복적행동"] = CheckBehavior(list.pat_abnormal_act);
                    dr["수면.야간행동"] = CheckBehavior(list.pat_sleep);
                    dr["치매진단여부"] = CheckOX(list.pat_dem);
                    dr["치매약제투여여부"] = CheckOX(list.pat_dem_drug);

                    dtResult.Rows.Add(dr);
                }
            }
            else
            {
                // Plain branch: only pat_lowproblem_behavior == 1 and the date match are tested.
                // The excretion and mid-level flags are ignored here.
                var query = (from card in pat_card.AsEnumerable()
                             join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                             where ((int)cal["pat_lowproblem_behavior"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                             orderby (string)card["pat_patient_name"]
                             select new
                             {
                                 pat_patient_name = (string)card["pat_patient_name"],
                                 pat_gloom = (string)card["pat_gloom"],
                                 pat_anxiety = (string)card["pat_anxiety"],
                                 pat_abnormal_act = (string)card["pat_abnormal_act"],
                                 pat_sleep = (string)card["pat_sleep"],
                                 pat_dem = (int)card["pat_dem"],
                                 pat_dem_drug = (string)card["pat_dem_drug"]
                             }).AsEnumerable();

                dtResult.Columns.Add("환자명", typeof(string));
                dtResult.Columns.Add("우울/낙담", typeof(string));
                dtResult.Columns.Add("불안", typeof(string));
                dtResult.Columns.Add("이상운동증상/반복적행동", typeof(string));
                dtResult.Columns.Add("수면.야간행동", typeof(string));
                dtResult.Columns.Add("치매진단여부", typeof(string));
                dtResult.Columns.Add("치매약제투여여부", typeof(string));

                foreach (var list in query)
                {
                    DataRow dr = dtResult.NewRow();

                    dr["환자명"] = list.pat_patient_name;
                    dr["우울/낙담"] = CheckBehavior(list.pat_gloom);
                    dr["불안"] = CheckBehavior(list.pat_anxiety);
                    dr["이상운동증상/반복적행동"] = CheckBehavior(list.pat_abnormal_act);
                    dr["수면.야간행동"] = CheckBehavior(list.pat_sleep);
                    dr["치매진단여부"] = CheckOX(list.pat_dem);
                    dr["치매약제투여여부"] = CheckOX(list.pat_dem_drug);

                    dtResult.Rows.Add(dr);
                }
            }

            // The caller receives the table built in the chosen branch, with zero rows when
            // nothing matched.
            return dtResult;
        }
        #endregion


    }
}
