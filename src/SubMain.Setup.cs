/*
 * Builds per-month patient report tables from two source tables held by an MDData object. The
 * constructor turns intSubMain into a two-digit month and keeps only the rows whose file name
 * carries that year and month. SetSubMain then uses intKey to pick one report builder. Each
 * builder shown here joins the card rows to the score rows by resident, filters on one condition
 * flag, sorts by patient name, and copies the result into a new DataTable whose columns are named
 * for display. intSubMain also decides, by its parity, whether the CVN and CPR reports leave out
 * patients already flagged under an earlier condition.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DradaRel.DBCtrl;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Selects the report builder in SetSubMain. Keys 2 to 41 each map to one method, and any
        /// other value makes SetSubMain return null.
        /// </summary>
        private int intKey { get; set; }
        /// <summary>
        /// Serves two purposes: GetMonth maps it to a month in pairs, and CheckCVN and CheckCPR use
        /// its parity to choose their query.
        /// </summary>
        private int intSubMain { get; set; }
        /// <summary>
        /// Joined with strMonth in SetTableFilter to form the text that is matched inside
        /// pat_file_name.
        /// </summary>
        private string strYear { get; set; }
        /// <summary>
        /// Set only by GetMonth. It holds "01" to "12", or an empty string when intSubMain is above
        /// 25.
        /// </summary>
        private string strMonth { get; set; }

        /// <summary>
        /// Supplies tb_SAMData and tb_PatientScoreCal. It must be non-null before SetTableFilter
        /// runs, or the constructor throws.
        /// </summary>
        private MDData myMDData { get; set; }

        /// <summary>
        /// Holds the month-filtered copy of tb_SAMData. SetTableFilter replaces this instance with
        /// a new table, and the builders read all card fields from it.
        /// </summary>
        DataTable pat_card = new DataTable();
        /// <summary>
        /// Holds the month-filtered copy of tb_PatientScoreCal. The builders take the condition
        /// flags, first date and ADL from it.
        /// </summary>
        DataTable pat_cal = new DataTable();

        /// <summary>
        /// The order of steps matters here. The fields must be assigned before GetMonth reads
        /// intSubMain, and GetMonth must run before SetTableFilter, because the filter uses
        /// strMonth.
        /// </summary>
        public SubMain(int intKey, int intSubMain, string strYear, MDData _MDData)
        {
            this.intKey = intKey;
            this.intSubMain = intSubMain;
            this.strYear = strYear;
            this.myMDData = _MDData;

            GetMonth();
            SetTableFilter();
        }

        /// <summary>
        /// Maps intSubMain to a month. Values up to 3, including zero and negative values, give
        /// "01". After that, each pair of values gives the next month: 4–5 give "02", 6–7 give
        /// "03", and so on up to 24–25, which give "12". For example, 10 fails the check against 9
        /// and passes the check against 11, so it gives "05". Within each month from "02" on, the
        /// even value comes first and the odd value second; that parity is what the CVN and CPR
        /// builders test.
        /// </summary>
        private void GetMonth()
        {
            string strReturn = "";

            // The first band is three values wide (1–3 when counting from 1), while every later
            // band covers two values.
            if (intSubMain <= 3)
                strReturn = "01";
            else if (intSubMain <= 5)
                strReturn = "02";
            else if (intSubMain <= 7)
                strReturn = "03";
            else if (intSubMain <= 9)
                strReturn = "04";
            else if (intSubMain <= 11)
                strReturn = "05";
            else if (intSubMain <= 13)
                strReturn = "06";
            else if (intSubMain <= 15)
                strReturn = "07";
            else if (intSubMain <= 17)
                strReturn = "08";
            else if (intSubMain <= 19)
                strReturn = "09";
            else if (intSubMain <= 21)
                strReturn = "10";
            else if (intSubMain <= 23)
                strReturn = "11";
            else if (intSubMain <= 25)
                strReturn = "12";
            else
                strReturn = "";

            // Stored in a field rather than returned, so SetTableFilter can read it right after
            // the constructor calls this method.
            this.strMonth = strReturn;
        }

        private void SetTableFilter()
        {
            pat_card.Clear();
            pat_cal.Clear();

            // Substring in a DataColumn filter expression counts from 1. So this takes characters
            // 10 through 15 of pat_file_name and compares them with the year followed by the
            // month; a four-character year plus "05" makes the six characters to match.
            // CopyToDataTable throws InvalidOperationException when no rows match, so a month with
            // no files fails in the constructor.
            pat_card = myMDData.tb_SAMData.Select("Substring(pat_file_name, 10, 6) = '" + strYear + strMonth + "'").CopyToDataTable();
            // Applies the same file-name test to the score table, so both tables cover the same
            // year and month before any join.
            pat_cal = myMDData.tb_PatientScoreCal.Select("Substring(pat_file_name, 10, 6) = '" + strYear + strMonth + "'").CopyToDataTable();
        }

        /// <summary>
        /// Returns the table for the report chosen by intKey. Callers must handle null for keys
        /// outside 2–41. Each call builds a new table from pat_card and pat_cal, so calling it
        /// again rebuilds the report from the same filtered data.
        /// </summary>
        public DataTable SetSubMain()
        {
            switch (this.intKey)
            {
                case 2:
                    return CheckComa();
                case 3:
                    return CheckCVN();
                case 4:
                    return CheckCPR();
                case 5:
                    return CheckCerebralpalsy();
                case 6:
                    return CheckSpineDamaged();
                case 7:
                    return CheckDiplegia();
                case 8:
                    return CheckHemiparalysis();
                case 9:
                    return CheckParkinson();
                case 10:
                    return CheckRereDisease();
                case 11:
                    return CheckAids();
                case 12:
                    return CheckDisseminated();
                case 13:
                    return CheckThirdSkin();
                case 14:
                    return CheckHead();
                case 15:
                    return Check2Degree();
                case 16:
                    return CheckSeriousAche();
                case 17:
                    return CheckIntublve();
                case 18:
                    return CheckTracheostomy();
                case 19:
                    return CheckDiabeteDress();
                case 20:
                    return CheckOxypathy();
                case 21:
                    return Check10UnderADL();
                case 22:
                    return CheckMidCerebral();
                case 23:
                    return CheckMidSpineDamaged();
                case 24:
                    return CheckMidDiplegia();
                case 25:
                    return CheckMidHemiparalysis();
                case 26:
                    return CheckMidParkinson();
                case 27:
                    return CheckMidRereDisease();
                case 28:
                    return CheckMidAids();
                case 29:
                    return CheckMidDisseminated();
                case 30:
                    return CheckMidSecondSkin();
                case 31:
                    return CheckDiabetesInject();
                case 32:
                    return CheckSMAche();
                case 33:
                    return CheckVeinInject();
                case 34:
                    return CheckNebulizer();
                case 35:
                    return CheckOpenSkin();
                case 36:
                    return CheckRuManage();
                case 37:
                    return CheckExcertion();
                case 38:
                    return CheckMidProblemBehavior();
                case 39:
                    return CheckLowProblemBehavior();
                case 40:
                    return CheckLowRuManage();
                case 41:
                    return CheckMDSilgh();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Lists residents whose score row has pat_coma equal to 1. Because it is an inner join on
        /// pat_patient_resident, a resident with several rows in either table appears once for each
        /// matching pair. Residents missing from either table are dropped. The casts throw
        /// InvalidCastException if a field holds DBNull.
        /// </summary>
        private DataTable CheckComa()
        {
            DataTable tb_comalist = new DataTable();

            // The query is deferred: the join, filter and sort run only when the foreach below
            // enumerates it.
            var query_comalist = (from card in pat_card.AsEnumerable()
                                  join cal in pat_cal.AsEnumerable()
                                    on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                  where (int)cal["pat_coma"] == 1
                                  orderby (string)card["pat_patient_name"]
                                  select new
                                  {
                                      // pat_coma is read from the card row as a string here, while
                                      // the filter reads it from the score row as an int.
                                      pat_patient_name = (string)card["pat_patient_name"],
                                      pat_coma = (string)card["pat_coma"],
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

            // The column names added here must match, character for character, the keys used when
            // filling each DataRow below. A mismatch throws ArgumentException at the assignment.
            tb_comalist.Columns.Add("환자명", typeof(string));
            tb_comalist.Columns.Add("혼수여부", typeof(string));
            // Only the ADL column is typed int; it holds the score table's value unchanged.
            tb_comalist.Columns.Add("ADL", typeof(int));
            tb_comalist.Columns.Add("옷벗고입기", typeof(string));
            tb_comalist.Columns.Add("세수하기", typeof(string));
            tb_comalist.Columns.Add("양치질하기", typeof(string));
            tb_comalist.Columns.Add("목욕하기", typeof(string));
            tb_comalist.Columns.Add("식사하기", typeof(string));
            tb_comalist.Columns.Add("체위변경하기", typeof(string));
            tb_comalist.Columns.Add("일어나앉기", typeof(string));
            tb_comalist.Columns.Add("옮겨앉기", typeof(string));
            tb_comalist.Columns.Add("방밖으로나오기", typeof(string));
            tb_comalist.Columns.Add("화장실사용하기", typeof(string));

            // Each joined pair becomes one row, in the name order set by the query. If nothing
            // matches, the table keeps its columns and has no rows.
            foreach (var q in query_comalist)
            {
                DataRow dr = tb_comalist.NewRow();
                dr["환자명"] = q.pat_patient_name;
                // The flag passes through CheckOX before it is stored in a string column.
                dr["혼수여부"] = CheckOX(q.pat_coma);
                dr["ADL"] = q.pat_adl;
                // Each activity field from the card row is converted by Pat_BodyFunctions, and the
                // result fills the string column for that activity.
                dr["옷벗고입기"] = Pat_BodyFunctions(q.pat_dress_ability);
                dr["세수하기"] = Pat_BodyFunctions(q.pat_wash_up);
                dr["양치질하기"] = Pat_BodyFunctions(q.pat_brush_teeth);
                dr["목욕하기"] = Pat_BodyFunctions(q.pat_bath);
                dr["식사하기"] = Pat_BodyFunctions(q.pat_eat);
                dr["체위변경하기"] = Pat_BodyFunctions(q.pat_body_position);
                dr["일어나앉기"] = Pat_BodyFunctions(q.pat_stand_sit);
                dr["옮겨앉기"] = Pat_BodyFunctions(q.pat_move_sit);
                dr["방밖으로나오기"] = Pat_BodyFunctions(q.pat_move_out);
                dr["화장실사용하기"] = Pat_BodyFunctions(q.pat_use_toilet);
                tb_comalist.Rows.Add(dr);
            }

            return tb_comalist;
        }

        /// <summary>
        /// Lists residents whose score row has pat_cvn equal to 1. Both queries also require
        /// pat_first_date to be equal in the card row and the score row, which keeps only the pairs
        /// whose first dates agree.
        /// </summary>
        DataTable CheckCVN()
        {
            DataTable tb_comalist = new DataTable();

            // An even intSubMain selects the query that also requires pat_coma to be 0, so
            // residents already counted by the coma list are left out. An odd value lists every
            // CVN resident, whether or not they are in coma. For example, 4 ("02") takes this
            // branch and 5 ("02") takes the other.
            if (intSubMain % 2 == 0)
            {
                var query_comalist = (from card in pat_card.AsEnumerable()
                                      join cal in pat_cal.AsEnumerable()
                                        on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                      where (int)cal["pat_coma"] == 0 &&
                                            (int)cal["pat_cvn"] == 1 &&
                                            (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                      orderby (string)card["pat_patient_name"]
                                      select new
                                      {
                                          // pat_cvn comes from the card row as an int and passes
                                          // through CheckOX. The filter itself tests the score
                                          // row's pat_cvn.
                                          pat_patient_name = (string)card["pat_patient_name"],
                                          pat_cvn = (int)card["pat_cvn"],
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

                // The schema in this branch is the same as in the odd branch, so both variants
                // give callers the same columns.
                tb_comalist.Columns.Add("환자명", typeof(string));
                tb_comalist.Columns.Add("중심정맥여부", typeof(string));
                tb_comalist.Columns.Add("ADL", typeof(int));
                tb_comalist.Columns.Add("옷벗고입기", typeof(string));
                tb_comalist.Columns.Add("세수하기", typeof(string));
                tb_comalist.Columns.Add("양치질하기", typeof(string));
                tb_comalist.Columns.Add("목욕하기", typeof(string));
                tb_comalist.Columns.Add("식사하기", typeof(string));
                tb_comalist.Columns.Add("체위변경하기", typeof(string));
                tb_comalist.Columns.Add("일어나앉기", typeof(string));
                tb_comalist.Columns.Add("옮겨앉기", typeof(string));
                tb_comalist.Columns.Add("방밖으로나오기", typeof(string));
                tb_comalist.Columns.Add("화장실사용하기", typeof(string));

                foreach (var q in query_comalist)
                {
                    DataRow dr = tb_comalist.NewRow();
                    dr["환자명"] = q.pat_patient_name;
                    dr["중심정맥여부"] = CheckOX(q.pat_cvn);
                    dr["ADL"] = q.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(q.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(q.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(q.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(q.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(q.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(q.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(q.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(q.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(q.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(q.pat_use_toilet);
                    tb_comalist.Rows.Add(dr);
                }
            }
            else
            {
                // Same as the even branch except that pat_coma is not tested.
                var query_comalist = (from card in pat_card.AsEnumerable()
                                      join cal in pat_cal.AsEnumerable()
                                        on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                      where (int)cal["pat_cvn"] == 1 &&
                                            (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                      orderby (string)card["pat_patient_name"]
                                      select new
                                      {
                                          pat_patient_name = (string)card["pat_patient_name"],
                                          pat_cvn = (int)card["pat_cvn"],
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

                // Repeats the even branch's columns. Any column added or renamed must be changed
                // in both branches and in both row-filling loops.
                tb_comalist.Columns.Add("환자명", typeof(string));
                tb_comalist.Columns.Add("중심정맥여부", typeof(string));
                tb_comalist.Columns.Add("ADL", typeof(int));
                tb_comalist.Columns.Add("옷벗고입기", typeof(string));
                tb_comalist.Columns.Add("세수하기", typeof(string));
                tb_comalist.Columns.Add("양치질하기", typeof(string));
                tb_comalist.Columns.Add("목욕하기", typeof(string));
                tb_comalist.Columns.Add("식사하기", typeof(string));
                tb_comalist.Columns.Add("체위변경하기", typeof(string));
                tb_comalist.Columns.Add("일어나앉기", typeof(string));
                tb_comalist.Columns.Add("옮겨앉기", typeof(string));
                tb_comalist.Columns.Add("방밖으로나오기", typeof(string));
                tb_comalist.Columns.Add("화장실사용하기", typeof(string));

                foreach (var q in query_comalist)
                {
                    DataRow dr = tb_comalist.NewRow();
                    dr["환자명"] = q.pat_patient_name;
                    dr["중심정맥여부"] = CheckOX(q.pat_cvn);
                    dr["ADL"] = q.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(q.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(q.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(q.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(q.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(q.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(q.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(q.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(q.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(q.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(q.pat_use_toilet);
                    tb_comalist.Rows.Add(dr);
                }
            }

            // Returns a table with the full schema but no rows if nothing passed the filter.
            return tb_comalist;
        }

        /// <summary>
        /// Lists residents whose score row has pat_cpr equal to 1, again requiring matching
        /// pat_first_date values in both rows. The even and odd variants differ in how many earlier
        /// conditions they exclude.
        /// </summary>
        DataTable CheckCPR()
        {
            DataTable tb_comalist = new DataTable();

            // An even intSubMain excludes residents flagged for coma or CVN in the score row, so
            // each appears only in the earlier list. An odd intSubMain keeps every CPR resident.
            // For example, 6 ("03") excludes them and 7 ("03") keeps them.
            if (intSubMain % 2 == 0)
            {
                var query_comalist = (from card in pat_card.AsEnumerable()
                                      join cal in pat_cal.AsEnumerable()
                                        on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                      where (int)cal["pat_coma"] == 0 &&
                                            (int)cal["pat_cvn"] == 0 &&
                                            (int)cal["pat_cpr"] == 1 &&
                                            (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                      orderby (string)card["pat_patient_name"]
                                      select new
                                      {
                                          // The shown flag comes from the card row's pat_cpr, even
                                          // though the filter tests the score row's pat_cpr.
                                          pat_patient_name = (string)card["pat_patient_name"],
                                          pat_cpr = (int)card["pat_cpr"],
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

                // The second column holds the CPR flag. The other columns match the coma and CVN
                // reports.
                tb_comalist.Columns.Add("환자명", typeof(string));
                tb_comalist.Columns.Add("인공호흡기여부", typeof(string));
                tb_comalist.Columns.Add("ADL", typeof(int));
                tb_comalist.Columns.Add("옷벗고입기", typeof(string));
                tb_comalist.Columns.Add("세수하기", typeof(string));
                tb_comalist.Columns.Add("양치질하기", typeof(string));
                tb_comalist.Columns.Add("목욕하기", typeof(string));
                tb_comalist.Columns.Add("식사하기", typeof(string));
                tb_comalist.Columns.Add("체위변경하기", typeof(string));
                tb_comalist.Columns.Add("일어나앉기", typeof(string));
                tb_comalist.Columns.Add("옮겨앉기", typeof(string));
                tb_comalist.Columns.Add("방밖으로나오기", typeof(string));
                tb_comalist.Columns.Add("화장실사용하기", typeof(string));

                // Same row-filling pattern as the other builders. Each joined pair that survives
                // the filter adds one row.
                foreach (var q in query_comalist)
                {
                    DataRow dr = tb_comalist.NewRow();
                    dr["환자명"] = q.pat_patient_name;
                    dr["인공호흡기여부"] = CheckOX(q.pat_cpr);
                    dr["ADL"] = q.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(q.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(q.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(q.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(q.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(q.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(q.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(q.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(q.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(q.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(q.pat_use_toilet);
                    tb_comalist.Rows.Add(dr);
                }
            }
            else
            {
                // Same as the even branch but without the coma and CVN exclusions, so residents in
                // those lists can appear here as well.
                var query_comalist = (from card in pat_card.AsEnumerable()
                                      join cal in pat_cal.AsEnumerable()
                                        on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                                      where (int)cal["pat_cpr"] == 1 &&
                                            (int)cal["pat_first_date"] == (int)card["pat_first_date"]
                                      orderby (string)card["pat_patient_name"]
                                      select new
                                      {
                                          pat_patient_name = (string)card["pat_patient_name"],
                                          pat_cpr = (int)card["pat_cpr"],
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

                // Repeats the even branch's columns. Both branches must stay in step.
                tb_comalist.Columns.Add("환자명", typeof(string));
                tb_comalist.Columns.Add("인공호흡기여부", typeof(string));
                tb_comalist.Columns.Add("ADL", typeof(int));
                tb_comalist.Columns.Add("옷벗고입기", typeof(string));
                tb_comalist.Columns.Add("세수하기", typeof(string));
                tb_comalist.Columns.Add("양치질하기", typeof(string));
                tb_comalist.Columns.Add("목욕하기", typeof(string));
                tb_comalist.Columns.Add("식사하기", typeof(string));
                tb_comalist.Columns.Add("체위변경하기", typeof(string));
                tb_comalist.Columns.Add("일어나앉기", typeof(string));
                tb_comalist.Columns.Add("옮겨앉기", typeof(string));
                tb_comalist.Columns.Add("방밖으로나오기", typeof(string));
                tb_comalist.Columns.Add("화장실사용하기", typeof(string));

                foreach (var q in query_comalist)
                {
                    DataRow dr = tb_comalist.NewRow();
                    dr["환자명"] = q.pat_patient_name;
                    dr["인공호흡기여부"] = CheckOX(q.pat_cpr);
                    dr["ADL"] = q.pat_adl;
                    dr["옷벗고입기"] = Pat_BodyFunctions(q.pat_dress_ability);
                    dr["세수하기"] = Pat_BodyFunctions(q.pat_wash_up);
                    dr["양치질하기"] = Pat_BodyFunctions(q.pat_brush_teeth);
                    dr["목욕하기"] = Pat_BodyFunctions(q.pat_bath);
                    dr["식사하기"] = Pat_BodyFunctions(q.pat_eat);
                    dr["체위변경하기"] = Pat_BodyFunctions(q.pat_body_position);
                    dr["일어나앉기"] = Pat_BodyFunctions(q.pat_stand_sit);
                    dr["옮겨앉기"] = Pat_BodyFunctions(q.pat_move_sit);
                    dr["방밖으로나오기"] = Pat_BodyFunctions(q.pat_move_out);
                    dr["화장실사용하기"] = Pat_BodyFunctions(q.pat_use_toilet);
                    tb_comalist.Rows.Add(dr);
                }
            }

            // Callers get an empty table, not null, when no resident qualifies; null comes only
            // from SetSubMain's default case.
            return tb_comalist;
        }
    }
}
