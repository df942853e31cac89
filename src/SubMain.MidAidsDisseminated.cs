/*
 * Builds two report tables from the pat_card and pat_cal DataTables. Card and cal rows are joined
 * on pat_patient_resident, and a pair is kept only when its pat_first_date values match.
 * CheckMidAids tests the cal row's pat_aids2 flag and CheckMidDisseminated tests
 * pat_disseminated2. Each method defines two LINQ queries: a narrow one that also requires a long
 * list of other cal flags to be 0, and a broad one that tests only its own flag. The parity of
 * intSubMain decides which query is enumerated, and each result passes through CheckOX and
 * Pat_BodyFunctions into a new DataTable that the method returns.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Drawing.Imaging;
using ADOX;
using Nevron.Chart.WinForm;
using Nevron.Chart;
using Nevron.Chart.WinForm.Chart;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Returns a new table on every call. When no joined pair matches, the table still has its
        /// 20 columns and zero rows, because the columns are added before either query is
        /// enumerated. pat_card and pat_cal are read only when the chosen loop runs, so their
        /// content at that moment is what counts.
        /// </summary>
        private DataTable CheckMidAids()
        {
            DataTable checkMidAids = new DataTable();

            // This is an inner join: a card row with no cal row of the same pat_patient_resident
            // yields nothing, and two cal rows sharing both resident and pat_first_date produce
            // the patient twice. The && chain stops at the first false test, so an (int) cast on a
            // DBNull or non-Int32 value throws only for pairs that reach it. The query is deferred
            // and runs only if the even branch enumerates it.
            var CheckMidAids = from card in pat_card.AsEnumerable()
                               join cal in pat_cal.AsEnumerable()
                               on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                               where ((int)cal["pat_coma"] == 0) && ((int)cal["pat_cvn"] == 0) && ((int)cal["pat_cpr"] == 0) &&
                               ((int)cal["pat_cerebralpalsy"] == 0) && ((int)cal["pat_spine_damaged"] == 0) && ((int)cal["pat_diplegia"] == 0) && ((int)cal["pat_hemiparalysis"] == 0) &&
                               ((int)cal["pat_parkinson"] == 0) && ((int)cal["pat_rere_disease"] == 0) && ((int)cal["pat_aids"] == 0) && ((int)cal["pat_disseminated"] == 0) && 
                               ((int)cal["pat_30ver_skin"] == 0) && ((int)cal["pat_heat"] == 0) && ((int)cal["pat_2degree_burn"] == 0) &&
                               ((int)cal["pat_serious_ache"] == 0) && ((int)cal["pat_intublve"] == 0) && ((int)cal["pat_tracheostomy"] == 0) && ((int)cal["pat_diabete_dress"] == 0) &&
                               ((int)cal["pat_oxypathy"] == 0) && ((int)cal["pat_10under_adl"] == 0) && ((int)cal["pat_cerebral2"] == 0) && ((int)cal["pat_spine_damaged2"] == 0) && 
                               ((int)cal["pat_diplegia2"] == 0) && ((int)cal["pat_hemiparalysis2"] == 0) && ((int)cal["pat_parkinson2"] == 0) && ((int)cal["pat_rere_disease2"] == 0) && 
                               ((int)cal["pat_aids2"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                               orderby (string)card["pat_patient_name"]
                               select new
                               {
                                   // Most fields come from the card row; only pat_adl is read from
                                   // the cal row. Each (int) and (string) cast here is direct, so
                                   // a DBNull in any selected card column throws
                                   // InvalidCastException while the loop runs, instead of leaving
                                   // an empty cell.
                                   pat_patient_name = (string)card["pat_patient_name"],
                                   pat_aids = (int)card["pat_aids"],
                                   pat_proto_muscle = (int)card["pat_proto_muscle"],
                                   pat_huntington = (int)card["pat_huntington"],
                                   pat_hereditary = (int)card["pat_hereditary"],
                                   pat_myatrophy = (int)card["pat_myatrophy"],
                                   pat_symptosis = (int)card["pat_symptosis"],
                                   pat_ophthalmoplegia = (int)card["pat_ophthalmoplegia"],
                                   pat_atypical_virus = (int)card["pat_atypical_virus"],
                                   pat_ri_syndrome = (int)card["pat_ri_syndrome"],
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
            // The column names here are the keys used by the row assignments below; renaming one
            // without its matching assignment makes the DataRow indexer throw ArgumentException on
            // the first row.
            checkMidAids.Columns.Add("환자명", typeof(string));
            checkMidAids.Columns.Add("후천성면역결핍증", typeof(string));
            checkMidAids.Columns.Add("원발성장애", typeof(string));
            checkMidAids.Columns.Add("헌팅톤", typeof(string));
            checkMidAids.Columns.Add("운동실조", typeof(string));
            checkMidAids.Columns.Add("근육위축", typeof(string));
            checkMidAids.Columns.Add("일차전신위축", typeof(string));
            checkMidAids.Columns.Add("안근마비", typeof(string));
            checkMidAids.Columns.Add("비정형바이러스", typeof(string));
            checkMidAids.Columns.Add("리이증후군", typeof(string));
            // ADL is the only int-typed column and receives pat_adl unchanged; the other columns
            // are typed string and receive the results of CheckOX or Pat_BodyFunctions.
            checkMidAids.Columns.Add("ADL", typeof(int));
            checkMidAids.Columns.Add("옷벗고입기", typeof(string));
            checkMidAids.Columns.Add("세수하기", typeof(string));
            checkMidAids.Columns.Add("양치질하기", typeof(string));
            checkMidAids.Columns.Add("목욕하기", typeof(string));
            checkMidAids.Columns.Add("식사하기", typeof(string));
            checkMidAids.Columns.Add("체위변경하기", typeof(string));
            checkMidAids.Columns.Add("일어나앉기", typeof(string));
            checkMidAids.Columns.Add("옮겨앉기", typeof(string));
            checkMidAids.Columns.Add("방밖으로나오기", typeof(string));
            checkMidAids.Columns.Add("화장실사용하기", typeof(string));

            // Broad counterpart of the query above: it tests only pat_aids2 and the first-date
            // match, so it keeps every pair the narrow query keeps, plus pairs where other cal
            // flags are set. Convert.ToString turns a DBNull pat_aids2 into an empty string, which
            // fails the test instead of throwing, and short-circuiting then skips the first-date
            // casts for that pair.
            var CheckMidAidsTwo = from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                  on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  where Convert.ToString(cal["pat_aids2"]) == "1" && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                                  orderby (string)card["pat_patient_name"]
                                  select new
                                  {
                                      // Same projection as the narrow query, so both branches fill
                                      // identical fields and the two loops below differ only in
                                      // their source.
                                      pat_patient_name = (string)card["pat_patient_name"],
                                      pat_aids = (int)card["pat_aids"],
                                      pat_proto_muscle = (int)card["pat_proto_muscle"],
                                      pat_huntington = (int)card["pat_huntington"],
                                      pat_hereditary = (int)card["pat_hereditary"],
                                      pat_myatrophy = (int)card["pat_myatrophy"],
                                      pat_symptosis = (int)card["pat_symptosis"],
                                      pat_ophthalmoplegia = (int)card["pat_ophthalmoplegia"],
                                      pat_atypical_virus = (int)card["pat_atypical_virus"],
                                      pat_ri_syndrome = (int)card["pat_ri_syndrome"],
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

            // Parity picks the query. An intSubMain of 4 gives 4 % 2 == 0 and the narrow query.
            // Values of 3 or -3 give 1 or -1 and the broad one, since C# % keeps the sign of the
            // dividend.
            if (intSubMain % 2 == 0)
            {
                // Enumerating here executes the join, filter and sort; the broad query is never
                // run in this branch.
                foreach (var MidAids in CheckMidAids)
                {
                    // NewRow creates a detached row with this table's columns; it becomes part of
                    // the table only at Rows.Add below.
                    DataRow Aids = checkMidAids.NewRow();
                    Aids["환자명"] = MidAids.pat_patient_name;
                    // The nine flag columns each pass a card integer through CheckOX; the header
                    // string, not the order of these lines, decides which column each value lands
                    // in.
                    Aids["후천성면역결핍증"] = CheckOX(MidAids.pat_aids);
                    Aids["원발성장애"] = CheckOX(MidAids.pat_proto_muscle);
                    Aids["헌팅톤"] = CheckOX(MidAids.pat_huntington);
                    Aids["운동실조"] = CheckOX(MidAids.pat_hereditary);
                    Aids["근육위축"] = CheckOX(MidAids.pat_myatrophy);
                    Aids["일차전신위축"] = CheckOX(MidAids.pat_symptosis);
                    Aids["안근마비"] = CheckOX(MidAids.pat_ophthalmoplegia);
                    Aids["비정형바이러스"] = CheckOX(MidAids.pat_atypical_virus);
                    Aids["리이증후군"] = CheckOX(MidAids.pat_ri_syndrome);
                    // pat_adl comes from the cal row of the pair, so when a patient has several
                    // cal rows, this value belongs to the one whose pat_first_date matched the
                    // card.
                    Aids["ADL"] = MidAids.pat_adl;
                    // The ten activity columns each pass a card string through Pat_BodyFunctions,
                    // and the result is stored in a string-typed column.
                    Aids["옷벗고입기"] = Pat_BodyFunctions(MidAids.pat_dress_ability);
                    Aids["세수하기"] = Pat_BodyFunctions(MidAids.pat_wash_up);
                    Aids["양치질하기"] = Pat_BodyFunctions(MidAids.pat_brush_teeth);
                    Aids["목욕하기"] = Pat_BodyFunctions(MidAids.pat_bath);
                    Aids["식사하기"] = Pat_BodyFunctions(MidAids.pat_eat);
                    Aids["체위변경하기"] = Pat_BodyFunctions(MidAids.pat_body_position);
                    Aids["일어나앉기"] = Pat_BodyFunctions(MidAids.pat_stand_sit);
                    Aids["옮겨앉기"] = Pat_BodyFunctions(MidAids.pat_move_sit);
                    Aids["방밖으로나오기"] = Pat_BodyFunctions(MidAids.pat_move_out);
                    Aids["화장실사용하기"] = Pat_BodyFunctions(MidAids.pat_use_toilet);

                    // Rows are added in the query's order, so the returned table lists patients by
                    // pat_patient_name under the default string comparer, which compares using the
                    // current culture.
                    checkMidAids.Rows.Add(Aids);
                }
            }
            else
            {
                // Odd branch: enumerates the broad query, so for the same data this table can hold
                // more rows than the even branch, never fewer.
                foreach (var MidAidsTwo in CheckMidAidsTwo)
                {
                    // Filling is identical to the even branch; both loops must stay in step when
                    // columns are added or renamed.
                    DataRow Aids = checkMidAids.NewRow();
                    Aids["환자명"] = MidAidsTwo.pat_patient_name;
                    Aids["후천성면역결핍증"] = CheckOX(MidAidsTwo.pat_aids);
                    Aids["원발성장애"] = CheckOX(MidAidsTwo.pat_proto_muscle);
                    Aids["헌팅톤"] = CheckOX(MidAidsTwo.pat_huntington);
                    Aids["운동실조"] = CheckOX(MidAidsTwo.pat_hereditary);
                    Aids["근육위축"] = CheckOX(MidAidsTwo.pat_myatrophy);
                    Aids["일차전신위축"] = CheckOX(MidAidsTwo.pat_symptosis);
                    Aids["안근마비"] = CheckOX(MidAidsTwo.pat_ophthalmoplegia);
                    Aids["비정형바이러스"] = CheckOX(MidAidsTwo.pat_atypical_virus);
                    Aids["리이증후군"] = CheckOX(MidAidsTwo.pat_ri_syndrome);
                    Aids["ADL"] = MidAidsTwo.pat_adl;
                    Aids["옷벗고입기"] = Pat_BodyFunctions(MidAidsTwo.pat_dress_ability);
                    Aids["세수하기"] = Pat_BodyFunctions(MidAidsTwo.pat_wash_up);
                    Aids["양치질하기"] = Pat_BodyFunctions(MidAidsTwo.pat_brush_teeth);
                    Aids["목욕하기"] = Pat_BodyFunctions(MidAidsTwo.pat_bath);
                    Aids["식사하기"] = Pat_BodyFunctions(MidAidsTwo.pat_eat);
                    Aids["체위변경하기"] = Pat_BodyFunctions(MidAidsTwo.pat_body_position);
                    Aids["일어나앉기"] = Pat_BodyFunctions(MidAidsTwo.pat_stand_sit);
                    Aids["옮겨앉기"] = Pat_BodyFunctions(MidAidsTwo.pat_move_sit);
                    Aids["방밖으로나오기"] = Pat_BodyFunctions(MidAidsTwo.pat_move_out);
                    Aids["화장실사용하기"] = Pat_BodyFunctions(MidAidsTwo.pat_use_toilet);

                    checkMidAids.Rows.Add(Aids);
                }
            }
            // The caller receives the table with its rows already added; nothing here calls
            // AcceptChanges, so each row's RowState is Added.
            return checkMidAids;
        }

        /// <summary>
        /// Same structure as CheckMidAids, with a 13-column table. A pair with both pat_aids2 and
        /// pat_disseminated2 set to 1 appears in the narrow CheckMidAids result but not in this
        /// method's narrow result, because this filter requires pat_aids2 to be 0. Under an odd
        /// intSubMain, both broad queries include that pair.
        /// </summary>
        private DataTable CheckMidDisseminated()
        {
            DataTable checkMidDisseminated = new DataTable();

            // The narrow filter repeats the zero checks of CheckMidAids, requires pat_aids2 to be
            // 0, and adds pat_disseminated2 == 1 before the first-date match. As there, the inner
            // join can repeat a patient for several matching cal rows, and the query runs only
            // when the even branch enumerates it.
            var CheckMidDisseminated = from card in pat_card.AsEnumerable()
                                       join cal in pat_cal.AsEnumerable()
                                       on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                       where ((int)cal["pat_coma"] ==0 ) && ((int)cal["pat_cvn"] == 0) && ((int)cal["pat_cpr"] == 0) &&
                                       ((int)cal["pat_cerebralpalsy"] == 0) && ((int)cal["pat_spine_damaged"] == 0) && ((int)cal["pat_diplegia"] == 0) && ((int)cal["pat_hemiparalysis"] == 0) &&
                                       ((int)cal["pat_parkinson"] == 0) && ((int)cal["pat_rere_disease"] == 0) && ((int)cal["pat_aids"] == 0) && ((int)cal["pat_disseminated"] == 0) &&
                                       ((int)cal["pat_30ver_skin"] == 0) && ((int)cal["pat_heat"] == 0) && ((int)cal["pat_2degree_burn"] == 0) &&
                                       ((int)cal["pat_serious_ache"] == 0) && ((int)cal["pat_intublve"] == 0) && ((int)cal["pat_tracheostomy"] == 0) && ((int)cal["pat_diabete_dress"] == 0) &&
                                       ((int)cal["pat_oxypathy"] == 0) && ((int)cal["pat_10under_adl"] == 0) && ((int)cal["pat_cerebral2"] == 0) && ((int)cal["pat_spine_damaged2"] == 0) &&
                                       ((int)cal["pat_diplegia2"] == 0) && ((int)cal["pat_hemiparalysis2"] == 0) && ((int)cal["pat_parkinson2"] == 0) && ((int)cal["pat_rere_disease2"] == 0) &&
                                       ((int)cal["pat_aids2"] == 0) && ((int)cal["pat_disseminated2"] == 1) && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])


                                       orderby (string)card["pat_patient_name"]
                                       select new
                                       {
                                           // The flag shown comes from the card row's
                                           // pat_disseminated, while the filter uses the cal
                                           // row's pat_disseminated2. Only pat_adl is taken from cal.
                                           pat_patient_name = (string)card["pat_patient_name"],
                                           pat_disseminated2 = (int)card["pat_disseminated"],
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
            // The second column receives the CheckOX result for the card's pat_disseminated. ADL
            // is again the only int-typed column, and the ten activity headers match those of the
            // CheckMidAids table.
            checkMidDisseminated.Columns.Add("환자명", typeof(string));
            checkMidDisseminated.Columns.Add("다발성경화증", typeof(string));
            checkMidDisseminated.Columns.Add("ADL", typeof(int));
            checkMidDisseminated.Columns.Add("옷벗고입기", typeof(string));
            checkMidDisseminated.Columns.Add("세수하기", typeof(string));
            checkMidDisseminated.Columns.Add("양치질하기", typeof(string));
            checkMidDisseminated.Columns.Add("목욕하기", typeof(string));
            checkMidDisseminated.Columns.Add("식사하기", typeof(string));
            checkMidDisseminated.Columns.Add("체위변경하기", typeof(string));
            checkMidDisseminated.Columns.Add("일어나앉기", typeof(string));
            checkMidDisseminated.Columns.Add("옮겨앉기", typeof(string));
            checkMidDisseminated.Columns.Add("방밖으로나오기", typeof(string));
            checkMidDisseminated.Columns.Add("화장실사용하기", typeof(string));

            // Broad query: it tests only pat_disseminated2 through Convert.ToString, so a DBNull
            // there becomes an empty string and the pair is dropped without a cast exception.
            // Pairs with pat_aids2 or other flags set are kept, which makes this a superset of the
            // narrow query for the same data.
            var CheckMidDisseminatedTwo = from card in pat_card.AsEnumerable()
                                          join cal in pat_cal.AsEnumerable()
                                          on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                          where Convert.ToString(cal["pat_disseminated2"]) == "1" && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                                          orderby (string)card["pat_patient_name"]
                                          select new
                                          {
                                              // Selects the same fields as the narrow query, so
                                              // the two loops below can use identical assignments.
                                              pat_patient_name = (string)card["pat_patient_name"],
                                              pat_disseminated2 = (int)card["pat_disseminated"],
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
            // Same parity rule as in CheckMidAids, so for one value of intSubMain both methods use
            // the same kind of query: both narrow when it is even, both broad when it is odd.
            if (intSubMain % 2 == 0)
            {
                // Enumeration runs the narrow query here; a patient listed twice comes from
                // several cal rows matching on both resident and first date.
                foreach (var MidDisseminated in CheckMidDisseminated)
                {
                    DataRow Disseminated = checkMidDisseminated.NewRow();
                    Disseminated["환자명"] = MidDisseminated.pat_patient_name;
                    // CheckOX receives the card's pat_disseminated. A DBNull there would already
                    // have thrown in the (int) cast inside the query.
                    Disseminated["다발성경화증"] = CheckOX(MidDisseminated.pat_disseminated2);
                    // ADL is the cal row's pat_adl for the matching pair, stored unchanged in the
                    // int column.
                    Disseminated["ADL"] = MidDisseminated.pat_adl;
                    // The activity values go through Pat_BodyFunctions under the same headers and
                    // in the same order as in CheckMidAids, so the last eleven columns of both
                    // tables have the same shape.
                    Disseminated["옷벗고입기"] = Pat_BodyFunctions(MidDisseminated.pat_dress_ability);
                    Disseminated["세수하기"] = Pat_BodyFunctions(MidDisseminated.pat_wash_up);
                    Disseminated["양치질하기"] = Pat_BodyFunctions(MidDisseminated.pat_brush_teeth);
                    Disseminated["목욕하기"] = Pat_BodyFunctions(MidDisseminated.pat_bath);
                    Disseminated["식사하기"] = Pat_BodyFunctions(MidDisseminated.pat_eat);
                    Disseminated["체위변경하기"] = Pat_BodyFunctions(MidDisseminated.pat_body_position);
                    Disseminated["일어나앉기"] = Pat_BodyFunctions(MidDisseminated.pat_stand_sit);
                    Disseminated["옮겨앉기"] = Pat_BodyFunctions(MidDisseminated.pat_move_sit);
                    Disseminated["방밖으로나오기"] = Pat_BodyFunctions(MidDisseminated.pat_move_out);
                    Disseminated["화장실사용하기"] = Pat_BodyFunctions(MidDisseminated.pat_use_toilet);

                    // Added rows follow the query's name ordering; the table is not sorted
                    // afterward.
                    checkMidDisseminated.Rows.Add(Disseminated);
                }
            }
            else
            {
                // Odd branch: iterates the broad query, which for the same data can only add rows
                // compared with the even branch.
                foreach (var MidDisseminatedTwo in CheckMidDisseminatedTwo)
                {
                    // Mirrors the even-branch loop. A column added to the table needs an
                    // assignment in both loops, or it stays DBNull in the branch that lacks one.
                    DataRow Disseminated = checkMidDisseminated.NewRow();
                    Disseminated["환자명"] = MidDisseminatedTwo.pat_patient_name;
                    Disseminated["다발성경화증"] = CheckOX(MidDisseminatedTwo.pat_disseminated2);
                    Disseminated["ADL"] = MidDisseminatedTwo.pat_adl;
                    Disseminated["옷벗고입기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_dress_ability);
                    Disseminated["세수하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_wash_up);
                    Disseminated["양치질하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_brush_teeth);
                    Disseminated["목욕하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_bath);
                    Disseminated["식사하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_eat);
                    Disseminated["체위변경하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_body_position);
                    Disseminated["일어나앉기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_stand_sit);
                    Disseminated["옮겨앉기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_move_sit);
                    Disseminated["방밖으로나오기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_move_out);
                    Disseminated["화장실사용하기"] = Pat_BodyFunctions(MidDisseminatedTwo.pat_use_toilet);

                    checkMidDisseminated.Rows.Add(Disseminated);
                }
            }
            // Returned rows carry RowState Added, as in CheckMidAids.
            return checkMidDisseminated;
        }
    }
}
