/*
 * Builds patient tables for two estimates by joining pat_card and pat_cal rows on resident number,
 * keeping only pairs whose pat_first_date values agree, and sorting by patient name. The parity of
 * intSubMain picks the filter. When it is even, a patient is kept only if every listed condition
 * flag in pat_cal is 0 and the target flag is 1. When it is odd, only the target flag is tested.
 * Each match is copied into a new DataTable with Korean column headers, and coded values are
 * turned into display text by the small converter methods below. Those converters map integer
 * codes to labels and give a fixed fallback text for unknown codes, and ChangeDate turns compact
 * date text into year, month and day text.
 */
using System;
using System.Linq;
using System.Data;

namespace DradaRel
{
    partial class SubMain
    {
        /// <summary>
        /// Returns one row per matched patient whose pat_cal row has pat_lowru_manage set to 1.
        /// Each row shows the name and the card's nutrition, urination and defecation flags as O, X
        /// or E through CheckOX. The two branches differ only in the where clause and both define
        /// the same four columns. An empty result still returns the table with its columns and no
        /// rows.
        /// </summary>
        private DataTable CheckLowRuManage()
        {
            //루관리실시율
            DataTable dt_Selected = new DataTable();

            // Even intSubMain applies the long exclusion filter and odd applies only the target
            // flag; for example, 4 takes this branch and 3 takes the else branch. A negative odd
            // value gives remainder -1 in C#, not 1, but it still lands in the else branch because
            // only equality with 0 is tested.
            if (intSubMain % 2 == 0)
            {
                // This is an inner join, so a card with no pat_cal row of the same resident number
                // is dropped. A resident with several pat_cal rows can appear once per row that
                // passes the filter and has the card's pat_first_date. Every column is read with a
                // direct (int) or (string) cast, so each must hold exactly that type; a DBNull, or
                // a number stored as another type such as long, makes the cast throw. The query is
                // deferred and only runs in the foreach below.
                var data = (from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_coma"] == 0)
                            && ((int)cal["pat_cvn"] == 0)
                            && ((int)cal["pat_cpr"] == 0)
                            && ((int)cal["pat_cerebralpalsy"] == 0) //마비여부
                            && ((int)cal["pat_spine_damaged"] == 0)  //척추손상
                            && ((int)cal["pat_diplegia"] == 0)   //양하지마비
                            && ((int)cal["pat_hemiparalysis"] == 0)  //편마비
                            && ((int)cal["pat_parkinson"] == 0)    //파킨슨
                            && ((int)cal["pat_rere_disease"] == 0)  //류마티스
                            && ((int)cal["pat_aids"] == 0)  //에이즈

                            && ((int)cal["pat_disseminated"] == 0) //연하곤란
                            && ((int)cal["pat_30ver_skin"] == 0)   //3도피부
                            && ((int)cal["pat_heat"] == 0)  //발열

                            && ((int)cal["pat_2degree_burn"] == 0) //2도화상
                            && ((int)cal["pat_serious_ache"] == 0) //심한통증
                            && ((int)cal["pat_intublve"] == 0) //비위관또는 위루관
                            && ((int)cal["pat_tracheostomy"] == 0) //기관절개관

                            && ((int)cal["pat_diabete_dress"] == 0) //인슐린 외 약물주입펌프
                            && ((int)cal["pat_oxypathy"] == 0) //산소요구상태
                            && ((int)cal["pat_10under_adl"] == 0) //ADL 10이하
                            && ((int)cal["pat_cerebral2"] == 0) //뇌졸중
                            && ((int)cal["pat_spine_damaged2"] == 0)  //척추손상
                            && ((int)cal["pat_diplegia2"] == 0)   //양하지마비
                            && ((int)cal["pat_hemiparalysis2"] == 0)  //편마비
                            && ((int)cal["pat_parkinson2"] == 0) //파킨슨
                            && ((int)cal["pat_rere_disease2"] == 0)  //류마티스
                            && ((int)cal["pat_aids2"] == 0)  //에이즈

                            && ((int)cal["pat_disseminated2"] == 0)  //연하곤란
                            && ((int)cal["pat_20ver_skin"] == 0)   //2도피부
                            && ((int)cal["pat_diabetes_inject"] == 0)  //인슐린 주사
                            && ((int)cal["pat_sm_ache"] == 0)  //통증조절주사

                            && ((int)cal["pat_vein_inject"] == 0)  //혈관화학주사
                            && ((int)cal["pat_nebulizer"] == 0)   //화학흡입치료
                            && ((int)cal["pat_open_skin"] == 0) //수술로 가능한 개방성 피부궤양
                            && ((int)cal["pat_ru_manage"] == 0)  //기존 루관리 항목
                            && ((int)cal["pat_excertion"] == 0)
                            && ((int)cal["pat_midproblem_behavior"] == 0)
                            && ((int)cal["pat_lowproblem_behavior"] == 0)
                            && ((int)cal["pat_lowru_manage"] == 1)
                            && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                // The three management flags come from the card row; the pat_cal
                                // row only decides whether the patient qualifies.
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_unrination = (int)card["pat_unrination"],
                                pat_defecation = (int)card["pat_defecation"],
                                pat_nutrition = (int)card["pat_nutrition"]
                            });

                // These header names must match the keys used on newRow below exactly, since the
                // DataRow indexer throws ArgumentException for an unknown column name.
                dt_Selected.Columns.Add("환자명", typeof(String));
                dt_Selected.Columns.Add("영양관련루관리", typeof(String));
                dt_Selected.Columns.Add("배뇨관련루관리", typeof(String));
                dt_Selected.Columns.Add("배변관련루관리", typeof(String));

                // Enumerating data is what executes the join, so any cast failure in the where
                // clause surfaces here.
                foreach (var item in data)
                {
                    DataRow newRow = dt_Selected.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    // Each flag becomes O for 1, X for 0 and E for any other integer; for example,
                    // a stored 2 shows as E.
                    newRow["영양관련루관리"] = CheckOX(item.pat_nutrition);
                    newRow["배뇨관련루관리"] = CheckOX(item.pat_unrination);
                    newRow["배변관련루관리"] = CheckOX(item.pat_defecation);
                    dt_Selected.Rows.Add(newRow);
                }
            }
            else
            {
                // This uses the same join and date match as the even branch, but only
                // pat_lowru_manage is tested, so patients with exclusion flags set are listed too.
                // For the same data, the odd result is therefore a superset of the even result.
                var data = (from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_lowru_manage"] == 1) //루관리
                            && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_unrination = (int)card["pat_unrination"],
                                pat_defecation = (int)card["pat_defecation"],
                                pat_nutrition = (int)card["pat_nutrition"]
                            });

