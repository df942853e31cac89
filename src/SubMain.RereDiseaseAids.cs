using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DradaRel
{
    internal partial class SubMain
    {
        private System.Data.DataTable CheckRereDisease()
        {
            var result = new System.Data.DataTable();
            System.Data.DataTable dt;
            if (intSubMain % 2 == 0)
            {
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where cal.Field<int>("pat_coma") == 0 && cal.Field<int>("pat_cvn") == 0 && cal.Field<int>("pat_cpr") == 0
                            && cal.Field<int>("pat_cerebralpalsy") == 0 && cal.Field<int>("pat_spine_damaged") == 0 && cal.Field<int>("pat_diplegia") == 0
                            && cal.Field<int>("pat_hemiparalysis") == 0 && cal.Field<int>("pat_parkinson") == 0
                            && cal.Field<int>("pat_rere_disease") == 1 && cal.Field<int>("pat_first_date") == card.Field<int>("pat_first_date")
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_myasthenia = card.Field<int>("pat_myasthenia"),
                                pat_proto_muscle = Convert.ToString(card["pat_proto_muscle"]),
                                pat_huntington = Convert.ToString(card["pat_huntington"]),
                                pat_hereditary = Convert.ToString(card["pat_hereditary"]),
                                pat_myatrophy = Convert.ToString(card["pat_myatrophy"]),
                                pat_symptosis = Convert.ToString(card["pat_symptosis"]),
                                pat_ophthalmoplegia = Convert.ToString(card["pat_ophthalmoplegia"]),
                                pat_atypical_virus = Convert.ToString(card["pat_atypical_virus"]),
                                pat_ri_syndrome = Convert.ToString(card["pat_ri_syndrome"]),
                                pat_adl = cal.Field<int>("pat_adl"),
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

                foreach (var card in cards)
                {
                    var newRow = result.NewRow();
                    newRow["환자명"] = card.pat_patient_name;
                    newRow["근무력/근신경성"] = CheckOX(card.pat_myasthenia);
                    newRow["원발성장애"] = CheckOX(card.pat_proto_muscle);
                    newRow["헌팅톤"] = CheckOX(card.pat_huntington);
                    newRow["운동실조"] = CheckOX(card.pat_hereditary);
                    newRow["근육위축"] = CheckOX(card.pat_myatrophy);
                    newRow["일차전신위축"] = CheckOX(card.pat_symptosis);
                    newRow["안근마비"] = CheckOX(card.pat_ophthalmoplegia);
                    newRow["비정형바이러스"] = CheckOX(card.pat_atypical_virus);
                    newRow["리이증후군"] = CheckOX(card.pat_ri_syndrome);
                    newRow["ADL"] = card.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(card.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(card.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(card.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(card.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(card.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(card.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(card.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(card.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(card.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(card.pat_use_toilet);

                    result.Rows.Add(newRow);
                }
            }
            else
            {
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where cal.Field<int>("pat_rere_disease") == 1 && cal.Field<int>("pat_first_date") == card.Field<int>("pat_first_date")
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_myasthenia = card.Field<int>("pat_myasthenia"),
                                pat_proto_muscle = Convert.ToString(card["pat_proto_muscle"]),
                                pat_huntington = Convert.ToString(card["pat_huntington"]),
                                pat_hereditary = Convert.ToString(card["pat_hereditary"]),
                                pat_myatrophy = Convert.ToString(card["pat_myatrophy"]),
                                pat_symptosis = Convert.ToString(card["pat_symptosis"]),
                                pat_ophthalmoplegia = Convert.ToString(card["pat_ophthalmoplegia"]),
                                pat_atypical_virus = Convert.ToString(card["pat_atypical_virus"]),
                                pat_ri_syndrome = Convert.ToString(card["pat_ri_syndrome"]),
                                pat_adl = cal.Field<int>("pat_adl"),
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

                foreach (var card in cards)
                {
                    var newRow = result.NewRow();
                    newRow["환자명"] = card.pat_patient_name;
                    newRow["근무력/근신경성"] = CheckOX(card.pat_myasthenia);
                    newRow["원발성장애"] = CheckOX(card.pat_proto_muscle);
                    newRow["헌팅톤"] = CheckOX(card.pat_huntington);
                    newRow["운동실조"] = CheckOX(card.pat_hereditary);
                    newRow["근육위축"] = CheckOX(card.pat_myatrophy);
                    newRow["일차전신위축"] = CheckOX(card.pat_symptosis);
                    newRow["안근마비"] = CheckOX(card.pat_ophthalmoplegia);
                    newRow["비정형바이러스"] = CheckOX(card.pat_atypical_virus);
                    newRow["리이증후군"] = CheckOX(card.pat_ri_syndrome);
                    newRow["ADL"] = card.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(card.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(card.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(card.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(card.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(card.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(card.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(card.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(card.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(card.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(card.pat_use_toilet);

                    result.Rows.Add(newRow);
                }
            }
            dt = result;
            return dt;
        }
        private System.Data.DataTable CheckAids()
        {
            var result = new System.Data.DataTable();
            System.Data.DataTable dt;
            if (intSubMain % 2 == 0)
            {
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where cal.Field<int>("pat_coma") == 0 && cal.Field<int>("pat_cvn") == 0 && cal.Field<int>("pat_cpr") == 0
                            && cal.Field<int>("pat_cerebralpalsy") == 0 && cal.Field<int>("pat_spine_damaged") == 0 && cal.Field<int>("pat_diplegia") == 0
                            && cal.Field<int>("pat_hemiparalysis") == 0 && cal.Field<int>("pat_parkinson") == 0
                            && cal.Field<int>("pat_rere_disease") == 0 && cal.Field<int>("pat_aids") == 1 && cal.Field<int>("pat_first_date") == card.Field<int>("pat_first_date")
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_aids = card.Field<int>("pat_aids"),
                                pat_adl = cal.Field<int>("pat_adl"),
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

                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("후천성면역결핍증여부", typeof(string));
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

                foreach (var card in cards)
                {
                    var newRow = result.NewRow();
                    newRow["환자명"] = card.pat_patient_name;
                    newRow["후천성면역결핍증여부"] = CheckOX(card.pat_aids);
                    newRow["ADL"] = card.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(card.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(card.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(card.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(card.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(card.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(card.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(card.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(card.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(card.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(card.pat_use_toilet);

                    result.Rows.Add(newRow);
                }
            }
            else
            {
                var cards = from card in pat_card.AsEnumerable()
                            join cal in pat_cal.AsEnumerable() on (string)card["pat_patient_resident"] equals (string)cal["pat_patient_resident"]
                            where Convert.ToString(cal["pat_aids"]) == "1" && cal.Field<int>("pat_first_date") == card.Field<int>("pat_first_date")
                            orderby (string)card["pat_patient_name"]
                            select new
                            {
                                pat_patient_name = (string)card["pat_patient_name"],
                                pat_aids = card.Field<int>("pat_aids"),
                                pat_adl = cal.Field<int>("pat_adl"),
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

                result.Columns.Add("환자명", typeof(string));
                result.Columns.Add("후천성면역결핍증여부", typeof(string));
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

                foreach (var card in cards)
                {
                    var newRow = result.NewRow();
                    newRow["환자명"] = card.pat_patient_name;
                    newRow["후천성면역결핍증여부"] = CheckOX(card.pat_aids);
                    newRow["ADL"] = card.pat_adl;
                    newRow["옷벗고입기"] = Pat_BodyFunctions(card.pat_dress_ability);
                    newRow["세수하기"] = Pat_BodyFunctions(card.pat_wash_up);
                    newRow["양치질하기"] = Pat_BodyFunctions(card.pat_brush_teeth);
                    newRow["목욕하기"] = Pat_BodyFunctions(card.pat_bath);
                    newRow["식사하기"] = Pat_BodyFunctions(card.pat_eat);
                    newRow["체위변경하기"] = Pat_BodyFunctions(card.pat_body_position);
                    newRow["일어나앉기"] = Pat_BodyFunctions(card.pat_stand_sit);
                    newRow["옮겨앉기"] = Pat_BodyFunctions(card.pat_move_sit);
                    newRow["방밖으로나오기"] = Pat_BodyFunctions(card.pat_move_out);
                    newRow["화장실사용하기"] = Pat_BodyFunctions(card.pat_use_toilet);

                    result.Rows.Add(newRow);
                }
            }
            dt = result;
            return dt;
        }
    }
}
