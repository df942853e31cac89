/*
 * Builds one patient table for each of four treatment categories by inner-joining the shared
 * pat_card and pat_cal DataTables on pat_patient_resident and keeping only pairs whose
 * pat_first_date values are equal. The shared field intSubMain picks the filter in every method.
 * When it is even, a pat_cal row must have a long list of flags all equal to 0 and its own
 * category flag equal to 1. When it is odd, only the category flag and the date match are checked.
 * Each method sorts by patient name, passes pat_card-side values through CheckOX and returns a new
 * DataTable.
 */
using System.Data;
using System.Linq;

namespace DradaRel
{
    internal partial class SubMain
    {
        /// <summary>
        /// 정맥주사 처리
        /// </summary>
        private DataTable CheckVeinInject()
        {
            // A new table is created on every call, so separate calls never share rows. When
            // nothing matches, the table still gets its three columns and has zero rows.
            DataTable dataTable = new DataTable();
            // Parity uses the C# remainder, so 4 and -2 take this strict branch. Both 3 and -3
            // (remainder 1 and -1) fall to the else branch.
            if (intSubMain % 2 == 0)
            {
                // This is an inner join. A card row with no pat_cal row of the same resident value
                // is dropped, and a card with three pat_cal rows yields three pairs before
                // filtering. A DBNull in either key column makes the string cast throw
                // InvalidCastException once the query is enumerated.
                var lstVein_Inject = from card in pat_card.AsEnumerable()
                                     join cal in pat_cal.AsEnumerable()
                                         on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                     select new { card, cal };

                // Reassigning works because "where ... select e" keeps the same anonymous pair
                // type. The && chain stops at the first flag that fails, so later columns are not
                // read for that pair. Each (int) unbox throws if the column holds DBNull or a
                // different numeric type such as long. Two pat_cal rows with the same date for one
                // resident would list that patient twice.
                lstVein_Inject = from e in lstVein_Inject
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
                                 (int)e.cal["pat_10under_adl"] == 0 &&
                                 (int)e.cal["pat_cerebral2"] == 0 &&
                                 (int)e.cal["pat_spine_damaged2"] == 0 &&
                                 (int)e.cal["pat_diplegia2"] == 0 &&
                                 (int)e.cal["pat_hemiparalysis2"] == 0 &&
                                 (int)e.cal["pat_parkinson2"] == 0 &&
                                 (int)e.cal["pat_rere_disease2"] == 0 &&
                                 (int)e.cal["pat_aids2"] == 0 &&
                                 (int)e.cal["pat_disseminated2"] == 0 &&
                                 (int)e.cal["pat_20ver_skin"] == 0 &&
                                 (int)e.cal["pat_diabetes_inject"] == 0 &&
                                 (int)e.cal["pat_sm_ache"] == 0 &&
                                 (int)e.cal["pat_vein_inject"] == 1 &&
                                 (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                                 select e;
                // Nothing has executed yet: the join, the filter and this sort all run lazily when
                // the foreach enumerates query. OrderBy uses the default culture-aware string
                // comparer and is stable, so equal names keep join order. Values are copied from
                // the pat_card row, not from the pat_cal row the filter tested, so this
                // pat_vein_inject need not be 1.
                var query = from e in lstVein_Inject
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_vein_inject = (int)e.card["pat_vein_inject"],
                                pat_vein_daysum = (int)e.card["pat_vein_daysum"],
                            };
                // The row assignments below must repeat these header strings exactly. A name
                // missing from Columns makes the DataRow indexer throw ArgumentException.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("정맥주사여부", typeof(string));
                // Only this column is int, and it receives pat_vein_daysum unchanged. The flag
                // column is string because it stores what CheckOX returns.
                dataTable.Columns.Add("정맥주사투여일수", typeof(int));
                // Each projected item becomes one row, appended in the sorted name order.
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    // CheckOX receives the card's integer flag, and its return value fills the
                    // string-typed column.
                    row["정맥주사여부"] = CheckOX(e.pat_vein_inject);
                    row["정맥주사투여일수"] = e.pat_vein_daysum;
                    dataTable.Rows.Add(row);
                }
            }
            else
            {
                // The odd branch starts with the same join, so the same key and DBNull rules
                // apply.
                var lstVein_Inject = from card in pat_card.AsEnumerable()
                                     join cal in pat_cal.AsEnumerable()
                                         on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                     select new { card, cal };

                // Only the vein flag and the date match are tested here. A pair with pat_coma = 1
                // and pat_vein_inject = 1 is therefore listed, although the even branch would drop
                // it.
                lstVein_Inject = from e in lstVein_Inject
                                 where
                                 (int)e.cal["pat_vein_inject"] == 1 &&
                                 (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                                 select e;
                // Same lazy sort and pat_card-side projection as the even branch.
                var query = from e in lstVein_Inject
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_vein_inject = (int)e.card["pat_vein_inject"],
                                pat_vein_daysum = (int)e.card["pat_vein_daysum"],
                            };
                // Columns are built exactly as in the even branch, so callers get one layout
                // whichever branch runs.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("정맥주사여부", typeof(string));
                dataTable.Columns.Add("정맥주사투여일수", typeof(int));
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["정맥주사여부"] = CheckOX(e.pat_vein_inject);
                    row["정맥주사투여일수"] = e.pat_vein_daysum;
                    dataTable.Rows.Add(row);
                }
            }
            // If any cast throws during enumeration, control leaves before this return, so a
            // partly filled table is never handed back.
            return dataTable;
        }

        /// <summary>
        /// 네블라이저 처리
        /// </summary>
        private DataTable CheckNebulizer()
        {
            // Like CheckVeinInject, this returns a new table whose columns exist even when no pair
            // matches.
            DataTable dataTable = new DataTable();

            // Same parity rule as CheckVeinInject: an even intSubMain selects the exclusive
            // filter.
            if (intSubMain % 2 == 0)
            {
                // Same inner join on pat_patient_resident. A resident with several pat_cal rows
                // yields several candidate pairs.
                var lstNebulizer = from card in pat_card.AsEnumerable()
                                   join cal in pat_cal.AsEnumerable()
                                       on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                   select new { card, cal };

                // This is CheckVeinInject's even-mode flag list plus pat_vein_inject == 0. A
                // pat_cal row with pat_vein_inject = 1 and pat_nebulizer = 1 thus lands only in
                // the vein table in even mode. In odd mode it appears in both tables.
                lstNebulizer = from e in lstNebulizer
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
                               (int)e.cal["pat_10under_adl"] == 0 &&
                               (int)e.cal["pat_cerebral2"] == 0 &&
                               (int)e.cal["pat_spine_damaged2"] == 0 &&
                               (int)e.cal["pat_diplegia2"] == 0 &&
                               (int)e.cal["pat_hemiparalysis2"] == 0 &&
                               (int)e.cal["pat_parkinson2"] == 0 &&
                               (int)e.cal["pat_rere_disease2"] == 0 &&
                               (int)e.cal["pat_aids2"] == 0 &&
                               (int)e.cal["pat_disseminated2"] == 0 &&
                               (int)e.cal["pat_20ver_skin"] == 0 &&
                               (int)e.cal["pat_diabetes_inject"] == 0 &&
                               (int)e.cal["pat_sm_ache"] == 0 &&
                               (int)e.cal["pat_vein_inject"] == 0 &&
                               (int)e.cal["pat_nebulizer"] == 1 &&
                               (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                               select e;
                // Only the name and pat_nebulizer are taken from the card row. This category has
                // no day-count column.
                var query = from e in lstNebulizer
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_nebulizer = (int)e.card["pat_nebulizer"],
                            };
                // Two columns: the name, then a string column for CheckOX's result.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("네블라이저여부", typeof(string));
                // Rows are appended in ascending name order. A patient with two same-dated pat_cal
                // rows appears twice.
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["네블라이저여부"] = CheckOX(e.pat_nebulizer);
                    dataTable.Rows.Add(row);
                }
            }
            else
            {
                // The odd branch repeats the same join before the looser filter.
                var lstNebulizer = from card in pat_card.AsEnumerable()
                                   join cal in pat_cal.AsEnumerable()
                                       on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                   select new { card, cal };

                // Only pat_nebulizer and the date match are tested, so pat_vein_inject is ignored
                // here.
                lstNebulizer = from e in lstNebulizer
                               where
                               (int)e.cal["pat_nebulizer"] == 1 &&
                               (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                               select e;
                // Same lazy, stable name sort over pat_card values as the even branch.
                var query = from e in lstNebulizer
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_nebulizer = (int)e.card["pat_nebulizer"],
                            };
                // Identical layout to the even branch.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("네블라이저여부", typeof(string));
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["네블라이저여부"] = CheckOX(e.pat_nebulizer);
                    dataTable.Rows.Add(row);
                }
            }
            // An empty result still returns the two-column table with no rows.
            return dataTable;
        }

        /// <summary>
        /// Lists patients whose pat_cal row has pat_open_skin = 1 and the card's first date,
        /// showing four pat_card wound and dressing flags through CheckOX. It follows the same
        /// join, parity choice, sort and row building as CheckVeinInject.
        /// </summary>
        private DataTable CheckOpenSkin()
        {
            DataTable dataTable = new DataTable();
            // An even intSubMain excludes rows already claimed by the vein or nebulizer
            // categories.
            if (intSubMain % 2 == 0)
            {
                // Same inner join. Card rows with no matching resident in pat_cal never reach the
                // table.
                var lstOpenSkin = from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                      on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  select new { card, cal };

                // The shared list now also requires pat_vein_inject and pat_nebulizer to be 0. For
                // example, a row with pat_nebulizer = 1 and pat_open_skin = 1 is kept by
                // CheckNebulizer and rejected here.
                lstOpenSkin = from e in lstOpenSkin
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
                              (int)e.cal["pat_10under_adl"] == 0 &&
                              (int)e.cal["pat_cerebral2"] == 0 &&
                              (int)e.cal["pat_spine_damaged2"] == 0 &&
                              (int)e.cal["pat_diplegia2"] == 0 &&
                              (int)e.cal["pat_hemiparalysis2"] == 0 &&
                              (int)e.cal["pat_parkinson2"] == 0 &&
                              (int)e.cal["pat_rere_disease2"] == 0 &&
                              (int)e.cal["pat_aids2"] == 0 &&
                              (int)e.cal["pat_disseminated2"] == 0 &&
                              (int)e.cal["pat_20ver_skin"] == 0 &&
                               (int)e.cal["pat_diabetes_inject"] == 0 &&
                               (int)e.cal["pat_sm_ache"] == 0 &&
                               (int)e.cal["pat_vein_inject"] == 0 &&
                              (int)e.cal["pat_nebulizer"] == 0 &&
                              (int)e.cal["pat_open_skin"] == 1 &&
                              (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                              select e;
                // Four separate flags are read from the card row. A DBNull in any of them throws
                // when that row is projected.
                var query = from e in lstOpenSkin
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_oper_wound = (int)e.card["pat_oper_wound"],
                                pat_wound_cure = (int)e.card["pat_wound_cure"],
                                pat_open_skinill = (int)e.card["pat_open_skinill"],
                                pat_elseskin_dress = (int)e.card["pat_elseskin_dress"],
                            };
                // Five columns: the name plus four string columns, each filled from one card flag
                // through CheckOX.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("수술창상", typeof(string));
                dataTable.Columns.Add("수술창상치료", typeof(string));
                dataTable.Columns.Add("개방성피부병변", typeof(string));
                dataTable.Columns.Add("피부궤양이외의드레싱", typeof(string));
                // Each assignment below is by column name, matching the headers just added.
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["수술창상"] = CheckOX(e.pat_oper_wound);
                    row["수술창상치료"] = CheckOX(e.pat_wound_cure);
                    row["개방성피부병변"] = CheckOX(e.pat_open_skinill);
                    row["피부궤양이외의드레싱"] = CheckOX(e.pat_elseskin_dress);
                    dataTable.Rows.Add(row);
                }
            }
            else
            {
                // The odd branch begins with the identical join.
                var lstOpenSkin = from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                      on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  select new { card, cal };

                // Only pat_open_skin and the date match decide inclusion, so a patient can also
                // appear in the vein or nebulizer tables.
                lstOpenSkin = from e in lstOpenSkin
                              where (int)e.cal["pat_open_skin"] == 1 &&
                              (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                              select e;
                // Same lazy sort and four-flag projection as the even branch.
                var query = from e in lstOpenSkin
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_oper_wound = (int)e.card["pat_oper_wound"],
                                pat_wound_cure = (int)e.card["pat_wound_cure"],
                                pat_open_skinill = (int)e.card["pat_open_skinill"],
                                pat_elseskin_dress = (int)e.card["pat_elseskin_dress"],
                            };
                // Same five-column layout, whichever branch ran.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("수술창상", typeof(string));
                dataTable.Columns.Add("수술창상치료", typeof(string));
                dataTable.Columns.Add("개방성피부병변", typeof(string));
                dataTable.Columns.Add("피부궤양이외의드레싱", typeof(string));
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["수술창상"] = CheckOX(e.pat_oper_wound);
                    row["수술창상치료"] = CheckOX(e.pat_wound_cure);
                    row["개방성피부병변"] = CheckOX(e.pat_open_skinill);
                    row["피부궤양이외의드레싱"] = CheckOX(e.pat_elseskin_dress);
                    dataTable.Rows.Add(row);
                }
            }
            // Returns the filled table; it has zero rows but all five columns when no pair
            // qualifies.
            return dataTable;
        }
        
        /// <summary>
        /// Lists patients whose pat_cal row has pat_ru_manage = 1, showing five pat_card flags
        /// through CheckOX. Its even filter is the strictest, requiring pat_vein_inject,
        /// pat_nebulizer and pat_open_skin all 0. With that rule, in even mode no pat_cal row can
        /// reach more than one of the four tables.
        /// </summary>
        private DataTable CheckRuManage()
        {
            DataTable dataTable = new DataTable();
            // Same parity rule: an even intSubMain selects the exclusive filter.
            if (intSubMain % 2 == 0)
            {
                // Same inner join on pat_patient_resident.
                var lstRuManage = from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                      on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  select new { card, cal };

                // This is the shared flag list plus zero checks on all three earlier category
                // flags. A row with pat_open_skin = 1 and pat_ru_manage = 1 goes only to
                // CheckOpenSkin's table in even mode.
                lstRuManage = from e in lstRuManage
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
                              (int)e.cal["pat_10under_adl"] == 0 &&
                              (int)e.cal["pat_cerebral2"] == 0 &&
                              (int)e.cal["pat_spine_damaged2"] == 0 &&
                              (int)e.cal["pat_diplegia2"] == 0 &&
                              (int)e.cal["pat_hemiparalysis2"] == 0 &&
                              (int)e.cal["pat_parkinson2"] == 0 &&
                              (int)e.cal["pat_rere_disease2"] == 0 &&
                              (int)e.cal["pat_aids2"] == 0 &&
                              (int)e.cal["pat_disseminated2"] == 0 &&
                              (int)e.cal["pat_20ver_skin"] == 0 &&
                               (int)e.cal["pat_diabetes_inject"] == 0 &&
                               (int)e.cal["pat_sm_ache"] == 0 &&
                               (int)e.cal["pat_vein_inject"] == 0 &&
                              (int)e.cal["pat_nebulizer"] == 0 &&
                              (int)e.cal["pat_open_skin"] == 0 &&
                              (int)e.cal["pat_ru_manage"] == 1 &&
                              (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                              select e;
                // The projection order differs from the column order below. That is harmless
                // because each value is assigned by column name.
                var query = from e in lstRuManage
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_internal_operation_ru = (int)e.card["pat_internal_operation_ru"],
                                pat_bleeding_operation_ru = (int)e.card["pat_bleeding_operation_ru"],
                                pat_unrination = (int)e.card["pat_unrination"],
                                pat_defecation = (int)e.card["pat_defecation"],
                                pat_nutrition = (int)e.card["pat_nutrition"],
                            };
                // Column order decides display: the pat_nutrition column comes third, ahead of the
                // pat_unrination and pat_defecation columns.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("수술3개월이내루관리", typeof(string));
                dataTable.Columns.Add("출혈.감염등의문제로인한루관리", typeof(string));
                dataTable.Columns.Add("영양관련루관리", typeof(string));
                dataTable.Columns.Add("배뇨관련루관리", typeof(string));
                dataTable.Columns.Add("배변관련루관리", typeof(string));
                // Each card flag goes through CheckOX into its string column, and the rows follow
                // the sorted name order.
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["수술3개월이내루관리"] = CheckOX(e.pat_internal_operation_ru);
                    row["출혈.감염등의문제로인한루관리"] = CheckOX(e.pat_bleeding_operation_ru);
                    row["영양관련루관리"] = CheckOX(e.pat_nutrition);
                    row["배뇨관련루관리"] = CheckOX(e.pat_unrination);
                    row["배변관련루관리"] = CheckOX(e.pat_defecation);
                    dataTable.Rows.Add(row);
                }
            }
            else
            {
                // The odd branch repeats the same join.
                var lstRuManage = from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                      on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  select new { card, cal };

                // Only pat_ru_manage and the date match are checked. A row flagged for every
                // category appears in all four odd-mode tables.
                lstRuManage = from e in lstRuManage
                              where (int)e.cal["pat_ru_manage"] == 1 &&
                              (int)e.cal["pat_first_date"] == (int)e.card["pat_first_date"]
                              select e;
                // Same lazy sort and five-flag projection as the even branch.
                var query = from e in lstRuManage
                            orderby (string)e.card["pat_patient_name"] ascending
                            select new
                            {
                                pat_patient_name = (string)e.card["pat_patient_name"],
                                pat_internal_operation_ru = (int)e.card["pat_internal_operation_ru"],
                                pat_bleeding_operation_ru = (int)e.card["pat_bleeding_operation_ru"],
                                pat_unrination = (int)e.card["pat_unrination"],
                                pat_defecation = (int)e.card["pat_defecation"],
                                pat_nutrition = (int)e.card["pat_nutrition"],
                            };
                // Same six-column layout as the even branch.
                dataTable.Columns.Add("환자명", typeof(string));
                dataTable.Columns.Add("수술3개월이내루관리", typeof(string));
                dataTable.Columns.Add("출혈.감염등의문제로인한루관리", typeof(string));
                dataTable.Columns.Add("영양관련루관리", typeof(string));
                dataTable.Columns.Add("배뇨관련루관리", typeof(string));
                dataTable.Columns.Add("배변관련루관리", typeof(string));
                foreach (var e in query)
                {
                    var row = dataTable.NewRow();
                    row["환자명"] = e.pat_patient_name;
                    row["수술3개월이내루관리"] = CheckOX(e.pat_internal_operation_ru);
                    row["출혈.감염등의문제로인한루관리"] = CheckOX(e.pat_bleeding_operation_ru);
                    row["영양관련루관리"] = CheckOX(e.pat_nutrition);
                    row["배뇨관련루관리"] = CheckOX(e.pat_unrination);
                    row["배변관련루관리"] = CheckOX(e.pat_defecation);
                    dataTable.Rows.Add(row);
                }
            }
            // The caller receives a new table, complete with headers even when empty.
            return dataTable;
        }
    }
}