                // These are the same four columns as the even branch, so the table layout does not
                // depend on intSubMain.
                dt_Selected.Columns.Add("환자명", typeof(String));
                dt_Selected.Columns.Add("영양관련루관리", typeof(String));
                dt_Selected.Columns.Add("배뇨관련루관리", typeof(String));
                dt_Selected.Columns.Add("배변관련루관리", typeof(String));
                foreach (var item in data)
                {
                    DataRow newRow = dt_Selected.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["영양관련루관리"] = CheckOX(item.pat_nutrition);
                    newRow["배뇨관련루관리"] = CheckOX(item.pat_unrination);
                    newRow["배변관련루관리"] = CheckOX(item.pat_defecation);

                    dt_Selected.Rows.Add(newRow);
                }
            }

            // A new table is built on every call; nothing here keeps or reuses it, so the caller
            // owns the result.
            return dt_Selected;
        }

        /// <summary>
        /// Lists matched patients whose pat_cal row has pat_md_silgh set to 1. Each row shows the
        /// name, the card's pat_spcure_date count, the pat_cal ADL value, and ten activity codes
        /// turned into labels by Pat_BodyFunctions. As in CheckLowRuManage, intSubMain parity picks
        /// between the long exclusion filter and a target-only filter. Both branches build the same
        /// thirteen columns.
        /// </summary>
        private DataTable CheckMDSilgh()
        {
            //Md-Sigh 실시율
            DataTable dt_Selected = new DataTable();

            // The even filter here also demands pat_lowru_manage == 0, while the even branch of
            // CheckLowRuManage demands 1. So the two even lists never share a patient. The odd
            // branches have no such rule, so a patient with both flags at 1 appears in both.
            if (intSubMain % 2 == 0)
            {
                // The join, date match and cast rules are the same as in CheckLowRuManage. pat_adl
                // is read from the pat_cal row, while every other selected value comes from the
                // card row.
                var data = (from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_coma"] == 0)
                            && ((int)cal["pat_cvn"] == 0)
                            && ((int)cal["pat_cpr"] == 0)
                            && ((int)cal["pat_cerebralpalsy"] == 0) //마비여부
                            && ((int)cal["pat_spine_damaged"] == 0)  //척추손상
                            && ((int)cal["pat_diplegia"] == 0)   //양하지마비
                            && ((int)cal["pat_hemiparalysis"] == 0)  //편마비
                            && ((int)cal["pat_parkinson"] == 0)    //파킨슨
                            && ((int)cal["pat_rere_disease"] == 0)  //류마티스
                            && ((int)cal["pat_aids"] == 0)  //에이즈

                            && ((int)cal["pat_disseminated"] == 0) //연하곤란
                            && ((int)cal["pat_30ver_skin"] == 0)   //3도피부
                            && ((int)cal["pat_heat"] == 0)  //발열

                            && ((int)cal["pat_2degree_burn"] == 0) //2도화상
                            && ((int)cal["pat_serious_ache"] == 0) //심한통증
                            && ((int)cal["pat_intublve"] == 0) //비위관또는 위루관
                            && ((int)cal["pat_tracheostomy"] == 0) //기관절개관

                            && ((int)cal["pat_diabete_dress"] == 0) //인슐린 외 약물주입펌프
                            && ((int)cal["pat_oxypathy"] == 0) //산소요구상태
                            && ((int)cal["pat_10under_adl"] == 0) //ADL 10이하
                            && ((int)cal["pat_cerebral2"] == 0) //뇌졸중
                            && ((int)cal["pat_spine_damaged2"] == 0)  //척추손상
                            && ((int)cal["pat_diplegia2"] == 0)   //양하지마비
                            && ((int)cal["pat_hemiparalysis2"] == 0)  //편마비
                            && ((int)cal["pat_parkinson2"] == 0) //파킨슨
                            && ((int)cal["pat_rere_disease2"] == 0)  //류마티스
                            && ((int)cal["pat_aids2"] == 0)  //에이즈

                            && ((int)cal["pat_disseminated2"] == 0)  //연하곤란
                            && ((int)cal["pat_20ver_skin"] == 0)   //2도피부
                            && ((int)cal["pat_diabetes_inject"] == 0)  //인슐린 주사
                            && ((int)cal["pat_sm_ache"] == 0)  //통증조절주사

                            && ((int)cal["pat_vein_inject"] == 0)  //혈관화학주사
                            && ((int)cal["pat_nebulizer"] == 0)   //화학흡입치료
                            && ((int)cal["pat_open_skin"] == 0) //수술로 가능한 개방성 피부궤양
                            && ((int)cal["pat_ru_manage"] == 0)  //기존 루관리 항목
                            && ((int)cal["pat_excertion"] == 0)
                            && ((int)cal["pat_midproblem_behavior"] == 0)
                            && ((int)cal["pat_lowproblem_behavior"] == 0)
                            && ((int)cal["pat_lowru_manage"] == 0)
                            && ((int)cal["pat_md_silgh"] == 1)
                            && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                // The ten activity fields are read as strings and only parsed to
                                // integers later in Pat_BodyFunctions, so they must hold numeric
                                // text there.
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_spcure_date = (int)card["pat_spcure_date"],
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

                dt_Selected.Columns.Add("환자명", typeof(String));
                // This column and ADL are typed int, so their cells hold numbers; the remaining
                // eleven columns hold text.
                dt_Selected.Columns.Add("전문재활치료실시횟수", typeof(int));
                dt_Selected.Columns.Add("ADL", typeof(int));
                dt_Selected.Columns.Add("옷벗고입기", typeof(String));
                dt_Selected.Columns.Add("세수하기", typeof(String));
                dt_Selected.Columns.Add("양치질하기", typeof(String));
                dt_Selected.Columns.Add("목욕하기", typeof(String));
                dt_Selected.Columns.Add("식사하기", typeof(String));
                dt_Selected.Columns.Add("체위변경하기", typeof(String));
                dt_Selected.Columns.Add("일어나앉기", typeof(String));
                dt_Selected.Columns.Add("옮겨앉기", typeof(String));
                dt_Selected.Columns.Add("방밖으로나오기", typeof(String));
                dt_Selected.Columns.Add("화장실사용하기", typeof(String));

                // Any activity code outside 0 to 4 and 8 yields an empty cell, because
                // Pat_BodyFunctions has no default case.
                foreach (var item in data)
                {
                    DataRow newRow = dt_Selected.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["전문재활치료실시횟수"] = item.pat_spcure_date;
                    newRow["ADL"] = item.pat_adl;
                    // Pat_BodyFunctions parses this string with Convert.ToInt32, so blank or
                    // non-numeric text throws FormatException here. CheckCalory and CheckFluid
                    // differ: they turn blank input into 0 first.
                    newRow["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);
                    dt_Selected.Rows.Add(newRow);
                }
            }
            else
            {
                // In the odd branch only pat_md_silgh and the date match are tested, so
                // pat_lowru_manage and the exclusion flags play no part.
                var data = (from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable()
                            on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where ((int)cal["pat_md_silgh"] == 1)
                            && ((int)cal["pat_first_date"] == (int)card["pat_first_date"])
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_spcure_date = (int)card["pat_spcure_date"],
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

                // This is the same thirteen-column layout as the even branch, so callers see one
                // schema for either parity.
                dt_Selected.Columns.Add("환자명", typeof(String));
                dt_Selected.Columns.Add("전문재활치료실시횟수", typeof(int));
                dt_Selected.Columns.Add("ADL", typeof(int));
                dt_Selected.Columns.Add("옷벗고입기", typeof(String));
                dt_Selected.Columns.Add("세수하기", typeof(String));
                dt_Selected.Columns.Add("양치질하기", typeof(String));
                dt_Selected.Columns.Add("목욕하기", typeof(String));
                dt_Selected.Columns.Add("식사하기", typeof(String));
                dt_Selected.Columns.Add("체위변경하기", typeof(String));
                dt_Selected.Columns.Add("일어나앉기", typeof(String));
                dt_Selected.Columns.Add("옮겨앉기", typeof(String));
                dt_Selected.Columns.Add("방밖으로나오기", typeof(String));
                dt_Selected.Columns.Add("화장실사용하기", typeof(String));

                foreach (var item in data)
                {
                    DataRow newRow = dt_Selected.NewRow();
                    newRow["환자명"] = item.pat_patient_name;
                    newRow["전문재활치료실시횟수"] = item.pat_spcure_date;
                    newRow["ADL"] = item.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(item.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(item.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(item.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(item.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(item.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(item.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(item.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(item.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(item.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(item.pat_use_toilet);
                    dt_Selected.Rows.Add(newRow);
                }
            }

            return dt_Selected;
        }
        
        /// <summary>
        /// Maps an activity code to its Korean label by converting flag with Convert.ToInt32: 0 to
        /// 4 are graded labels and 8 has its own label. There is no default case, so codes such as
        /// 5, 7 or 9 return the empty string set first. A null flag converts to 0, while
        /// non-numeric text throws FormatException.
        /// </summary>
        private string Pat_BodyFunctions(Object flag)
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "완전자립";
                    break;
                case 1:
                    ret = "감독필요";
                    break;
                case 2:
                    ret = "약간의도움";
                    break;
                case 3:
                    ret = "상당한도움";
                    break;
                case 4:
                    ret = "전적인도움";
                    break;
                case 8:
                    ret = "행위발생안함";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Turns a 0/1 flag into X or O; every other integer, negatives included, becomes E. A
        /// boxed int or numeric text both work as input.
        /// </summary>
        private string CheckOX(object flag) 
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "X";
                    break;
                case 1:
                    ret = "O";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Uses the same mapping as CheckOX, but unknown codes get a Korean text label instead of
        /// E.
        /// </summary>
        private string CheckUnknown(object flag) 
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "X";
                    break;
                case 1:
                    ret = "O";
                    break;
                default:
                    ret = "확인 불가";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a 0 to 2 pain code to one of three labels; any other value returns E.
        /// </summary>
        private string CheckEveryAche(object flag) 
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "통증없음";
                    break;
                case 1:
                    ret = "통증은있으나매일은아님";
                    break;
                case 2:
                    ret = "매일통증";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a 0 to 4 intake code to a percentage band; for example, 3 gives the 51~75% band and
        /// 7 gives E.
        /// </summary>
        private string CheckCalory(object flag) 
        {
            // Blank input is replaced by 0 before parsing, so it shows as the first label instead
            // of failing to parse. This covers whitespace-only text, null and DBNull, since
            // Convert.ToString turns the last two into an empty string.
            if (Convert.ToString(flag).Trim().Equals(""))
                flag = 0;
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "없음";
                    break;
                case 1:
                    ret = "1~25%";
                    break;
                case 2:
                    ret = "26~50%";
                    break;
                case 3:
                    ret = "51~75%";
                    break;
                case 4:
                    ret = "76~100%";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a 0 to 5 fluid code to a daily volume band, with the same blank-to-0 guard as
        /// CheckCalory; for example, 2 gives the 501~1000ml band and 6 gives E.
        /// </summary>
        private string CheckFluid(object flag) 
        {
            if (Convert.ToString(flag).Trim().Equals(""))
                flag = 0;
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "없음";
                    break;
                case 1:
                    ret = "일일 1~500ml";
                    break;
                case 2:
                    ret = "일일 501~1000ml";
                    break;
                case 3:
                    ret = "일일 1001~1500ml";
                    break;
                case 4:
                    ret = "일일 1501~2000ml";
                    break;
                case 5:
                    ret = "일일 2001ml";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a 0 to 2 dosing code to a frequency label, and other values to E. There is no blank
        /// guard, so empty text throws FormatException.
        /// </summary>
        private string CheckInject(object flag) 
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "투여되지 않았거나, 투여되었지만 매일은 아님";
                    break;
                case 1:
                    ret = "매일 1회 투여됨";
                    break;
                case 2:
                    ret = "매일 2회 이상 투여됨";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }
        /// <summary>
        /// Maps a 0 to 3 frequency code to a label; any other value returns E.
        /// </summary>
        private string CheckBehavior(object flag) 
        {
            string ret = "";
            switch (Convert.ToInt32(flag))
            {
                case 0:
                    ret = "없음";
                    break;
                case 1:
                    ret = "가끔(1일)";
                    break;
                case 2:
                    ret = "자주(2일 이상)";
                    break;
                case 3:
                    ret = "매일 자주";
                    break;
                default:
                    ret = "E";
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Splits the trimmed text at fixed positions 0 to 3, 4 to 5 and 6 to 7, and joins the
        /// parts with Korean year, month and day suffixes. Nothing is validated: 12345678 gives
        /// year 1234, month 56 and day 78. Characters after the eighth are ignored, and text
        /// shorter than eight characters makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private string ChangeDate(Object flage) 
        {
            // Trim runs before each slice, so leading spaces do not shift the fixed offsets.
            string date1 = Convert.ToString(flage).Trim().Substring(0, 4);
            string date2 = Convert.ToString(flage).Trim().Substring(4, 2);
            string date3 = Convert.ToString(flage).Trim().Substring(6, 2);
            return date1 + "년 " + date2 + "월 " + date3 + "일";
        }
    }
}
