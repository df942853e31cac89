/*
 * Describes three database tables as pipe-delimited column specs, turns them into CREATE TABLE
 * column lists, scores patient assessment rows into a medical grade, and tallies scored rows into
 * report lists and counters. MakeFieldString has to run first, because it parses the spec arrays
 * into the listInfoField_* lists that the scoring method reads to decide which values to quote.
 * GetEachPatScoreCal_FromSAMData_ForInsertQuery reads a raw row by fixed positions that match
 * patscorecardIndex. It computes four ADL scores, forty condition flags and a grade from 1 to 5,
 * and returns an SQL value list in patscorecalIndex order. Most other public methods take one
 * scored row (grade at position 56) and add to arrays and lists the caller owns and keeps across
 * calls. ProprietyEstimate instead works on raw rows, bucketed by the year and month read from the
 * file-name column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DradaRel.DBCtrl
{
    /// <summary>
    /// Its only state is the spec arrays, the parsed lists and the generated column strings, so
    /// once MakeFieldString has run, one instance can score and tally any number of rows.
    /// </summary>
    public class ClassField
    {
        /// <summary>
        /// Column spec for the raw assessment table; each entry is 'label | column | type | size',
        /// split on '|' and trimmed by GetFieldStringForCreateTable. The 216 entries, in order, are
        /// the table's column order, so entry n is position n in every raw row and in
        /// patscorecardIndex. The scoring code reads rows by those bare numbers, e.g. 33 is
        /// pat_coma and 215 is pat_file_name. Inserting or moving an entry shifts every later index
        /// used by the methods below.
        /// </summary>
        string[] fieldListSAM =
        {
            "요양기호                                      |  pat_md_institution                |  String   |  8  ",
            "환자명                                        |  pat_patient_name                  |  String   |  12 ",
            "주민등록번호                                  |  pat_patient_resident              |  String   |  13 ",
            "입원일                                        |  pat_behos_date                    |  String   |  8  ",
            "요양개시일                                    |  pat_first_date                    |  int      |  8  ",
            "평가구분                                      |  pat_score_div                     |  String   |  1  ",
            "작성일                                        |  pat_write_date                    |  String   |  8  ",
            "입원 직전 있던 곳                             |  pat_before_live                   |  String   |  1  ",
            "교육수준                                      |  pat_edu_stan                      |  String   |  1  ",
            "수축혈압                                      |  pat_blood_press1                  |  int      |  3  ",
            "이완혈압                                      |  pat_blood_press2                  |  int      |  3  ",
            "생활습관-담배                                 |  pat_livinghabit_a                    |  String   |  1  ",
            "생활습관-술                                   |  pat_livinghabit_b                    |  String   |  1  ",
            "생활습관-운동                                 |  pat_livinghabit_c                    |  String   |  1  ",
            "생활습관-식사                                 |  pat_livinghabit_d                    |  String   |  1  ",


            "장기요양등급및신청                            |  pat_grade_request          |  String   |  1  ",
            "장기요양등급                                  |  pat_grade                  |  String   |  1  ",            
            "장기요양서비스-주.야간보호                    |  pat_grade_service_1             |  String   |  1  ",    
            "장기요양서비스-방문요양                    |  pat_grade_service_2             |  String   |  1  ",     
            "장기요양서비스-방문간호                    |  pat_grade_service_3             |  String   |  1  ",        
            "장기요양서비스-방문목욕                    |  pat_grade_service_4             |  String   |  1  ",       
            "장기요양서비스-단기보호                    |  pat_grade_service_5             |  String   |  1  ",     
            "장기요양서비스-복지용구 구입 및 대여                    |  pat_grade_service_6             |  String   |  1  ",
            "장기요양서비스-시설입소                    |  pat_grade_service_7             |  String   |  1  ",  
            "장기요양서비스-기타                    |  pat_grade_service_8             |  String   |  1  ",  
            "장기요양서비스 이용의향                    |  pat_grade_intention             |  String   |  1  ",

            "사회환경조사-응답거부                    |  pat_environment_answer_a             |  String   |  1  ",
            "사회환경조사-식사준비,간병 등                     |  pat_environment_answer_b             |  String   |  1  ",
            "사회환경조사-전기.수도 등                    |  pat_environment_answer_c             |  String   |  1  ",
            "사회환경조사-거주지                    |  pat_environment_answer_d             |  String   |  1  ",
            "사회환경조사-병원비,주거비 등                    |  pat_environment_answer_e             |  String   |  1  ",
            "사회환경조사-교통수단                    |  pat_environment_answer_f             |  String   |  1  ",
            "사회환경조사-긴급도움                    |  pat_environment_answer_g             |  String   |  1  ",



           
            "혼수상태                                      |  pat_coma                          |  String   |  1  ",
            "섬망                                          |  pat_delirium                      |  String   |  1  ",
            "단기기억력                                    |  pat_short_memory                  |  String   |  1  ",
            "인식기술                                      |  pat_under_tech                    |  String   |  1  ",
            "이해시키는 능력                               |  pat_under_ability                 |  String   |  1  ",
            "의사표현                                      |  pat_mind_exp                      |  String   |  1  ",
            "망상                                          |  pat_delusion                      |  String   |  1  ",
            "환각                                          |  pat_hallucination                 |  String   |  1  ",
            "초조/공격성                                   |  pat_nervous                       |  String   |  1  ",
            "우울/낙담                                     |  pat_gloom                         |  String   |  1  ",

            "불안                                          |  pat_anxiety                       |  String   |  1  ",
            "들뜬기분/다정감                               |  pat_mood                          |  String   |  1  ",
            "무감각/무관심                                 |  pat_apathy                        |  String   |  1  ",
            "탈억제                                        |  pat_disinhibition                 |  String   |  1  ",
            "과민/불안정                                   |  pat_neurotic                      |  String   |  1  ",
            "이상운동/반복적행동                           |  pat_abnormal_act                  |  String   |  1  ",
            "수면/야간행동                                 |  pat_sleep                         |  String   |  1  ",
            "식욕/식습관변화                               |  pat_appetite                      |  String   |  1  ",
            "케어저항                                      |  pat_resist_care                   |  String   |  1  ",
            "배회                                          |  pat_hovering                      |  String   |  1  ",
            
            "K실시여부                                     |  pat_implement_sure                |  String   |  1  ",
            "K점수                                         |  pat_implement_score               |  int      |  2  ",
            "K검사일                                       |  pat_implement_date                |  int   |  8  ",
            "CDR실시여부                                     |  pat_cdr_sure                |  String   |  1  ",
            "CDR점수                                         |  pat_cdr_score               |  int      |  2  ",
            "CDR검사일                                       |  pat_cdr_date                |  int      |  8  ",
            "GDS실시여부                                     |  pat_gds_sure                |  String   |  1  ",
            "GDS점수                                         |  pat_gds_score               |  int      |  1  ",
            "GDS검사일                                       |  pat_gds_date                |  int      |  8  ",
            
            


            "옷벗고입기                                    |  pat_dress_ability                 |  String   |  1  ",
            "세수하기                                      |  pat_wash_up                       |  String   |  1  ",
            "양치질하기                                    |  pat_brush_teeth                   |  String   |  1  ",
            "목욕하기                                      |  pat_bath                          |  String   |  1  ",
            "식사하기                                      |  pat_eat                           |  String   |  1  ",
            "체위변경하기                                  |  pat_body_position                 |  String   |  1  ",
            "일어나서앉기                                  |  pat_stand_sit                     |  String   |  1  ",
            "옮겨앉기                                      |  pat_move_sit                      |  String   |  1  ",
            "방밖으로나오기                                |  pat_move_out                      |  String   |  1  ",
            "화장실사용하기                                |  pat_use_toilet                    |  String   |  1  ",
            "와상상태                                      |  pat_bed_state                     |  String   |  1  ",
            "대변조절                                      |  pat_stool_ctrl                    |  String   |  1  ",
            "소변조절                                      |  pat_urine_ctrl                    |  String   |  1  ",

            "배뇨계획                                      |  pat_urine_schedule                |  int      |  1  ",
            "방광훈련                                      |  pat_bladder_train                 |  int      |  1  ",
            "규칙적 도뇨                                    |  pat_inter_urethral                |  int      |  1  ",
            "외부 카테터                                        |  pat_out_catheter                  |  int      |  1  ",
            "기저귀                                        |  pat_diaper                        |  int      |  1  ",
            "인공루                                        |  pat_artific_ru                    |  int      |  1  ",
            "유치도뇨관삽입                                    |  pat_insert_urethral               |  int      |  1  ",
            "유치도뇨관삽입일자                                    |  pat_insert_urethral_date               |  String      |  8  ",
            "해당사항없음                                  |  pat_excrete_nothing               |  int      |  1  ",
            "배뇨일지작성여부                                  |  pat_urine_dailylog               |  String      |  1  ",
            "배뇨일지작성일수                                  |  pat_urine_daily_sum               |  int      |  2  ",

            

            "당뇨                                          |  pat_diabetes                      |  int      |  1  ",
            "당뇨실시여부                                  |  pat_diabetes_sure                 |  String   |  1  ",
            "공복시혈당                                    |  pat_empty_blsugar                 |  int      |  3  ",
            "식후2시간혈당                                 |  pat_aftfood_blsugar               |  int      |  3  ",
            "HbA1c실시여부                                    |  pat_hba_sure                      |  String   |  1  ",
            "HbA1c점수                                         |  pat_hba_score                     |  Double   |  3  ",
            "HbA1c검사일                                      |  pat_hba_date                      |  String   |  8  ",

            
            "고혈압                                        |  pat_high_blood                    |  int      |  1  ",
            "요로감염                                      |  pat_infect_urinary                |  int      |  1  ",
            "말초혈관질환                                  |  pat_disorder_blvessel             |  int      |  1  ",
            "하자마비                                      |  pat_paraparesis                   |  int      |  1  ",
            "사지마비                                      |  pat_diplegia                      |  int      |  1  ",
            "편마비                                        |  pat_hemiparalysis                 |  int      |  1  ",
            "뇌성마비                                      |  pat_cerebralpalsy                 |  int      |  1  ",
            "뇌혈관질환                                    |  pat_brain_bldisorder              |  int      |  1  ",
            "파킨슨병                                      |  pat_parkinson                     |  int      |  1  ",
            "척수손상                                      |  pat_spine_damaged                 |  int      |  1  ",
            "근무력/근신경성장애                           |  pat_myasthenia                    |  int      |  1  ",

            "원발성장애                                    |  pat_proto_muscle                  |  int      |  1  ",
            "다발경화증                                    |  pat_disseminated                  |  int      |  1  ",
            "헌팅톤병                                      |  pat_huntington                    |  int      |  1  ",
            "유전성 운동실조                                |  pat_hereditary                    |  int      |  1  ",
            "척추성 근위축/중후군                         |  pat_myatrophy                     |  int      |  1  ",
            "전신위축                                      |  pat_symptosis                     |  int      |  1  ",
            "안근마비                                      |  pat_ophthalmoplegia               |  int      |  1  ",
            "비정형바이러스감염                            |  pat_atypical_virus                |  int      |  1  ",
            "괴사성뇌병증                                  |  pat_ri_syndrome                   |  int      |  1  ",
            "후천성면역결핍증                              |  pat_aids                          |  int      |  1  ",
            "치매                                          |  pat_dem                          |  int      |  1  ",

            "고지혈증                                      |  pat_hyper                          |  int      |  1  ",
            "심부전                                        |  pat_cardiac                          |  int      |  1  ",
            "만성폐색성폐질환                              |  pat_lung                          |  int      |  1  ",
            "천식                                          |  pat_asthma                          |  int      |  1  ",
            "해당사항없음                                  |  pat_disease_nothing               |  int      |  1  ",



            "콰시오르코르                                  |  pat_kwashiorkor                   |  int      |  1  ",
            "영양성소모증                                  |  pat_wasting_disease               |  int      |  1  ",
            "소모성콰시오르코르                            |  pat_wasting_kwash                 |  int      |  1  ",
            "중증단백칼로리영양실조                        |  pat_serious_maluntrition          |  int      |  1  ",
            "경도단백칼로리영양실조                        |  pat_slight_maluntrition           |  int      |  1  ",
            "영양실조로인한발육지체                        |  pat_mal_nodevelop                 |  int      |  1  ",
            "상세불명단백칼로리영양실조                    |  pat_protin_maluntrition           |  int      |  1  ",
            "해당사항없음                                  |  pat_nutrition_nothing             |  int      |  1  ",

            "열                                            |  pat_heat                          |  int      |  1  ",
            "체온                                          |  pat_temp                          |  Double      |  3  ",
            "발열 검사와처치                               |  pat_heat_examin                          |  String      |  1  ",
            "발열일수                               |  pat_heat_daysum                          |  int      |  2  ",
            
            "탈수                                          |  pat_dehydration                   |  int      |  1  ",
            "구토                                          |  pat_vomit                         |  int      |  1  ",
            "수술3개월이내 루관리                          |  pat_internal_operation_ru           |  int      |  1  ",
            "출혈.감염 등의 문제로 인한 루 관리            |  pat_bleeding_operation_ru           |  int      |  1  ",
            "해당사항없음                                  |  pat_state_nothing                 |  int      |  1  ",

            "통증 발생 빈도                                |  pat_ache_frequency                 |  int      |  1  ",
            "시각통증등급                                  |  pat_VAS_grade                 |  int      |  2  ",
            "숫자통증등급                                  |  pat_NRS_grade                 |  int      |  2  ",
            "얼굴통증등급                                  |  pat_FPS_grade                 |  int      |  1  ",
            "통증관련치료여부                               |  pat_ache_cure                          |  String      |  1  ",
            "암성통증치료여부                               |  pat_cancer_ache                          |  String      |  1  ",

            "30이내낙상                                    |  pat_in30_fall                     |  String   |  1  ",
            "31이상낙상                                    |  pat_over31_fall                   |  String   |  1  ",
            "말기질환                                      |  pat_end_illness                   |  String   |  1  ",

            "삼키기어려움                                        |  pat_swallow                       |  String   |  1  ",

            "체중측정여부                                      |  pat_weight_sure                   |  String   |  1  ",
            "체중                                          |  pat_weight                        |  Double   |  4  ",
            "체중 측정일                                        |  pat_weight_date                   |  String   |  8  ",
            "체중감소여부                                      |  pat_weight_reduce                 |  String   |  1  ",
            "키측정여부                                      |  pat_height_sure                   |  String   |  1  ",
            "키                                          |  pat_height                        |  Double   |  4  ",
            "키 측정일                                        |  pat_height_date                   |  String   |  8  ",

            "정맥내영양                                    |  pat_intravenous_feeding           |  String   |  1  ",
            "경관영양                                      |  pat_intubation_feeding            |  String   |  1  ",
            "경관영양실시일수                              |  pat_intubation_daysum            |  int   |  2  ",


            "칼로리                                        |  pat_calory                        |  String   |  1  ",
            "수분량                                        |  pat_body_fluid                    |  String   |  1  ",

            "1단계 욕창                                    |  pat_first_bedsore                 |  int      |  2  ",
            "2단계 욕창                                    |  pat_second_bedsore                |  int      |  2  ",
            "3단계 욕창                                    |  pat_third_bedsore                 |  int      |  2  ",
            "4단계 욕창                                    |  pat_fourth_bedsore                |  int      |  2  ",
            "1단계 울혈                                    |  pat_first_ulcer                   |  int      |  2  ",
            "2단계 울혈                                    |  pat_second_ulcer                  |  int      |  2  ",
            "3단계 울혈                                    |  pat_third_ulcer                   |  int      |  2  ",
            "4단계 울혈                                    |  pat_fourth_ulcer                  |  int      |  2  ",
            "새욕창발생유무                                |  pat_neo_bedsore                   |  String   |  1  ",
            "새욕창발생일                                  |  pat_date_bedsore                  |  String   |  8  ",
            "욕창과거력                                    |  pat_history_bedsore               |  String   |  1  ",
            "2도이상화상                                   |  pat_2degree_burn                  |  int      |  1  ",
            "개방성 피부병변                               |  pat_open_skinill                  |  int      |  1  ",
            "수술창상                                      |  pat_oper_wound                    |  int      |  1  ",
            "발의감염                                      |  pat_infect_feet                   |  int      |  1  ",
            "해당사항없음                                  |  pat_skin_nothing                  |  int      |  1  ",
            "압력을줄여주는도구                            |  pat_reduce_press                  |  int      |  1  ",
            "체위변경                                      |  pat_alter_position                |  int      |  1  ",

            "피부문제영양공급                              |  pat_skin_nutriment                |  int      |  1  ",
            "피부궤양드레싱                                |  pat_skin_dressing                 |  int      |  1  ",
            "피부궤양드레싱발                              |  pat_dressing_feet                 |  int      |  1  ",
            "피부궤양드레싱발이외                          |  pat_dressing_else                 |  int      |  1  ",
            "궤양이외드레싱                                |  pat_elseskin_dress                |  int      |  1  ",
            "궤양이외드레싱발                              |  pat_elseskin_feet                 |  int      |  1  ",
            "궤양이외드레싱발이외                          |  pat_elseskin_else                 |  int      |  1  ",
            "수술창상치료                                  |  pat_wound_cure                    |  int      |  1  ",
            "화상관련처치                                  |  pat_burn_cure                    |  int      |  1  ",
            "해당사항없음                                  |  pat_skintr_nothing                |  int      |  1  ",

            "인슐린주사제투여일수                                |  pat_insulin_sum                    |  int   |  1  ",

            "행동심리증상에 대한 약물 치료 여부                  |  pat_abnormal_drug                    |  String   |  1  ",
            "치매관련 약제 투여여부                                |  pat_dem_drug                    |  String   |  1  ",
            "복용한 의약품 수                                |  pat_drug_number                    |  int   |  1  ",


            "정맥주사에 의한 투약                                  |  pat_vein_inject                   |  int      |  1  ",
            "정맥주사투여일수                                  |  pat_vein_daysum                   |  int      |  2  ",
            "배뇨관련루관리                                |  pat_unrination                    |  int      |  1  ",
            "배변관련루관리                                |  pat_defecation                    |  int      |  1  ",
            "영양관련루관리                                |  pat_nutrition                     |  int      |  1  ",


            

            "산소요법                                      |  pat_oxypathy                      |  int      |  1  ",
            "산소포화도                                      |  pat_spo2                      |  Double      |  4  ",
            "산소투여일수                                      |  pat_oxypathy_date                      |  int      |  2  ",
            "네블라이저                                    |  pat_nebulizer                     |  int      |  1  ",
            "흡입                                          |  pat_inhale                        |  int      |  1  ",
            "기관절개관관리                                |  pat_tracheostomy                  |  int      |  1  ",
            "인공호흡기                                    |  pat_cpr                           |  int      |  1  ",            
            "인공호흡기개인용                                    |  pat_cpr_ind                           |  int      |  1  ",
            "인공호흡기병원용                                    |  pat_cpr_hos                           |  int      |  1  ",
            "중심정맥영양                                  |  pat_cvn                           |  int      |  1  ",
            "해당사항없음                                  |  pat_spcure_nothing                |  int      |  1  ",



            "전문재활실시일수                              |  pat_spcure_date                   |  int      |  1  ",    


            "작성자 의사                                   |  pat_doct_name                   |  String      |  12  ",
            "작성자 간호사                                 |  pat_nurs_name                   |  String      |  12  ",

            "실제당뇨상병                                  |  pat_real_diabetes                 |  int      |  1 ",
            "실제치매환자상병                              |  pat_real_dem                      |  int      |  1 ",
            "장기입원환자여부                              |  pat_real_longadm                      |  int      |  1 ",
            "퇴원환자                                  |  pat_real_discharge                 |  int      |  1 ",
            "30일이내요양기관재입원                    |  pat_real_readm                     |  int      |  1 ",


            "SAM File명                                    |  pat_file_name                     |  String   |  255"
        };


        /// <summary>
        /// Column spec for the scored table: 57 entries in exactly the order
        /// GetEachPatScoreCal_FromSAMData_ForInsertQuery adds its values. That method looks up
        /// entry i to decide whether value i is quoted, so this array, patscorecalIndex and the Add
        /// sequence must change together. Positions 11 to 50 are the forty 0/1 condition flags
        /// walked by PatClassDec, ClassOfDet and AverageClassOfDet, and 56 is the grade.
        /// </summary>
        string[] fieldListPatScoreCal =
        {
            "요양기호                  |  pat_md_institution       |  String    |  8     ",
            "환자명                    |  pat_patient_name         |  String    |  12    ",
            "주민등록번호              |  pat_patient_resident     |  String    |  13    ",
            "SAM File명                |  pat_file_name            |  String    |  255   ",
            "요양개시일                |  pat_first_date           |  int       |  8     ",
            "평가구분                  |  pat_score_div            |  String    |  1     ",
            "식사하기                  |  pat_eat                  |  int       |  1     ",
            "체위변경                  |  pat_body_position        |  int       |  1     ",
            "옮겨앉기                  |  pat_move_sit             |  int       |  1     ",
            "화장실사용                |  pat_use_toilet           |  int       |  1     ",
            "ADL                       |  pat_adl                  |  int       |  1     ",
            "혼수                      |  pat_coma                 |  int       |  1     ",
            "중심정맥영양              |  pat_cvn                  |  int       |  1     ",
            "인공호흡기                |  pat_cpr                  |  int       |  1     ",
            "뇌성마비                  |  pat_cerebralpalsy        |  int       |  1     ",
            "척수손상                  |  pat_spine_damaged        |  int       |  1     ",
            "사지마비                  |  pat_diplegia             |  int       |  1     ",
            "편마비                    |  pat_hemiparalysis        |  int       |  1     ",
            "파킨슨                    |  pat_parkinson            |  int       |  1     ",
            "신경성희귀난치성질환            |  pat_rere_disease           |  int       |  1     ",
            "후천성면역결핍증          |  pat_aids                 |  int       |  1     ",
            "다발성경화증            |  pat_disseminated         |  int       |  1     ",
            "3,4단계피부               |  pat_30ver_skin           |  int       |  1     ",
            "발열                      |  pat_heat                 |  int       |  1     ",
            "2도이상화상               |  pat_2degree_burn         |  int       |  1     ",
            "격렬한통증                |  pat_serious_ache         |  int       |  1     ",
            "경관말초                  |  pat_intublve             |  int       |  1     ",
            "기관절개                  |  pat_tracheostomy         |  int       |  1     ",
            "당뇨드레싱                |  pat_diabete_dress        |  int       |  1     ",
            "산소요법                  |  pat_oxypathy             |  int       |  1     ",
            "최고도/ADL10이하          |  pat_10under_adl          |  int       |  1     ",
            "뇌성마비                  |  pat_cerebral2            |  int       |  1     ",
            "척수손상                  |  pat_spine_damaged2       |  int       |  1     ",
            "사지마비                    |  pat_diplegia2       |  int       |  1     ",
            "편마비                    |  pat_hemiparalysis2       |  int       |  1     ",
            "파킨슨                    |  pat_parkinson2           |  int       |  1     ",
            "신경성희귀난치성질환            |  pat_rere_disease2          |  int       |  1     ",
            "후천성면역결핍증          |  pat_aids2                |  int       |  1     ",
            "다발성경화증          |  pat_disseminated2                |  int       |  1     ",
            "2단계피부                 |  pat_20ver_skin         |  int       |  1     ",
            "당뇨매일주사              |  pat_diabetes_inject      |  int       |  1     ",
            "중등도 통증             |  pat_sm_ache              |  int       |  1     ",
            "정맥주사                  |  pat_vein_inject          |  int       |  1     ",
            "네블라이저                |  pat_nebulizer            |  int       |  1     ",
            "수술창상/개방창치료       |  pat_open_skin            |  int       |  1     ",
            "위루,요루,장루            |  pat_ru_manage            |  int       |  1     ",
            "배뇨훈련                  |  pat_excertion            |  int       |  1     ",
            "중도문제행동군                |  pat_midproblem_behavior     |  int       |  1     ",
            "경도문제행동군                |  pat_lowproblem_behavior     |  int       |  1     ",
            "루관리                |  pat_lowru_manage     |  int       |  1     ",
            "ADL6이상/전문재활                  |  pat_md_silgh             |  int       |  1     ",
            
            "실제당뇨상병                                  |  pat_real_diabetes                 |  int      |  1  ",
            "실제치매환자상병                              |  pat_real_dem                      |  int      |  1  ",
            "장기입원여부                              |  pat_real_longadm                      |  int      |  1  ",
            "퇴원환자                                  |  pat_real_discharge                 |  int      |  1 ",
            "30일이내요양기관재입원                    |  pat_real_readm                     |  int      |  1 ",

            "의료등급                  |  pat_md_score             |  String    |  1     "
            };

        /// <summary>
        /// Parsed form of fieldListSAM: one trimmed array (label, column, type, size) per entry,
        /// cleared and refilled by each MakeFieldString call.
        /// </summary>
        public List<string[]> listInfoField_SAM = new List<string[]>();
        /// <summary>
        /// Parsed form of fieldListPatScoreCal. The scoring method reads element [2] (the type) of
        /// entry i while quoting, so this list must already be filled by MakeFieldString; on an
        /// empty list that indexing throws ArgumentOutOfRangeException.
        /// </summary>
        public List<string[]> listInfoField_PatScoreCal = new List<string[]>();
        /// <summary>
        /// Parsed form of fieldListST, filled by MakeFieldString.
        /// </summary>
        public List<string[]> listInfoField_ST = new List<string[]>();

        /// <summary>
        /// Names the positions of the fieldListSAM entries, so each member's numeric value is a
        /// column position in a raw row. The methods below index rows with plain numbers rather
        /// than these names, so the enum, the spec array and those numbers have to be kept in step
        /// by hand.
        /// </summary>
        public enum patscorecardIndex
        {
            psidx_pat_md_institution,
            psidx_pat_patient_name,
            psidx_pat_patient_resident,
            psidx_pat_behos_date,
            psidx_pat_first_date,
            psidx_pat_score_div,
            psidx_pat_write_date,
            psidx_pat_before_live,
            psidx_pat_edu_stan,
            psidx_pat_blood_press1,
            psidx_pat_blood_press2,
            psidx_pat_livinghabit_a,
            psidx_pat_livinghabit_b,
            psidx_pat_livinghabit_c,
            psidx_pat_livinghabit_d,

            psidx_pat_grade_request,
            psidx_pat_grade,
            psidx_pat_grade_service_1,            
            psidx_pat_grade_service_2,
            psidx_pat_grade_service_3,
            psidx_pat_grade_service_4,
            psidx_pat_grade_service_5,
            psidx_pat_grade_service_6,
            psidx_pat_grade_service_7,
            psidx_pat_grade_service_8,
            psidx_pat_grade_intention,
            psidx_pat_environment_answer_a,
            psidx_pat_environment_answer_b,
            psidx_pat_environment_answer_c,
            psidx_pat_environment_answer_d,
            psidx_pat_environment_answer_e,
            psidx_pat_environment_answer_f,
            psidx_pat_environment_answer_g,
            
            

            /// <summary>
            /// Value 33. The top-grade coma test reads this position, and the dementia counters in
            /// ProprietyEstimate require its text to be exactly "0".
            /// </summary>
            psidx_pat_coma,
            psidx_pat_delirium,
            psidx_pat_short_memory,
            psidx_pat_under_tech,
            psidx_pat_under_ability,
            psidx_pat_mind_exp,
            psidx_pat_delusion,
            psidx_pat_hallucination,
            psidx_pat_nervous,
            psidx_pat_gloom,

            psidx_pat_anxiety,
            psidx_pat_mood,
            psidx_pat_apathy,
            psidx_pat_disinhibition,
            psidx_pat_neurotic,
            psidx_pat_abnormal_act,
            psidx_pat_sleep,
            psidx_pat_appetite,
            psidx_pat_resist_care,
            psidx_pat_hovering,
            /// <summary>
            /// Values 53 to 61 are the K, CDR and GDS groups (done flag, score, yyyymmdd date).
            /// ProprietyEstimate copies them into _listTmp[17] to [25] and checks them in its
            /// dementia test counters.
            /// </summary>
            psidx_pat_implement_sure,
            psidx_pat_implement_score,
            psidx_pat_implement_date,

            psidx_pat_cdr_sure,
            psidx_pat_cdr_score,
            psidx_pat_cdr_date,
            psidx_pat_gds_sure,
            psidx_pat_gds_score,
            psidx_pat_gds_date,
            



            /// <summary>
            /// Values 62 to 74 are daily-activity items. 66, 67, 69 and 71 (eat, body_position,
            /// move_sit, use_toilet) become the four ADL scores, and 67 to 70 drive the mention
            /// flags in ProprietyEstimate.
            /// </summary>
            psidx_pat_dress_ability,
            psidx_pat_wash_up,
            psidx_pat_brush_teeth,
            psidx_pat_bath,
            psidx_pat_eat,
            psidx_pat_body_position,
            psidx_pat_stand_sit,
            psidx_pat_move_sit,
            psidx_pat_move_out,
            psidx_pat_use_toilet,
            psidx_pat_bed_state,
            psidx_pat_stool_ctrl,
            psidx_pat_urine_ctrl,

            psidx_pat_urine_schedule,
            psidx_pat_bladder_train,
            psidx_pat_inter_urethral,
            psidx_pat_out_catheter,
            psidx_pat_diaper,
            psidx_pat_artific_ru,
            psidx_pat_insert_urethral,
            psidx_pat_insert_urethral_date,
            psidx_pat_excrete_nothing,
            psidx_pat_urine_dailylog,
            psidx_pat_urine_daily_sum,

            

            /// <summary>
            /// Value 86. With 87 and 187 it feeds the daily-insulin test, with 173, 181 and 182 the
            /// diabetic-dressing test, and in ProprietyEstimate the diabetic counter.
            /// </summary>
            psidx_pat_diabetes,
            psidx_pat_diabetes_sure,
            psidx_pat_empty_blsugar,
            psidx_pat_aftfood_blsugar,
            psidx_pat_hba_sure,
            psidx_pat_hba_score,
            psidx_pat_hba_date,

            
            psidx_pat_high_blood,
            psidx_pat_infect_urinary,
            psidx_pat_disorder_blvessel,
            /// <summary>
            /// Values 96 to 98 are the paralysis flags; the spinal-injury tests only count 102 when
            /// at least one of them is 1.
            /// </summary>
            psidx_pat_paraparesis,
            psidx_pat_diplegia,
            psidx_pat_hemiparalysis,
            psidx_pat_cerebralpalsy,
            psidx_pat_brain_bldisorder,
            psidx_pat_parkinson,
            psidx_pat_spine_damaged,
            psidx_pat_myasthenia,

            psidx_pat_proto_muscle,
            psidx_pat_disseminated,
            psidx_pat_huntington,
            psidx_pat_hereditary,
            psidx_pat_myatrophy,
            psidx_pat_symptosis,
            psidx_pat_ophthalmoplegia,
            psidx_pat_atypical_virus,
            psidx_pat_ri_syndrome,
            psidx_pat_aids,
            psidx_pat_dem,

            psidx_pat_hyper,
            psidx_pat_cardiac,
            psidx_pat_lung,
            psidx_pat_asthma,
            psidx_pat_disease_nothing,



            psidx_pat_kwashiorkor,
            psidx_pat_wasting_disease,
            psidx_pat_wasting_kwash,
            psidx_pat_serious_maluntrition,
            psidx_pat_slight_maluntrition,
            psidx_pat_mal_nodevelop,
            psidx_pat_protin_maluntrition,
            psidx_pat_nutrition_nothing,

            /// <summary>
            /// Values 128 to 133 feed the fever test: 128 and 130 must be 1, 131 holds the fever
            /// days, and 132 or 133 (or 150) must be 1.
            /// </summary>
            psidx_pat_heat,
            psidx_pat_temp,
            psidx_pat_heat_examin,
            psidx_pat_heat_daysum,
            
            psidx_pat_dehydration,
            psidx_pat_vomit,
            psidx_pat_internal_operation_ru,
            psidx_pat_bleeding_operation_ru,
            psidx_pat_state_nothing,

            /// <summary>
            /// Values 137 to 142 feed both pain tests; ProprietyEstimate also copies 137 to 140
            /// into _listTmp[32] to [35].
            /// </summary>
            psidx_pat_ache_frequency,
            psidx_pat_VAS_grade,
            psidx_pat_NRS_grade,
            psidx_pat_FPS_grade,
            psidx_pat_ache_cure,
            psidx_pat_cancer_ache,

            psidx_pat_in30_fall,
            psidx_pat_over31_fall,
            psidx_pat_end_illness,

            psidx_pat_swallow,

            psidx_pat_weight_sure,
            psidx_pat_weight,
            psidx_pat_weight_date,
            psidx_pat_weight_reduce,
            psidx_pat_height_sure,
            psidx_pat_height,
            psidx_pat_height_date,

            psidx_pat_intravenous_feeding,
            psidx_pat_intubation_feeding,
            psidx_pat_intubation_daysum,


            psidx_pat_calory,
            psidx_pat_body_fluid,

            /// <summary>
            /// Values 159 to 166 are bedsore and ulcer stage counts. 160 and 164 feed the stage-2
            /// skin test, and 161, 162, 165 and 166 feed the stage-3/4 test. 159 to 162 are also
            /// copied into _listTmp[11] to [14].
            /// </summary>
            psidx_pat_first_bedsore,
            psidx_pat_second_bedsore,
            psidx_pat_third_bedsore,
            psidx_pat_fourth_bedsore,
            psidx_pat_first_ulcer,
            psidx_pat_second_ulcer,
            psidx_pat_third_ulcer,
            psidx_pat_fourth_ulcer,
            psidx_pat_neo_bedsore,
            psidx_pat_date_bedsore,
            psidx_pat_history_bedsore,
            psidx_pat_2degree_burn,
            psidx_pat_open_skinill,
            psidx_pat_oper_wound,
            psidx_pat_infect_feet,
            psidx_pat_skin_nothing,
            psidx_pat_reduce_press,
            psidx_pat_alter_position,

            psidx_pat_skin_nutriment,
            psidx_pat_skin_dressing,
            psidx_pat_dressing_feet,
            psidx_pat_dressing_else,
            psidx_pat_elseskin_dress,
            psidx_pat_elseskin_feet,
            psidx_pat_elseskin_else,
            psidx_pat_wound_cure,
            psidx_pat_burn_cure,
            psidx_pat_skintr_nothing,

            psidx_pat_insulin_sum,

            psidx_pat_abnormal_drug,
            psidx_pat_dem_drug,
            psidx_pat_drug_number,



            psidx_pat_vein_inject,
            psidx_pat_vein_daysum,
            psidx_pat_unrination,
            psidx_pat_defecation,
            psidx_pat_nutrition,


            

            psidx_pat_oxypathy,
            psidx_pat_spo2,
            psidx_pat_oxypathy_date,
            psidx_pat_nebulizer,
            psidx_pat_inhale,
            psidx_pat_tracheostomy,
            /// <summary>
            /// Value 202. Together with 205 (pat_cvn) it sets a top-grade flag when the ADL sum is
            /// at least 11, and the high-grade ADL test when the sum is 10 or less.
            /// </summary>
            psidx_pat_cpr,            
            psidx_pat_cpr_ind,
            psidx_pat_cpr_hos,
            psidx_pat_cvn,
            psidx_pat_spcure_nothing,

            

            psidx_pat_spcure_date,    


            psidx_pat_doct_name,
            psidx_pat_nurs_name,            
            /// <summary>
            /// Values 210 to 214 are the real_* flags. The scoring method writes zeros for their
            /// scored-table counterparts, while ProprietyEstimate reads these raw positions
            /// directly.
            /// </summary>
            psidx_pat_real_diabetes,

            psidx_pat_real_dem,
            psidx_pat_real_longadm,
            psidx_pat_real_discharge,
            psidx_pat_real_readm,


            /// <summary>
            /// Value 215, the last column. ProprietyEstimate reads offsets 9 to 12 of its text as a
            /// year and 13 to 14 as a month.
            /// </summary>
            psidx_pat_file_name
        }

        /// <summary>
        /// Names the positions of the fieldListPatScoreCal entries. These are also the positions in
        /// the scored rows passed to Monthpatscore, PatClassDec, MonthPatCom and the other tally
        /// methods, which index them numerically.
        /// </summary>
        public enum patscorecalIndex
        {
            pscalidx_pat_md_institution,
            pscalidx_pat_patient_name,
            pscalidx_pat_patient_resident,
            /// <summary>
            /// Value 3, the file-name text. MonthPatCom, MonthPatComChart, ClassOfDet and
            /// AverageClassOfDet take the month from its offsets 13 to 14, and Monthpatscore takes
            /// six characters from offset 9.
            /// </summary>
            pscalidx_pat_file_name,
            pscalidx_pat_first_date,
            pscalidx_pat_score_div,
            /// <summary>
            /// Values 6 to 9 hold the converted ADL scores, not the raw items, and value 10 holds
            /// their sum.
            /// </summary>
            pscalidx_pat_eat,
            pscalidx_pat_body_position,
            pscalidx_pat_move_sit,
            pscalidx_pat_use_toilet,
            pscalidx_pat_adl,
            /// <summary>
            /// Values 11 to 13 are top-grade flags, 14 to 30 high-grade, 31 to 47 middle-grade and
            /// 48 to 50 low-grade, each written as 0 or 1.
            /// </summary>
            pscalidx_pat_coma,
            pscalidx_pat_cvn,
            pscalidx_pat_cpr,
            pscalidx_pat_cerebralpalsy,
            pscalidx_pat_spine_damaged,
            pscalidx_pat_diplegia,
            pscalidx_pat_hemiparalysis,
            pscalidx_pat_parkinson,
            pscalidx_pat_rere_disease,
            pscalidx_pat_aids,
            pscalidx_pat_disseminated,
            pscalidx_pat_30ver_skin,
            pscalidx_pat_heat,
            pscalidx_pat_2degree_burn,
            pscalidx_pat_serious_ache,
            pscalidx_pat_intublve,
            pscalidx_pat_tracheostomy,
            pscalidx_pat_diabete_dress,
            pscalidx_pat_oxypathy,
            pscalidx_pat_10under_adl,
            pscalidx_pat_cerebral2,
            pscalidx_pat_spine_damaged2,
            pscalidx_pat_diplegia2,
            pscalidx_pat_hemiparalysis2,
            pscalidx_pat_parkinson2,
            pscalidx_pat_rere_disease2,
            pscalidx_pat_aids2,
            pscalidx_pat_disseminated2,
            pscalidx_pat_20ver_skin,
            pscalidx_pat_diabetes_inject,
            pscalidx_pat_sm_ache,
            pscalidx_pat_vein_inject,
            pscalidx_pat_nebulizer,
            pscalidx_pat_open_skin,
            pscalidx_pat_ru_manage,
            pscalidx_pat_excertion,
            pscalidx_pat_midproblem_behavior,
            pscalidx_pat_lowproblem_behavior,
            pscalidx_pat_lowru_manage,
            pscalidx_pat_md_silgh,
            /// <summary>
            /// Values 51 to 55 are always written as 0 by
            /// GetEachPatScoreCal_FromSAMData_ForInsertQuery.
            /// </summary>
            pscalidx_pat_real_diabetes,
            pscalidx_pat_real_dem,
            pscalidx_pat_real_longadm,
            pscalidx_pat_real_discharge,
            pscalidx_pat_real_readm,
            /// <summary>
            /// Value 56: the grade text "1" to "5", a Char(1) column quoted on insert and read by
            /// every tally method that groups by grade.
            /// </summary>
            pscalidx_pat_md_score,
        }

        /// <summary>
        /// Column spec for the staffing table in the same four-field format. Every one of its 12
        /// entries is typed String, so each becomes a Char(size) column.
        /// </summary>
        string[] fieldListST  = 
        {
            "요양기호                                      |  st_institution                |  String   |  8  ",
            "평가년월                                      |  st_year_month                  |  String   |  6 ",
            "해당기간 평균 환자수                          |  st_aver_patient            |  String   |  7 ",
            "해당기간 평균 의사수                                        |  st_aver_doctor                    |  String   |  6  ",
            "해당기간 평균간호사수                                  |  st_aver_nurse                  |  String      |  6  ",
            "해당기간 평균간호인력수                                      |  st_aver_nursing                  |  String   |  6  ",
            "해당기간 평균 물리치료사수                                        |  st_aver_pt                    |  String   |  6  ",
            "약사 재직일수율                                       |  st_pharmacist_workday                   |  String   |  6  ",
            "방사선사 재직일수율                                      |  st_rt_workday                      |  String   |  6  ",
            "임상병리사 재직일수율                                      |  st_mt_workday                  |  String      |  6  ",
            "사회복지사 재직일수율                                      |  st_sw_workday                  |  String      |  6  ",
            "의무기록사 재직일수율                                      |  st_mrt_workday                          |  String   |  6  "

        };
        /// <summary>
        /// Names the positions of the fieldListST entries in the same order.
        /// </summary>
        public enum STIndex
        {
            st_institution,
            st_year_month,
            st_aver_patient,
            st_aver_doctor,
            st_aver_nurse,
            st_aver_nursing,
            st_aver_pt,
            st_pharmacist_workday,
            st_rt_workday,
            st_mt_workday,
            st_sw_workday,
            st_mrt_workday
        }

        /// <summary>
        /// Number of _listTmp lists that ProprietyEstimate appends a 0 to for each row. The
        /// caller's _listTmp must have at least this many entries, each holding lists for slots 0
        /// to 12. The value matches the 57 entries of fieldListPatScoreCal.
        /// </summary>
        public int m_항목갯수 = 57;
        
        /// <summary>
        /// Column lists built by MakeFieldString, each of the form "[name] Type, [name] Type"
        /// without surrounding parentheses.
        /// </summary>
        public string fieldString_SAM;
        public string fieldString_PatScoreCal;
        public string fieldString_ST;

        public string year_month;

        /// <summary>
        /// Rebuilds all three column strings and their parsed lists from the spec arrays. Each list
        /// is cleared first, so repeated calls give the same result. It must run before
        /// GetEachPatScoreCal_FromSAMData_ForInsertQuery.
        /// </summary>
        public void MakeFieldString()
        {
            fieldString_SAM = GetFieldStringForCreateTable(fieldListSAM, ref listInfoField_SAM);
            fieldString_PatScoreCal = GetFieldStringForCreateTable(fieldListPatScoreCal, ref listInfoField_PatScoreCal);
            fieldString_ST = GetFieldStringForCreateTable(fieldListST, ref listInfoField_ST);
        }


        /// <summary>
        /// Parses strLines into listValues, then returns a comma-separated column list. Type 'int'
        /// maps to Integer, 'String' to Char(size) and 'Double' to Double, compared
        /// case-insensitively; the size is ignored for the numeric types. For example 'x |
        /// pat_md_institution | String | 8' becomes "[pat_md_institution] Char(8)" and 'x |
        /// pat_blood_press1 | int | 3' becomes "[pat_blood_press1] Integer". Names are wrapped in
        /// square brackets as they stand.
        /// </summary>
        public string GetFieldStringForCreateTable(string[] strLines, ref List<string[]> listValues)
        {
            // Clearing first stops a second call from leaving old entries in front of the new
            // ones, which would shift every index used later.
            listValues.Clear();
            string strFields = "";
           
            for (int i = 0; i < strLines.Count(); i++)
            {
                // Each spec line splits into label, column, type and size; the second loop relies
                // on four pieces per line.
                string[] strItems = strLines[i].Split('|');
                listValues.Add(strItems);
                for (int j = 0; j < strItems.Count(); j++)
                {
                    // Trimming in place removes the padding used to align the spec text, so the
                    // type compare and the size see bare values such as "String" and "8".
                    listValues.Last()[j] = listValues.Last()[j].Trim();
                }
                
            }

            // Second pass over the parsed entries: element 1 is the column name, element 2 the
            // type and element 3 the size.
            for (int i = 0; i < listValues.Count; i++)
            {
                 
                string strFieldName = "";
                string strFieldSize = "";

                strFieldName = listValues[i][1].ToString().Trim();
                strFieldSize = listValues[i][3].ToString().Trim();
                // A type other than int, String or Double adds nothing for that entry.
                if (listValues[i][2].ToString().ToUpper() == "INT")
                {
                    // Only the entry at the final list position is written without the trailing ",
                    // ".
                    if (i < listValues.Count - 1)
                    {
                        strFields += "[" + strFieldName + "] Integer, ";
                    }
                    else
                    {
                        strFields += "[" + strFieldName + "] Integer";
                    }
                }
                else if (listValues[i][2].ToString().ToUpper() == "STRING")
                {
                    if (i < listValues.Count - 1)
                    {
                        // Strings become fixed-width Char columns sized by the fourth field, e.g.
                        // Char(13) for pat_patient_resident and Char(255) for pat_file_name.
                        strFields += "[" + strFieldName + "] Char(" + strFieldSize + "), ";
                    }
                    else
                    {
                        strFields += "[" + strFieldName + "] Char(" + strFieldSize + ")";
                    }
                }
                else if (listValues[i][2].ToString().ToUpper() == "DOUBLE")
                {
                    if (i < listValues.Count - 1)
                    {
                        strFields += "[" + strFieldName + "] Double, ";
                    }
                    else
                    {
                        strFields += "[" + strFieldName + "] Double";
                    }
                }
            }



            return strFields;
        }


        /// <summary>
        /// Scores one raw assessment row (positions as in patscorecardIndex) and fills
        /// eachPatScoreCal with the 57 scored values in patscorecalIndex order. Returns them joined
        /// as an SQL value list, with String-typed columns quoted. The ADL sum computed first gates
        /// most tests. Each grade group yields 0/1 flags, and the grade is the highest group with
        /// any flag set. Requires MakeFieldString to have run, because the quoting step reads
        /// listInfoField_PatScoreCal.
        /// </summary>
        public string GetEachPatScoreCal_FromSAMData_ForInsertQuery(object[] dbPatScore, ref List<string> eachPatScoreCal)
        {
            string strReturn;
            // Blank cells, including all-space ones because of Trim, are overwritten with "0" in
            // dbPatScore itself. Later Convert calls then parse them as zero, and the caller sees
            // the modified row.
            for (int i = 0; i < dbPatScore.Count(); i++)
            {
                if (dbPatScore[i].ToString().Trim() == "")
                    dbPatScore[i] = "0";
            }
            int iPat_sensor_a;
            int iPat_sensor_b;
            int iPat_sensor_c;
            int iPat_sensor_d;
            int iPat_sensor_sum;


            #region Score계산
            // Positions 66, 67, 69 and 71 are pat_eat, pat_body_position, pat_move_sit and
            // pat_use_toilet.
            iPat_sensor_a = Convert.ToInt32(dbPatScore[66]);


            iPat_sensor_b = Convert.ToInt32(dbPatScore[67]);


            iPat_sensor_c = Convert.ToInt32(dbPatScore[69]);


            iPat_sensor_d = Convert.ToInt32(dbPatScore[71]);

            // Each raw item is moved onto a 1-to-5 scale: 8 becomes 5 and any other value v
            // becomes v + 1. For example, raw 0, 2, 3 and 8 become 1, 3, 4 and 5.
            if (iPat_sensor_a == 8)
                iPat_sensor_a = 5;
            else
                iPat_sensor_a = iPat_sensor_a + 1;

            if (iPat_sensor_b == 8)
                iPat_sensor_b = 5;
            else
                iPat_sensor_b = iPat_sensor_b + 1;

            if (iPat_sensor_c == 8)
                iPat_sensor_c = 5;
            else
                iPat_sensor_c = iPat_sensor_c + 1;

            if (iPat_sensor_d == 8)
                iPat_sensor_d = 5;
            else
                iPat_sensor_d = iPat_sensor_d + 1;


            // Sum of the four converted scores. Example: raw eat 3, body_position 2, move_sit 8,
            // use_toilet 1 give 4 + 3 + 5 + 2 = 14. That meets the 11-point top-grade threshold
            // and the 11-to-17 middle band, but not the 18-point high band.
            iPat_sensor_sum = iPat_sensor_a + iPat_sensor_b + iPat_sensor_c + iPat_sensor_d;
            #endregion

            #region 의료최고도군 요건
            int _의료최고도군_혼수_YN;
            int _의료최고도군_중심정맥영양_YN;
            int _의료최고도군_인공호흡기_YN;
            // Top-grade flags: coma (33), central venous nutrition (205) or ventilator (202) equal
            // to 1, each counted only when the ADL sum is at least 11.
            _의료최고도군_혼수_YN = (Convert.ToInt32(dbPatScore[33]) == 1 && iPat_sensor_sum >= 11) ? 1 : 0;
            _의료최고도군_중심정맥영양_YN = (Convert.ToInt32(dbPatScore[205]) == 1 && iPat_sensor_sum >= 11) ? 1 : 0;
            _의료최고도군_인공호흡기_YN = (Convert.ToInt32(dbPatScore[202]) == 1 && iPat_sensor_sum >= 11) ? 1 : 0;
            #endregion

            #region 의료고도군 요건
            int _의료고도군_뇌성마비_YN;
            // High-grade diagnosis flags need the diagnosis set and an ADL sum of 18 or more. The
            // middle-grade versions below use the same diagnoses with the sum between 11 and 17,
            // so one diagnosis raises at most one of the two flags.
            _의료고도군_뇌성마비_YN = (Convert.ToInt32(dbPatScore[99]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_척수손상_YN;
            // Spinal injury (102) counts only together with paraparesis (96), diplegia (97) or
            // hemiparalysis (98).
            _의료고도군_척수손상_YN = (iPat_sensor_sum >= 18 && Convert.ToInt32(dbPatScore[102]) == 1 &&
                    (Convert.ToInt32(dbPatScore[96]) == 1 || Convert.ToInt32(dbPatScore[97]) == 1 || Convert.ToInt32(dbPatScore[98]) == 1)) ? 1 : 0;

            int _의료고도군_사지마비_YN;
            _의료고도군_사지마비_YN = (Convert.ToInt32(dbPatScore[97]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_편마비_YN;
            _의료고도군_편마비_YN = (Convert.ToInt32(dbPatScore[98]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_파킨슨_YN;
            _의료고도군_파킨슨_YN = (Convert.ToInt32(dbPatScore[101]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_신경성질환_YN;
            // Neurological group: any of positions 103, 104 and 106 to 112. Position 105
            // (pat_disseminated) is left out here and scored on its own below.
            _의료고도군_신경성질환_YN = ((Convert.ToInt32(dbPatScore[103]) == 1 ||
                Convert.ToInt32(dbPatScore[104]) == 1 ||
                Convert.ToInt32(dbPatScore[106]) == 1 ||
                Convert.ToInt32(dbPatScore[107]) == 1 ||
                Convert.ToInt32(dbPatScore[108]) == 1 ||
                Convert.ToInt32(dbPatScore[109]) == 1 ||
                Convert.ToInt32(dbPatScore[110]) == 1 ||
                Convert.ToInt32(dbPatScore[111]) == 1 ||
                Convert.ToInt32(dbPatScore[112]) == 1) && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_AIDS_YN;
            _의료고도군_AIDS_YN = (Convert.ToInt32(dbPatScore[113]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;

            int _의료고도군_다발성경화_YN;
            _의료고도군_다발성경화_YN = (Convert.ToInt32(dbPatScore[105]) == 1 && iPat_sensor_sum >= 18) ? 1 : 0;


            int _의료고도군_3단계욕창_YN;
            // Stage-3/4 skin flag. At least two of positions 175 to 178 (pressure relief, position
            // change, skin nutrition, ulcer dressing) must sum to 2 or more. At least one third-
            // or fourth-stage count (161, 162, 165, 166) must also be 1 or more. With 0/1 care
            // items, 1 + 1 + 0 + 0 = 2 passes and 1 + 0 + 0 + 0 fails. No ADL condition applies.
            _의료고도군_3단계욕창_YN = ((Convert.ToInt32(dbPatScore[175]) + Convert.ToInt32(dbPatScore[176]) + Convert.ToInt32(dbPatScore[177]) + Convert.ToInt32(dbPatScore[178])) >= 2 &&
                (Convert.ToInt32(dbPatScore[161]) >= 1 ||
                Convert.ToInt32(dbPatScore[162]) >= 1 ||
                Convert.ToInt32(dbPatScore[165]) >= 1 ||
                Convert.ToInt32(dbPatScore[166]) >= 1)) ? 1 : 0;

            int _의료고도군_발열_YN;
            // Fever: pat_heat (128) and pat_heat_examin (130) both 1, at least one of dehydration
            // (132), vomit (133) or weight_reduce (150) equal to 1, and at least 3 fever days
            // (131).
            _의료고도군_발열_YN = (Convert.ToInt32(dbPatScore[128]) == 1 &&
                Convert.ToInt32(dbPatScore[130]) == 1 &&
                (Convert.ToInt32(dbPatScore[132]) == 1 || Convert.ToInt32(dbPatScore[133]) == 1 || Convert.ToInt32(dbPatScore[150]) == 1) &&
                Convert.ToInt32(dbPatScore[131]) >= 3) ? 1 : 0;

            int _의료고도군_화상_YN;
            // Burn: a second-degree burn (170) and burn treatment (185) both 1, with no ADL
            // condition.
            _의료고도군_화상_YN = (Convert.ToInt32(dbPatScore[170]) == 1 &&
                Convert.ToInt32(dbPatScore[185]) == 1) ? 1 : 0;

            int _의료고도군_통증_YN;
            // Severe pain: ache_frequency (137) equal to 2 and pain treatment (141) equal to 1. It
            // also needs a VAS (138) or NRS (139) grade of 7 or more, or an FPS (140) grade of 4
            // or more.
            _의료고도군_통증_YN = (Convert.ToInt32(dbPatScore[137]) == 2 && Convert.ToInt32(dbPatScore[141]) == 1 &&
               (Convert.ToInt32(dbPatScore[138]) >= 7 || Convert.ToInt32(dbPatScore[139]) >= 7 || Convert.ToInt32(dbPatScore[140]) >= 4)) ? 1 : 0;

            int _의료고도군_경관영양_YN;
            // Tube feeding: pat_intubation_feeding (155) is 1 for at least 7 days (156). Calory
            // (157) must be 3 or more, or exactly 2 with body_fluid (158) at 2 or more. So calory
            // 2 with body_fluid 1 fails, and calory 2 with body_fluid 2 passes.
            _의료고도군_경관영양_YN = (Convert.ToInt32(dbPatScore[155]) == 1 &&
                (Convert.ToInt32(dbPatScore[157]) >= 3 || (Convert.ToInt32(dbPatScore[157]) == 2 && Convert.ToInt32(dbPatScore[158]) >= 2)) &&
                Convert.ToInt32(dbPatScore[156]) >= 7) ? 1 : 0;

            int _의료고도군_기관절개_YN;
            // A tracheostomy flag (201) of 1 qualifies on its own, whatever the ADL sum.
            _의료고도군_기관절개_YN = (Convert.ToInt32(dbPatScore[201]) == 1) ? 1 : 0;

            int _의료고도군_당뇨드레싱_YN;
            // Diabetic dressing: diabetes (86), foot infection (173) and both non-ulcer dressing
            // items 181 and 182 equal to 1, with an ADL sum of at least 9.
            _의료고도군_당뇨드레싱_YN = (Convert.ToInt32(dbPatScore[86]) == 1 &&
                Convert.ToInt32(dbPatScore[173]) == 1 && Convert.ToInt32(dbPatScore[181]) == 1 && Convert.ToInt32(dbPatScore[182]) == 1 && iPat_sensor_sum >= 9) ? 1 : 0;

            int _의료고도군_산소요법_YN;
            // Oxygen: oxypathy (196) is 1, SpO2 (197, parsed as a double) is 90 or lower, and
            // oxygen was given on at least 7 days (198).
            _의료고도군_산소요법_YN = (Convert.ToInt32(dbPatScore[196]) == 1 && Convert.ToDouble(dbPatScore[197]) <= 90 && Convert.ToInt32(dbPatScore[198]) >= 7) ?
                1 : 0;

            int _의료고도군_ADL10이하_YN;
            // Ventilator or central venous nutrition with an ADL sum of 10 or less lands here,
            // complementing the top-grade tests that need 11 or more. With either flag, a sum of
            // 10 gives grade 4 and a sum of 11 gives grade 5.
            _의료고도군_ADL10이하_YN = ((Convert.ToInt32(dbPatScore[202]) == 1 || Convert.ToInt32(dbPatScore[205]) == 1) && iPat_sensor_sum <= 10) ? 1 : 0;
            #endregion

            #region 의료중도군 요건
            int _의료중도군_뇌성마비_YN;
            // Middle-grade diagnosis flags mirror the high-grade ones above, with the ADL sum
            // restricted to 11 through 17 inclusive.
            _의료중도군_뇌성마비_YN = (Convert.ToInt32(dbPatScore[99]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_척수손상_YN;
            _의료중도군_척수손상_YN = ((iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) && Convert.ToInt32(dbPatScore[102]) == 1 &&
                (Convert.ToInt32(dbPatScore[96]) == 1 || Convert.ToInt32(dbPatScore[97]) == 1 || Convert.ToInt32(dbPatScore[98]) == 1)) ? 1 : 0;

            int _의료중도군_사지마비_YN;
            _의료중도군_사지마비_YN = (Convert.ToInt32(dbPatScore[97]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_편마비_YN;
            _의료중도군_편마비_YN = (Convert.ToInt32(dbPatScore[98]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_파킨슨_YN;
            _의료중도군_파킨슨_YN = (Convert.ToInt32(dbPatScore[101]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_신경성질환_YN;
            _의료중도군_신경성질환_YN = ((Convert.ToInt32(dbPatScore[103]) == 1 ||
                Convert.ToInt32(dbPatScore[104]) == 1 ||
                Convert.ToInt32(dbPatScore[106]) == 1 ||
                Convert.ToInt32(dbPatScore[107]) == 1 ||
                Convert.ToInt32(dbPatScore[108]) == 1 ||
                Convert.ToInt32(dbPatScore[109]) == 1 ||
                Convert.ToInt32(dbPatScore[110]) == 1 ||
                Convert.ToInt32(dbPatScore[111]) == 1 ||
                Convert.ToInt32(dbPatScore[112]) == 1) && (iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17)) ? 1 : 0;

            int _의료중도군_AIDS_YN;
            _의료중도군_AIDS_YN = (Convert.ToInt32(dbPatScore[113]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_다발성경화_YN;
            _의료중도군_다발성경화_YN = (Convert.ToInt32(dbPatScore[105]) == 1 && iPat_sensor_sum >= 11 && iPat_sensor_sum <= 17) ? 1 : 0;

            int _의료중도군_2단계피부_YN;
            // Stage-2 skin flag: the same two-of-four care rule on 175 to 178, with a second-stage
            // bedsore (160) or ulcer (164) count of 1 or more.
            _의료중도군_2단계피부_YN = ((Convert.ToInt32(dbPatScore[175]) + Convert.ToInt32(dbPatScore[176]) + Convert.ToInt32(dbPatScore[177]) + Convert.ToInt32(dbPatScore[178])) >= 2
                && (Convert.ToInt32(dbPatScore[160]) >= 1 || Convert.ToInt32(dbPatScore[164]) >= 1)) ? 1 : 0;

            int _의료중도군_당뇨매일주사_YN;
            // Daily insulin: diabetes (86) and diabetes_sure (87) both 1, and insulin_sum (187)
            // exactly 2.
            _의료중도군_당뇨매일주사_YN = (Convert.ToInt32(dbPatScore[86]) == 1 && Convert.ToInt32(dbPatScore[87]) == 1 &&
                Convert.ToInt32(dbPatScore[187]) == 2) ? 1 : 0;

            int _의료중도군_중등도통증_YN;
            // Operator precedence makes this (137 == 2 && (VAS >= 4 || NRS >= 4 || FPS >= 3) &&
            // 141 == 1) || 142 == 1. A cancer-pain flag (142) of 1 therefore sets the
            // moderate-pain flag on its own.
            _의료중도군_중등도통증_YN = (Convert.ToInt32(dbPatScore[137]) == 2 &&
                ((Convert.ToInt32(dbPatScore[138]) >= 4 || Convert.ToInt32(dbPatScore[139]) >= 4 || Convert.ToInt32(dbPatScore[140]) >= 3) && Convert.ToInt32(dbPatScore[141]) == 1) ||
                    Convert.ToInt32(dbPatScore[142]) == 1) ? 1 : 0;

            int _의료중도군_정맥주사_YN;
            // IV medication: vein_inject (191) is 1 with at least 3 days recorded in vein_daysum
            // (192).
            _의료중도군_정맥주사_YN = (Convert.ToInt32(dbPatScore[191]) == 1 && Convert.ToInt32(dbPatScore[192]) >= 3) ? 1 : 0;

            int _의료중도군_네블라이저_YN;
            _의료중도군_네블라이저_YN = (Convert.ToInt32(dbPatScore[199]) == 1) ? 1 : 0;

            int _의료중도군_개방창치료_YN;
            // Open wound care: surgical wound (172) with wound treatment (184), or open skin
            // lesion (171) with non-ulcer dressing (181).
            _의료중도군_개방창치료_YN = ((Convert.ToInt32(dbPatScore[172]) == 1 && Convert.ToInt32(dbPatScore[184]) == 1) ||
                (Convert.ToInt32(dbPatScore[171]) == 1 && Convert.ToInt32(dbPatScore[181]) == 1)) ? 1 : 0;

            int _의료중도군_루관리_YN;
            // Stoma care needs a surgery or bleeding stoma flag (134 or 135) together with a
            // urinary, bowel or feeding stoma item (193 to 195). The low-grade version below needs
            // only the second part.
            _의료중도군_루관리_YN = ((Convert.ToInt32(dbPatScore[134]) == 1 || Convert.ToInt32(dbPatScore[135]) == 1) &&
                (Convert.ToInt32(dbPatScore[193]) == 1 || Convert.ToInt32(dbPatScore[194]) == 1 || Convert.ToInt32(dbPatScore[195]) == 1)) ? 1 : 0;

            int _의료중도군_배뇨훈련_YN;
            // Bladder training: a voiding plan, bladder training or intermittent catheter item (75
            // to 77), plus a voiding diary (84) kept on at least 7 days (85).
            _의료중도군_배뇨훈련_YN = ((Convert.ToInt32(dbPatScore[75]) == 1 || Convert.ToInt32(dbPatScore[76]) == 1 || Convert.ToInt32(dbPatScore[77]) == 1) &&
                (Convert.ToInt32(dbPatScore[84]) == 1 && Convert.ToInt32(dbPatScore[85]) >= 7)) ? 1 : 0;

            int _의료중도군_문제행동_YN;
            // Middle problem behaviour: dementia (114) and the behaviour drug flag (188) both 1.
            // At least one of pat_delusion, pat_hallucination, pat_nervous, pat_disinhibition,
            // pat_resist_care or pat_hovering (39, 40, 41, 46, 51, 52) must also be 2 or more.
            _의료중도군_문제행동_YN = (Convert.ToInt32(dbPatScore[114]) == 1 &&
                Convert.ToInt32(dbPatScore[188]) == 1 &&
                (Convert.ToInt32(dbPatScore[39]) >= 2 ||
                Convert.ToInt32(dbPatScore[40]) >= 2 ||
                Convert.ToInt32(dbPatScore[41]) >= 2 ||
                Convert.ToInt32(dbPatScore[46]) >= 2 ||
                Convert.ToInt32(dbPatScore[51]) >= 2 ||
                Convert.ToInt32(dbPatScore[52]) >= 2)) ? 1 : 0;
            #endregion

            #region 의료경도군 요건
            int _의료경도군_문제행동_YN;
            // Low problem behaviour: dementia (114) with the dementia drug flag (189), and
            // pat_gloom, pat_anxiety, pat_abnormal_act or pat_sleep (42, 43, 48, 49) at 2 or more.
            _의료경도군_문제행동_YN = (Convert.ToInt32(dbPatScore[114]) == 1 &&
                Convert.ToInt32(dbPatScore[189]) == 1 &&
                (Convert.ToInt32(dbPatScore[42]) >= 2 ||
                Convert.ToInt32(dbPatScore[43]) >= 2 ||
                Convert.ToInt32(dbPatScore[48]) >= 2 ||
                Convert.ToInt32(dbPatScore[49]) >= 2)
                ) ? 1 : 0;

            int _의료경도군_루관리_YN;
            // Any single stoma item among 193 to 195 qualifies, without the surgery or bleeding
            // condition of the middle-grade test.
            _의료경도군_루관리_YN = (Convert.ToInt32(dbPatScore[193]) == 1 || Convert.ToInt32(dbPatScore[194]) == 1 || Convert.ToInt32(dbPatScore[195]) == 1) ? 1 : 0;

            int _의료경도군_ADL_YN;
            // An ADL sum of at least 6 together with pat_spcure_date (207) of 2 or more.
            _의료경도군_ADL_YN = (iPat_sensor_sum >= 6 &&
                Convert.ToInt32(dbPatScore[207]) >= 2) ? 1 : 0;
            #endregion

            
            // The grade is the first group, from the top down, with any flag set: "5" top, "4"
            // high, "3" middle, "2" low, otherwise "1". For example, a row whose only high flag is
            // tracheostomy gets "4" even if middle or low flags are also set.
            string _의료등급 = "";
            if ((_의료최고도군_혼수_YN + _의료최고도군_중심정맥영양_YN + _의료최고도군_인공호흡기_YN) >= 1)
            {
                _의료등급 = "5";
            }
            else if ((_의료고도군_뇌성마비_YN + _의료고도군_척수손상_YN + _의료고도군_사지마비_YN + _의료고도군_편마비_YN + _의료고도군_파킨슨_YN +
                     _의료고도군_신경성질환_YN + _의료고도군_AIDS_YN + _의료고도군_다발성경화_YN + _의료고도군_3단계욕창_YN + _의료고도군_발열_YN +
                     _의료고도군_화상_YN + _의료고도군_통증_YN + _의료고도군_경관영양_YN + _의료고도군_기관절개_YN + _의료고도군_당뇨드레싱_YN +
                     _의료고도군_산소요법_YN + _의료고도군_ADL10이하_YN) >= 1)
            {
                _의료등급 = "4";
            }
            else if ((_의료중도군_뇌성마비_YN + _의료중도군_척수손상_YN + _의료중도군_사지마비_YN + _의료중도군_편마비_YN +
                _의료중도군_파킨슨_YN + _의료중도군_신경성질환_YN + _의료중도군_AIDS_YN + _의료중도군_다발성경화_YN +
                _의료중도군_2단계피부_YN + _의료중도군_당뇨매일주사_YN + _의료중도군_중등도통증_YN + _의료중도군_정맥주사_YN +
                _의료중도군_네블라이저_YN + _의료중도군_개방창치료_YN + _의료중도군_루관리_YN + _의료중도군_배뇨훈련_YN +
                _의료중도군_문제행동_YN) >= 1
                )
            {
                _의료등급 = "3";
            }
            else if ((_의료경도군_문제행동_YN + _의료경도군_루관리_YN + _의료경도군_ADL_YN) >= 1)
            {
                _의료등급 = "2";
            }
            else
            {
                _의료등급 = "1";
            }


            // The list is cleared and refilled in patscorecalIndex order. The quoting loop pairs
            // value i with spec entry i, so this Add order has to match fieldListPatScoreCal
            // exactly.
            eachPatScoreCal.Clear();
            
            eachPatScoreCal.Add(dbPatScore[0].ToString());
            eachPatScoreCal.Add(dbPatScore[1].ToString());
            eachPatScoreCal.Add(dbPatScore[2].ToString());
            // The file name (215) goes fourth, matching pat_file_name at position 3 of the scored
            // table, ahead of first_date and score_div.
            eachPatScoreCal.Add(dbPatScore[215].ToString());
            eachPatScoreCal.Add(dbPatScore[4].ToString());
            eachPatScoreCal.Add(dbPatScore[5].ToString());
            // The converted 1-to-5 scores, not the raw items, are stored under pat_eat,
            // pat_body_position, pat_move_sit and pat_use_toilet, followed by their sum under
            // pat_adl.
            eachPatScoreCal.Add(iPat_sensor_a.ToString());
            eachPatScoreCal.Add(iPat_sensor_b.ToString());
            eachPatScoreCal.Add(iPat_sensor_c.ToString());
            eachPatScoreCal.Add(iPat_sensor_d.ToString());
            eachPatScoreCal.Add(iPat_sensor_sum.ToString());
            eachPatScoreCal.Add(_의료최고도군_혼수_YN.ToString());
            eachPatScoreCal.Add(_의료최고도군_중심정맥영양_YN.ToString());
            eachPatScoreCal.Add(_의료최고도군_인공호흡기_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_뇌성마비_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_척수손상_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_사지마비_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_편마비_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_파킨슨_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_신경성질환_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_AIDS_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_다발성경화_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_3단계욕창_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_발열_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_화상_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_통증_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_경관영양_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_기관절개_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_당뇨드레싱_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_산소요법_YN.ToString());
            eachPatScoreCal.Add(_의료고도군_ADL10이하_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_뇌성마비_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_척수손상_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_사지마비_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_편마비_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_파킨슨_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_신경성질환_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_AIDS_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_다발성경화_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_2단계피부_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_당뇨매일주사_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_중등도통증_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_정맥주사_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_네블라이저_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_개방창치료_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_루관리_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_배뇨훈련_YN.ToString());
            eachPatScoreCal.Add(_의료중도군_문제행동_YN.ToString());
            eachPatScoreCal.Add(_의료경도군_문제행동_YN.ToString());
            eachPatScoreCal.Add(_의료경도군_루관리_YN.ToString());
            eachPatScoreCal.Add(_의료경도군_ADL_YN.ToString());
            // The five real_* columns of the scored table are filled with "0" here.
            eachPatScoreCal.Add("0");
            eachPatScoreCal.Add("0");
            eachPatScoreCal.Add("0");
            eachPatScoreCal.Add("0");
            eachPatScoreCal.Add("0");
            // The grade goes last, at position 56, where every tally method reads it.
            eachPatScoreCal.Add(_의료등급);

            strReturn = "";
            // Builds the value text. String-typed columns are wrapped in single quotes with
            // embedded quotes doubled, so a'b becomes 'a''b'. Other values go in unchanged, and
            // items are separated by ", " except after the last.
            for (int i = 0; i < eachPatScoreCal.Count; i++)
            {
                string strInsertEachItems;
                // The type comes from the parsed spec entry at the same index, which is why
                // MakeFieldString must have filled listInfoField_PatScoreCal.
                if (listInfoField_PatScoreCal[i][2].ToUpper() == "STRING")
                {
                    strInsertEachItems = "'" + eachPatScoreCal[i].Replace("'", "''") + "'";
                }
                else
                {
                    // Integer columns are written as their text. The computed values are ints, and
                    // pat_first_date was turned into "0" above when blank.
                    strInsertEachItems = eachPatScoreCal[i];
                }
                if (i < eachPatScoreCal.Count - 1)
                {
                    strReturn = strReturn + strInsertEachItems + ", ";
                }
                else
                {
                    strReturn += strInsertEachItems;
                }
            }

            return strReturn;
        }


        
        /// <summary>
        /// Builds one display row for a scored record and returns the six characters at offset 9 of
        /// its file name. eachPatScoreCal_Month is cleared, then gets the count "7" followed by
        /// seven items. Those items are the name, resident number, that six-character text, grade
        /// label, ADL sum, the four ADL scores as "(a,b,c,d)" and a hex colour for the grade.
        /// </summary>
        public string Monthpatscore(object[] dbMonthPatScore, ref List<string> eachPatScoreCal_Month)
        {
            string strReturn = "";
            string strMonthPatScore = "#f5fffa";
            string monthpat_pat_patient_name = "";
            string monthpat_pat_patient_resident = "";

            // Direct casts expect these cells to hold strings; positions 1 and 2 are
            // pat_patient_name and pat_patient_resident in the scored table.
            monthpat_pat_patient_name = (string)dbMonthPatScore[1];
            monthpat_pat_patient_resident = (string)dbMonthPatScore[2];
            // The file name must have at least 15 characters for Substring(9, 6).
            // ProprietyEstimate reads the same offsets as a year (9 to 12) and month (13 to 14).
            string monthpat_pat_behos = dbMonthPatScore[3].ToString().Substring(9, 6);
            string monthpat_pat_behos_class;
            // Grades "5" to "1" map to a label and an HTML hex colour. Any other value, including
            // blank, gets a single-space label and #F5FFFA, so the initial colour is always
            // replaced.
            switch ((string)dbMonthPatScore[56])
            {
                case "5": monthpat_pat_behos_class = "의료최고도";
                    strMonthPatScore = "#50143d";
                    break;
                case "4":
                    monthpat_pat_behos_class = "의료고도";
                    strMonthPatScore = "#A00F42";
                    break;
                case "3":
                    monthpat_pat_behos_class = "의료중도";
                    strMonthPatScore = "#B82D12";
                    break;
                case "2":
                    monthpat_pat_behos_class = "의료경도";
                    strMonthPatScore = "#FFB399";
                    break;
                case "1":
                    monthpat_pat_behos_class = "선택입원군";
                    strMonthPatScore = "#C08FA0";
                    break;
                default:
                    monthpat_pat_behos_class = " ";
                    strMonthPatScore = "#F5FFFA";
                    break;
            }
            int montypat_pat_behos_total;
            // Position 10 is the ADL sum computed by the scoring method.
            montypat_pat_behos_total = Convert.ToInt32(dbMonthPatScore[10]);
            // Positions 6 to 9 are the four converted ADL scores, giving "(4,3,5,2)" for the
            // sum-14 example in the scoring method.
            string monthpat_pat_behos_leftdate = "(" + dbMonthPatScore[6] + "," + dbMonthPatScore[7] + "," + dbMonthPatScore[8] + "," + dbMonthPatScore[9] + ")";
            // The first list item counts the items that follow it, 7 here.
            string monthpat_msg = "7";
            eachPatScoreCal_Month.Clear();
            eachPatScoreCal_Month.Add(monthpat_msg);
            eachPatScoreCal_Month.Add(monthpat_pat_patient_name);
            eachPatScoreCal_Month.Add(monthpat_pat_patient_resident);
            eachPatScoreCal_Month.Add(monthpat_pat_behos);
            eachPatScoreCal_Month.Add(monthpat_pat_behos_class);
            eachPatScoreCal_Month.Add(montypat_pat_behos_total.ToString());
            eachPatScoreCal_Month.Add(monthpat_pat_behos_leftdate);
            eachPatScoreCal_Month.Add(strMonthPatScore);
            // Returns the same six characters added as the fourth list item.
            strReturn = dbMonthPatScore[3].ToString().Substring(9, 6);
            
            return strReturn;
        }


        /// <summary>
        /// Builds a grade-explanation row for one scored record. The first set flag among positions
        /// 11 to 50 becomes the main reason, and every later set flag goes into a mentions list.
        /// The output list holds a count, then the name, grade label, colour, ADL text, main reason
        /// and mentions. The returned string is always empty; results come only through
        /// eachPatScoreCal_PatClassDec.
        /// </summary>
        public string PatClassDec(object[] dbPatClassDec, ref List<string> eachPatScoreCal_PatClassDec)
        {
            string strReturn = "";
            string monthclass_pat_patient_name;
            string monthclass_pat_behos_class;            
            string monthclassPat_date= "";
            string monthclass_willbe;
            string monthclass_are = "";
            List<string> monthclassMentions = new List<string>();
            monthclass_pat_patient_name = (string)dbPatClassDec[1];
            string strMonthPatScore;
            // Same grade-to-label and colour mapping as Monthpatscore.
            switch ((string)dbPatClassDec[56])
            {
                case "5": monthclass_pat_behos_class = "의료최고도";
                    strMonthPatScore = "#50143d";
                    break;
                case "4":
                    monthclass_pat_behos_class = "의료고도";
                    strMonthPatScore = "#A00F42";
                    break;
                case "3":
                    monthclass_pat_behos_class = "의료중도";
                    strMonthPatScore = "#B82D12";
                    break;
                case "2":
                    monthclass_pat_behos_class = "의료경도";
                    strMonthPatScore = "#FFB399";
                    break;
                case "1":
                    monthclass_pat_behos_class = "선택입원군";
                    strMonthPatScore = "#C08FA0";
                    break;
                default:
                    monthclass_pat_behos_class = " ";
                    strMonthPatScore = "#F5FFFA";
                    break;
            }
            
            int cntPrmt = 0;
            int cntMention = 0;
            // Walks the forty flag columns in table order, top-grade flags first. The main reason
            // is therefore the set flag with the lowest position, which belongs to the highest
            // grade group that has one.
            for (int i = 11; i <= 50; i++)
            {
                // Blank or whitespace cells count as 0. Other text must parse as an integer, and
                // only exactly 1 counts as set.
                if (Convert.ToInt32(Convert.ToString(dbPatClassDec[i]).Trim().Equals("") ? "0" : Convert.ToString(dbPatClassDec[i])) == 1)
                {
                    switch (i)
                    {
                        // Each case gives the display label for the flag at that scored-table
                        // position; e.g. 27 is pat_tracheostomy and 30 is pat_10under_adl.
                        case 11: monthclass_willbe = "혼수"; break;
                        case 12: monthclass_willbe = "중심정맥"; break;
                        case 13: monthclass_willbe = "인공호흡"; break;
                        case 14: monthclass_willbe = "(고도) 뇌성마비"; break;
                        case 15: monthclass_willbe = "(고도) 척수손상"; break;
                        case 16: monthclass_willbe = "사지마비"; break;
                        case 17: monthclass_willbe = "(고도) 편마비"; break;
                        case 18: monthclass_willbe = "(고도) 파킨슨"; break;
                        case 19: monthclass_willbe = "(고도) 신경성질환"; break;
                        case 20: monthclass_willbe = "(고도) 후천성 면역 결핍증"; break;
                        case 21: monthclass_willbe = "(고도) 다발경화증"; break;
                        case 22: monthclass_willbe = "3,4단계피부"; break;
                        case 23: monthclass_willbe = "발열"; break;
                        case 24: monthclass_willbe = "2도이상화상"; break;
                        case 25: monthclass_willbe = "격렬한 통증"; break;
                        case 26: monthclass_willbe = "경관영양"; break;
                        case 27: monthclass_willbe = "기관절개"; break;
                        case 28: monthclass_willbe = "당뇨드레싱"; break;
                        case 29: monthclass_willbe = "산소요법"; break;
                        case 30: monthclass_willbe = "최고도\nADL10이하"; break;
                        case 31: monthclass_willbe = "(중도) 뇌성마비"; break;
                        case 32: monthclass_willbe = "(중도) 척수손상"; break;
                        case 33: monthclass_willbe = "(중도) 사지마비"; break;
                        case 34: monthclass_willbe = "(중도) 편마비"; break;
                        case 35: monthclass_willbe = "(중도) 파킨슨"; break;
                        case 36: monthclass_willbe = "(중도) 신경성질환"; break;
                        case 37: monthclass_willbe = "(중도) 후천성 면역 결핍증"; break;
                        case 38: monthclass_willbe = "(중도) 다발성경화증"; break;
                        case 39: monthclass_willbe = "2단계피부"; break;
                        case 40: monthclass_willbe = "당뇨매일주사"; break;
                        case 41: monthclass_willbe = "중등도 통증"; break;
                        case 42: monthclass_willbe = "정맥주사"; break;
                        case 43: monthclass_willbe = "네블라이저"; break;
                        case 44: monthclass_willbe = "수술창/개방창치료"; break;
                        case 45: monthclass_willbe = "위루/요루/장루"; break;
                        case 46: monthclass_willbe = "배뇨훈련"; break;
                        // Position 47 is the middle-grade problem-behaviour flag, and its label
                        // lists the behaviours that test checks, one per line. Position 48 does
                        // the same for the low-grade behaviour test.
                        case 47: monthclass_willbe = "망상/환각\n초조/공격성\n탈억제/배회\n케어에대한저항"; break;
                        case 48: monthclass_willbe = "우울/낙담\n불안\n이상운동증상/반복적행동\n수면/야간행동"; break;
                        case 49: monthclass_willbe = "루관리"; break;
                        case 50: monthclass_willbe = "전문재활"; break;
                        default:
                            monthclass_willbe = "선택입원군";
                            break;
                    }
                }
                else
                    monthclass_willbe = "";


                // The first set flag becomes the main reason; cntPrmt then keeps this branch from
                // running again for the rest of the row.
                if (monthclass_willbe != "" && cntPrmt == 0)
                {
                    monthclass_are = monthclass_willbe;
                    cntPrmt += 1;

                    monthclass_willbe = "";
                }
                else if (monthclass_willbe != "" && cntMention == 0)
                {
                    // Set flags after the first are appended to monthclassMentions in column
                    // order.
                    monthclassMentions.Add(monthclass_willbe);
                    cntMention += 1;
                    monthclass_willbe = "";
                }
                else if (monthclass_willbe != "")
                {
                    monthclassMentions.Add(monthclass_willbe);
                    monthclass_willbe = "";
                }

            }

            // ADL sum followed by the four converted scores, e.g. "14(4,3,5,2)".
            monthclassPat_date = dbPatClassDec[10] + "(" + dbPatClassDec[6] + "," + dbPatClassDec[7] + "," + dbPatClassDec[8] + "," + dbPatClassDec[9] + ")";
            // Counts the items after the first. Name, label, colour, ADL text and main reason make
            // 5, plus one per mention, so two mentions give "7". The main reason is added even
            // when it is empty because no flag is set.
            string temp_msg = (5 + monthclassMentions.Count).ToString();
            eachPatScoreCal_PatClassDec.Clear();
            eachPatScoreCal_PatClassDec.Add(temp_msg);
            eachPatScoreCal_PatClassDec.Add(monthclass_pat_patient_name);
            eachPatScoreCal_PatClassDec.Add(monthclass_pat_behos_class);
            eachPatScoreCal_PatClassDec.Add(strMonthPatScore);
            eachPatScoreCal_PatClassDec.Add(monthclassPat_date);
            eachPatScoreCal_PatClassDec.Add(monthclass_are);
            for (int i = 0; i < monthclassMentions.Count; i++)
            {
                eachPatScoreCal_PatClassDec.Add(monthclassMentions[i]);
            }
            return strReturn;
        }

        

        /// <summary>
        /// Adds one scored record to monthly counts using the month at offsets 13 to 14 of the file
        /// name (position 3). intMonthTotal[m-1] goes up by 1, and so does arrPatMdScore[row, m-1],
        /// with row 0 for grade "5" down to row 4 for grade "1". The arrays belong to the caller,
        /// which keeps the totals across calls. The returned string is always empty.
        /// </summary>
        public string MonthPatCom(object[] dbMonthPatCom, ref int[,] arrPatMdScore, ref int[] intMonthTotal)
        {
            string strReturn = "";
            int intPatMdScore_Month = 0;
            // Offsets 13 to 14 reading "07" give month 7 and column 6. Text there that
            // Convert.ToInt32 cannot parse throws a FormatException.
            intPatMdScore_Month = Convert.ToInt32(dbMonthPatCom[3].ToString().Substring(13, 2));
            // Searches for the column whose month equals the parsed value. A month outside 1 to 12
            // changes nothing, and break stops after the single match.
            for (int i = 0; i <= 11; i++)
            {
                if(intPatMdScore_Month == i+1)
                {
                    // The month total is counted even when the grade matches none of the five
                    // cases below.
                    intMonthTotal[i] += 1;                   
                    switch (dbMonthPatCom[56].ToString())
                    {
                        case "5":
                            arrPatMdScore[0, i] += 1;
                            break;
                        case "4":
                            arrPatMdScore[1, i] += 1;
                            break;
                        case "3":
                            arrPatMdScore[2, i] += 1;
                            break;
                        case "2":
                            arrPatMdScore[3, i] += 1;
                            break;
                        case "1":
                            arrPatMdScore[4, i] += 1;
                            break;
                    }
                    break;
                }
            }

            return strReturn;
        }
            
        /// <summary>
        /// Same month and grade counting as MonthPatCom, plus a running record count in intPatTotal
        /// and a per-grade total in intclass, with index 0 for "5" through 4 for "1". A record
        /// whose month is outside 1 to 12 changes none of the counters.
        /// </summary>
        public string MonthPatComChart(object[] dbMonthPatComchart, ref int intPatTotal, ref int[] intMonthTotal, ref int[,] arrPatMdScore, ref int[] intclass)
        {
            string strReturn = "";
            int intPatMdScore_Month = 0;
            intPatMdScore_Month = Convert.ToInt32(dbMonthPatComchart[3].ToString().Substring(13, 2));
            for (int i =  0; i < 12; i++)
            {               
                if (intPatMdScore_Month == i + 1)
		        {			 
                    
			        intMonthTotal[i]++;
			        // Counts every record with a valid month, even when its grade matches no case.
			        intPatTotal = intPatTotal + 1;
			        switch (dbMonthPatComchart[56].ToString())
			        {
				        case "5":
					        arrPatMdScore[0, i]++;
					        intclass[0]++;
					        break;
				        case "4":
					        arrPatMdScore[1, i]++;
					        intclass[1]++;
					        break;
				        case "3":
					        arrPatMdScore[2, i]++;
					        intclass[2]++;
					        break;
				        case "2":
					        arrPatMdScore[3, i]++;
					        intclass[3]++;
					        break;
				        case "1":
					        arrPatMdScore[4, i]++;
					        intclass[4]++;
					        break;
			        }
			        break;
		        }

            }

            return strReturn;
        }



        /// <summary>
        /// Scored-table positions of the forty condition flags, 11 to 50 in order. Array index k
        /// refers to position k + 11, and ClassOfDet and AverageClassOfDet use k as their row or
        /// group key.
        /// </summary>
        int[] fieldClassofdet =
        {
        11, 12, 13, 14, 15, 16, 17, 18, 19, 20,
        21, 22, 23, 24, 25, 26, 27, 28, 29, 30,
        31, 32, 33, 34, 35, 36, 37, 38, 39, 40,
        41, 42, 43, 44, 45, 46, 47, 48, 49, 50
    };


        /// <summary>
        /// Counts, for the record's month, which condition flags are set. _arrSubValue[k, m] gains
        /// 1 for every set flag k. _arrPrimValue[k, m] gains 1 only for the record's first set
        /// flag, so a month's primary counts add up to the records with any flag. Both arrays need
        /// at least 40 rows and 12 columns and are owned by the caller.
        /// </summary>
        public string ClassOfDet(object[] dbClassOfDet, ref int[,] _arrPrimValue, ref int[,] _arrSubValue)
        {
            string strReturn = "";
            int x;
            int intCurrColumn = 0;
            // Reset on every call, so "first set flag" is decided per record.
            bool blFleg = true;           
            string strBehos_month;
            int intBehos_month;
            // The month from file-name offsets 13 to 14 becomes a 0-based column: "01" gives 0 and
            // "12" gives 11.
            strBehos_month = dbClassOfDet[3].ToString().Substring(13, 2);
	        intBehos_month = Convert.ToInt32(strBehos_month) -1 ;

            for (x = 0; x < 12; x++)
            {
                if (intBehos_month == x)
                {
                    intCurrColumn = 0;
                    for (intCurrColumn = 0; intCurrColumn < fieldClassofdet.Length; intCurrColumn++)
                    {
                        // Blank counts as 0; otherwise the trimmed text must parse as an integer,
                        // and only 1 counts as set.
                        if (Convert.ToInt32(Convert.ToString(dbClassOfDet[fieldClassofdet[intCurrColumn]]).Trim().Equals("") ? "0" : Convert.ToString(dbClassOfDet[fieldClassofdet[intCurrColumn]]).Trim()) == 1)
                        {                                                    
                            // Example: a March record with flags at positions 16 and 27 adds 1 to
                            // primary row 5, column 2, and to subsidiary rows 5 and 16 of column
                            // 2.
                            if (blFleg == true)
                            {
                                _arrPrimValue[intCurrColumn, x] += 1;
                                _arrSubValue[intCurrColumn, x] += 1;
                                blFleg = false;

                            }
                            else
                                _arrSubValue[intCurrColumn, x] += 1;

                        }

                    }
                    break;
                }
            }
            return strReturn;
        }
            
    
        /// <summary>
        /// Counts the set condition flags of one scored record by grade group and month. Every set
        /// flag adds 1 to _intTotal, _arrMonthTotal[month], _arrScoreTotal[g] and
        /// _arrScoreMonthTotal[g, month]. g is 0 for flag indexes 0 to 2, 1 for 3 to 19, 2 for 20
        /// to 36 and 3 for 37 to 39, matching the top, high, middle and low flag ranges. A record
        /// with several flags counts several times, and the returned string is always empty.
        /// </summary>
        public string AverageClassOfDet(object[] dbAverClassOfDet, ref int _intTotal, ref int[] _arrScoreTotal, ref int[,] _arrScoreMonthTotal, ref int[] _arrMonthTotal)
        {

            string strReturn = "";
            int x;
            int intCurrColumn = 0;
            
            string strBehos_month;
            int intBehos_month;
            // Month from file-name offsets 13 to 14, made 0-based; a value outside 1 to 12 matches
            // no column and nothing is counted.
            strBehos_month = dbAverClassOfDet[3].ToString().Substring(13, 2);
	        intBehos_month = Convert.ToInt32(strBehos_month) -1 ;

            for (x = 0; x < 12; x++)
            {
                if (intBehos_month == x)
                {
                    intCurrColumn = 0;
                    for (intCurrColumn = 0; intCurrColumn < fieldClassofdet.Length; intCurrColumn++)
                    {
                        // Same blank-as-0, exactly-1 test as ClassOfDet.
                        if (Convert.ToInt32(Convert.ToString(dbAverClassOfDet[fieldClassofdet[intCurrColumn]]).Trim().Equals("") ? "0" : Convert.ToString(dbAverClassOfDet[fieldClassofdet[intCurrColumn]]).Trim()) == 1)
                        {

                            _intTotal += 1;
                            _arrMonthTotal[x] += 1;

                            // Example: the flag at position 27 has index 16, which lies between 3
                            // and 19, so it counts in group 1 together with the other high-grade
                            // flags.
                            if (intCurrColumn <= 2)
                            {
                                _arrScoreTotal[0] += 1;
                                _arrScoreMonthTotal[0, x] += 1;
                            }                            
                            else if (intCurrColumn <= 19)
                            {
                                _arrScoreTotal[1] += 1;
                                _arrScoreMonthTotal[1, x] += 1;
                            }
                            else if (intCurrColumn <= 36)
                            {
                                _arrScoreTotal[2] += 1;
                                _arrScoreMonthTotal[2, x] += 1;
                            }
                            else if (intCurrColumn <= 39)
                            {
                                _arrScoreTotal[3] += 1;
                                _arrScoreMonthTotal[3, x] += 1;
                            }


                        }
                    }

                }
                
            }

            return strReturn;
        }

        /// <summary>
        /// Counts the record's grade into _intScorePieData, index 0 for "5" through 4 for "1". Any
        /// other grade value adds nothing, and the returned string is always empty.
        /// </summary>
        public string PatScoreComPie(object[] dbMonthPatComPie, ref int[] _intScorePieData)
        {
            string strReturn = "";
            
            switch ((string)dbMonthPatComPie[56])
            {
                case "5":
                    _intScorePieData[0]++;
                    break;
                case "4":
                    _intScorePieData[1]++;
                    break;
                case "3":
                    _intScorePieData[2]++;
                    break;
                case "2":
                    _intScorePieData[3]++;
                    break;
                case "1":
                    _intScorePieData[4]++;
                    break;
            }
            

            return strReturn;
        }



        /// <summary>
        /// Adds one raw assessment row to per-slot lists and counters. It appends one entry to the
        /// slot's _listPatResi, _listBehos and _listWeight lists and to each of the first 57
        /// _listTmp lists. It fills those entries with copied items, mention, BMI, dementia and
        /// top-grade flags. It then derives a grade label with nearly the same tests as the scoring
        /// method. That label, plus dementia, diabetes, stay-length and discharge conditions,
        /// increments the counters _listArr[0] to [9] at index rst.
        /// </summary>
        public string ProprietyEstimate(object[] dbJukJung, ref List<string>[] _listPatResi, ref List<string>[] _listBehos, ref List<decimal>[] _listWeight, ref List<List<int>>[] _listTmp, 
                                        ref List<int[]> _listArr, string curYear)
        {
            string strReturn = "";
            string strCur = curYear;

            int intMentions;
            int intMentionsLow;
            int intMen_PatA;
            int intMen_PatB;
            int intMen_PatC;
            int intMen_PatD;

            string strMonth;
	        int intSlot;
            bool whichClassify = true;
            // Offsets 13 to 14 of the file name (position 215) give the month, and offsets 9 to 12
            // the year.
            strMonth = dbJukJung[215].ToString().Substring(13, 2);
            intSlot = Convert.ToInt32(strMonth);
            // A row whose year is one less than curYear goes to slot 0, and every other row goes
            // to the slot numbered by its month. Each outer array therefore needs 13 slots. For
            // example, a previous-year March row uses slot 0, and a current-year March row uses
            // slot 3.
            if (Convert.ToInt32(dbJukJung[215].ToString().Substring(9, 4)) == Convert.ToInt32(strCur) - 1)
                whichClassify = false;           
            if(!whichClassify) intSlot = 0;

	        // rst indexes the _listArr counters and always equals the slot.
	        int rst = intSlot;
	        // Placeholders are appended first and overwritten below through the index variables,
	        // so each call adds exactly one entry to every slot list it touches.
	        _listPatResi[intSlot].Add("");
	        _listBehos[intSlot].Add("");
	        _listWeight[intSlot].Add(new decimal( 0));

	        // Every one of the first m_항목갯수 _listTmp lists gets a 0 for this row. Lists not
	        // written below, such as 29 and 36 onward, therefore keep 0.
	        for (int i = 0; i < m_항목갯수; i++)
            {
                _listTmp[i][intSlot].Add(0);
	        }

            // Each index points at the entry just appended. index3 is taken from _listTmp[0] and
            // used for every _listTmp list, which relies on all of them having the same length in
            // this slot.
            int index = _listPatResi[intSlot].Count - 1;
            int index1 = _listBehos[intSlot].Count - 1;
            int index2 = _listWeight[intSlot].Count - 1;
            int index3 = _listTmp[0][intSlot].Count - 1;



            // Local aliases for this slot's lists; writing through them updates the caller's
            // lists.
            List<string> __listPatResi= _listPatResi[intSlot];
	        List<string> __listBehos= _listBehos[intSlot];
	        List<int> __listTmp0= _listTmp[0][intSlot];
	        List<int> __listTmp1= _listTmp[1][intSlot];
	        List<int> __listTmp2= _listTmp[2][intSlot];
	        List<int> __listTmp3= _listTmp[3][intSlot];
	        List<int> __listTmp4= _listTmp[4][intSlot];
	        List<int> __listTmp5= _listTmp[5][intSlot];
	        List<int> __listTmp6= _listTmp[6][intSlot];
	        List<int> __listTmp7= _listTmp[7][intSlot];
	        List<int> __listTmp8= _listTmp[8][intSlot];
	        List<int> __listTmp9= _listTmp[9][intSlot];
	        List<int> __listTmp10= _listTmp[10][intSlot];
	        List<int> __listTmp11= _listTmp[11][intSlot];
	        List<int> __listTmp12= _listTmp[12][intSlot];
	        List<int> __listTmp13= _listTmp[13][intSlot];
	        List<int> __listTmp14= _listTmp[14][intSlot];
	        List<int> __listTmp15= _listTmp[15][intSlot];
	        List<int> __listTmp16= _listTmp[16][intSlot];
	        List<int> __listTmp17= _listTmp[17][intSlot];
	        List<int> __listTmp18= _listTmp[18][intSlot];
	        List<int> __listTmp19= _listTmp[19][intSlot];
	        List<int> __listTmp20= _listTmp[20][intSlot];
	        List<int> __listTmp21= _listTmp[21][intSlot];
	        List<int> __listTmp22= _listTmp[22][intSlot];
	        List<int> __listTmp23= _listTmp[23][intSlot];
	        List<int> __listTmp24= _listTmp[24][intSlot];
	        List<int> __listTmp25= _listTmp[25][intSlot];
	        List<int> __listTmp26= _listTmp[26][intSlot];
	        List<int> __listTmp27= _listTmp[27][intSlot];
	        List<int> __listTmp28= _listTmp[28][intSlot];
	        List<int> __listTmp30= _listTmp[30][intSlot];
	        List<decimal> __listWeight= _listWeight[intSlot];
	        List<int> __listTmp31= _listTmp[31][intSlot];
            List<int> __listTmp32 = _listTmp[32][intSlot];
            List<int> __listTmp33 = _listTmp[33][intSlot];
            List<int> __listTmp34 = _listTmp[34][intSlot];
            List<int> __listTmp35 = _listTmp[35][intSlot];

            // _listArr[0] to [9] are counter arrays indexed by rst: 0 for previous-year rows,
            // otherwise month 1 to 12.
            int[] __listArr0= _listArr[0];
            int[] __listArr1 = _listArr[1];
            int[] __listArr2 = _listArr[2];
            int[] __listArr3 = _listArr[3];
            int[] __listArr4 = _listArr[4];
            int[] __listArr5 = _listArr[5];
            int[] __listArr6 = _listArr[6];
            int[] __listArr7 = _listArr[7];
            int[] __listArr8 = _listArr[8];
            int[] __listArr9 = _listArr[9];

            if (whichClassify)
		        rst = Convert.ToInt32(dbJukJung[215].ToString().Substring(13,2));

            // The mention flags use raw positions 67 to 70 (pat_body_position, pat_stand_sit,
            // pat_move_sit, pat_move_out), not the four ADL positions. intMentions is 1 when any
            // is 4 or more, and intMentionsLow when any is 3 or more. For example, raw 3, 2, 1, 0
            // give intMentions 0 and intMentionsLow 1.
            if (Convert.ToInt32(dbJukJung[67]) >= 4)
                intMen_PatA = 1;
            else
                intMen_PatA = 0;

            if (Convert.ToInt32(dbJukJung[68]) >= 4)
                intMen_PatB = 1;
            else
                intMen_PatB = 0;

            if (Convert.ToInt32(dbJukJung[69]) >= 4)
                intMen_PatC = 1;
            else
                intMen_PatC = 0;

            if (Convert.ToInt32(dbJukJung[70]) >= 4)
                intMen_PatD = 1;
            else
                intMen_PatD = 0;
            
            if (intMen_PatA == 1 || intMen_PatB == 1 || intMen_PatC == 1 || intMen_PatD == 1)
            {
                intMentions = 1;
            }
            else
            {
                intMentions = 0;
            }

            if (Convert.ToInt32(dbJukJung[67]) >= 3 || Convert.ToInt32(dbJukJung[68]) >= 3 ||
                Convert.ToInt32(dbJukJung[69]) >= 3 || Convert.ToInt32(dbJukJung[70]) >= 3)
            {
                intMentionsLow = 1;
            }
            else
            {
                intMentionsLow = 0;
            }

            // Resident number, admission date (3) and weight (148, parsed as decimal) replace the
            // placeholders.
            __listPatResi[index] = dbJukJung[2].ToString();
            __listBehos[index1] = dbJukJung[3].ToString();
	        __listWeight[index2] = Convert.ToDecimal(dbJukJung[148].ToString());
            __listTmp28[index3] = 0;

            // BMI flag in _listTmp[28]. It is computed only when both weight and height were
            // measured (147 and 151 are "1") and both are non-zero, which also keeps the divisor
            // from being zero.
            if (dbJukJung[151].ToString() == "1" && dbJukJung[147].ToString() == "1" && Convert.ToDecimal(dbJukJung[152].ToString()) != 0 && Convert.ToDecimal(dbJukJung[148].ToString()) != 0)
            {
                // Weight divided by height squared, as stored. For example, weight 70 and height
                // 1.6 give 70 / 2.56 ≈ 27.3, which is 25 or more and sets the flag.
                if (Convert.ToDecimal(dbJukJung[148].ToString()) / (Convert.ToDecimal(dbJukJung[152].ToString()) * Convert.ToDecimal(dbJukJung[152].ToString())) >= 25)
                {
                    __listTmp28[index3] = 1;
                }
            }

            // pat_score_div (5) goes into _listTmp[15], and the two mention flags into [0] and
            // [26].
            __listTmp15[index3] = Convert.ToInt32(dbJukJung[5].ToString());
            __listTmp0[index3] = intMentions;
            __listTmp26[index3] = intMentionsLow;

	        // The weight-measured flag (147) and end-stage illness (145) go to [30] and [31], with
	        // blank or whitespace read as 0.
	        if (dbJukJung[147].ToString().Trim() == "" || dbJukJung[147].ToString() == " ")
		        __listTmp30[index3] = 0;
	        else
                __listTmp30[index3] = Convert.ToInt32(dbJukJung[147].ToString());

            if (dbJukJung[145].ToString().Trim() == "" || dbJukJung[145].ToString() == " ")
                __listTmp31[index3] = 0;
	        else
                __listTmp31[index3] = Convert.ToInt32(dbJukJung[145].ToString());

            // The K, CDR and GDS fields (53 to 61) go into _listTmp[17] to [25]. Text that does
            // not parse, such as a blank, is stored as 0 instead of ending the call.
            try {
                __listTmp17[index3] = Convert.ToInt32(dbJukJung[53].ToString());
	        }catch{
		        __listTmp17[index3] = 0;
	        }

	        try {
                __listTmp18[index3] = Convert.ToInt32(dbJukJung[54].ToString());
	        }catch{
		        __listTmp18[index3] = 0;
	        }

	        try {
                __listTmp19[index3] = Convert.ToInt32(dbJukJung[55].ToString());
	        }catch{
		        __listTmp19[index3] = 0;
	        }

	        try {
                __listTmp20[index3] = Convert.ToInt32(dbJukJung[56].ToString());
	        }catch{
		        __listTmp20[index3] = 0;
	        }

	        try {
                __listTmp21[index3] = Convert.ToInt32(dbJukJung[57].ToString());
	        }catch{
		        __listTmp21[index3] = 0;
	        }

	        try {
                __listTmp22[index3] = Convert.ToInt32(dbJukJung[58].ToString());
	        }catch{
		        __listTmp22[index3] = 0;
	        }

	        try {
                __listTmp23[index3] = Convert.ToInt32(dbJukJung[59].ToString());
	        }catch{
		        __listTmp23[index3] = 0;
            }

	        try {
                __listTmp24[index3] = Convert.ToInt32(dbJukJung[60].ToString());
	        }catch{
		        __listTmp24[index3] = 0;
            }

	        try {
                __listTmp25[index3] = Convert.ToInt32(dbJukJung[61].ToString());
	        }catch{
		        __listTmp25[index3] = 0;
            }
            // Dementia in either the diagnosis column (114) or pat_real_dem (211) sets
            // _listTmp[16] to 1.
            if (dbJukJung[211].ToString() == "1" || dbJukJung[114].ToString() == "1")
                __listTmp16[index3] = 1;
            else
                __listTmp16[index3] = 0;
            // Raw daily-activity items 62 to 71 go into _listTmp[1] to [10], so [5], [6], [8] and
            // [10] hold pat_eat, pat_body_position, pat_move_sit and pat_use_toilet.
            __listTmp1[index3] = Convert.ToInt32(dbJukJung[62].ToString());
            __listTmp2[index3] = Convert.ToInt32(dbJukJung[63].ToString());
            __listTmp3[index3] = Convert.ToInt32(dbJukJung[64].ToString());
            __listTmp4[index3] = Convert.ToInt32(dbJukJung[65].ToString());
            __listTmp5[index3] = Convert.ToInt32(dbJukJung[66].ToString());
            __listTmp6[index3] = Convert.ToInt32(dbJukJung[67].ToString());
            __listTmp7[index3] = Convert.ToInt32(dbJukJung[68].ToString());
            __listTmp8[index3] = Convert.ToInt32(dbJukJung[69].ToString());
            __listTmp9[index3] = Convert.ToInt32(dbJukJung[70].ToString());
            __listTmp10[index3] = Convert.ToInt32(dbJukJung[71].ToString());
            

            #region 의료최고도
            // strMdClass stays empty until a grade group matches, and each later group runs only
            // while it is still empty. This gives the same top-down priority as the scoring
            // method.
            string strMdClass = "";
            int intAdlSum = 0;
            // Same conversion as the scoring method (8 becomes 5, any other v becomes v + 1),
            // summed from the items just copied.
            if (__listTmp5[index3] == 8) intAdlSum += 5; else intAdlSum += __listTmp5[index3] + 1;
            if (__listTmp6[index3] == 8) intAdlSum += 5; else intAdlSum += __listTmp6[index3] + 1;
            if (__listTmp8[index3] == 8) intAdlSum += 5; else intAdlSum += __listTmp8[index3] + 1;
            if (__listTmp10[index3] == 8) intAdlSum += 5; else intAdlSum += __listTmp10[index3] + 1;

            // The top grade also records 1 in _listTmp[27]; the lower grades are kept only in
            // strMdClass.
            if (intAdlSum >= 11 && (Convert.ToInt32(dbJukJung[33].ToString()) == 1 || Convert.ToInt32(dbJukJung[205].ToString()) == 1 || Convert.ToInt32(dbJukJung[202].ToString()) == 1))
            {
                __listTmp27[index3] = 1;
                strMdClass = "의료최고도";
            }
            else
            {
                __listTmp27[index3] = 0;
            }
            #endregion

            #region 의료고도
            if (strMdClass == "")
            {
                // intHighSum counts the high-grade tests that match; any one is enough to set the
                // label.
                int intHighSum = 0;
                intHighSum += (Convert.ToInt32(dbJukJung[99].ToString()) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[102].ToString()) == 1 && intAdlSum >= 18 &&
                    (Convert.ToInt32(dbJukJung[96].ToString()) == 1 || Convert.ToInt32(dbJukJung[97].ToString()) == 1 || Convert.ToInt32(dbJukJung[98].ToString()) == 1)) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[97]) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[98].ToString()) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[101].ToString()) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += ((Convert.ToInt32(dbJukJung[103].ToString()) == 1 || Convert.ToInt32(dbJukJung[104].ToString()) == 1 ||
                    Convert.ToInt32(dbJukJung[106].ToString()) == 1 || Convert.ToInt32(dbJukJung[107].ToString()) == 1 ||
                    Convert.ToInt32(dbJukJung[108].ToString()) == 1 || Convert.ToInt32(dbJukJung[109].ToString()) == 1 ||
                    Convert.ToInt32(dbJukJung[110].ToString()) == 1 || Convert.ToInt32(dbJukJung[111].ToString()) == 1 ||
                    Convert.ToInt32(dbJukJung[112].ToString()) == 1) && intAdlSum >= 18) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[113].ToString()) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[105].ToString()) == 1 && intAdlSum >= 18) ? 1 : 0;
                intHighSum += ((Convert.ToInt32(dbJukJung[175].ToString()) + Convert.ToInt32(dbJukJung[176].ToString()) + Convert.ToInt32(dbJukJung[177].ToString()) + Convert.ToInt32(dbJukJung[178].ToString())) >= 2 &&
                    (Convert.ToInt32(dbJukJung[161].ToString()) >= 1 || Convert.ToInt32(dbJukJung[162].ToString()) >= 1 ||
                    Convert.ToInt32(dbJukJung[165].ToString()) >= 1 || Convert.ToInt32(dbJukJung[166].ToString()) >= 1)) ? 1 : 0;

                // A blank weight-loss cell (150) is set to "2" in the caller's row, so it parses
                // but does not count as 1 in the fever test.
                if (dbJukJung[150].ToString().Trim() == "")
                    dbJukJung[150] = "2";
                intHighSum += (Convert.ToInt32(dbJukJung[128].ToString()) == 1 && Convert.ToInt32(dbJukJung[130]) == 1 &&
                    (Convert.ToInt32(dbJukJung[132].ToString()) == 1 || Convert.ToInt32(dbJukJung[133].ToString()) == 1 || Convert.ToInt32(dbJukJung[150].ToString()) == 1) &&
                    Convert.ToInt32(dbJukJung[131]) >= 3) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[170].ToString()) == 1 && Convert.ToInt32(dbJukJung[185].ToString()) == 1) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[137]) == 2 &&
                    (Convert.ToInt32(dbJukJung[138]) >= 7 || Convert.ToInt32(dbJukJung[139]) >= 7 || Convert.ToInt32(dbJukJung[140]) >= 4) &&
                    Convert.ToInt32(dbJukJung[141]) == 1) ? 1 : 0;

                // Blank calory and body-fluid cells become "0" in the caller's row. A blank or
                // single-space feeding flag (155) skips the tube-feeding test entirely.
                if (dbJukJung[157].ToString().Trim() == "")
                    dbJukJung[157] = "0";
                if (dbJukJung[158].ToString().Trim() == "")
                    dbJukJung[158] = "0";
                if (!(dbJukJung[155].ToString().Trim() == "" || dbJukJung[155].ToString() == " "))
                {
                    intHighSum += (Convert.ToInt32(dbJukJung[155]) == 1 &&
                        (Convert.ToInt32(dbJukJung[157]) >= 3 || (Convert.ToInt32(dbJukJung[157]) == 2 && Convert.ToInt32(dbJukJung[158]) >= 2)) &&
                        Convert.ToInt32(dbJukJung[156]) >= 7) ? 1 : 0;
                }

                intHighSum += (Convert.ToInt32(dbJukJung[201].ToString()) == 1) ? 1 : 0;
                intHighSum += (Convert.ToInt32(dbJukJung[86]) == 1 && Convert.ToInt32(dbJukJung[173]) == 1 &&
                    Convert.ToInt32(dbJukJung[181]) == 1 && Convert.ToInt32(dbJukJung[182]) == 1 && intAdlSum >= 9) ? 1 : 0;
                // The oxygen test here requires the oxygen flag (196) to be 1, SpO2 (197) below
                // 90, and at least 7 oxygen days (198).
                intHighSum += (Convert.ToInt32(dbJukJung[196].ToString()) == 1 && Convert.ToDouble(dbJukJung[197].ToString()) < 90 &&
                    Convert.ToInt32(dbJukJung[198].ToString()) >= 7) ? 1 : 0;
                // Ventilator or central venous nutrition with an ADL sum of 10 or less also counts
                // as high grade.
                intHighSum += ((Convert.ToInt32(dbJukJung[202]) == 1 || Convert.ToInt32(dbJukJung[205]) == 1) && intAdlSum <= 10) ? 1 : 0;

                if (intHighSum >= 1)
                    strMdClass = "의료고도";
            }
            #endregion

            #region 의료중도
            // Middle-grade tests with the same conditions as in the scoring method. By operator
            // precedence, a cancer-pain flag (142) of 1 again satisfies the pain test alone.
            if (strMdClass == "")
            {
                int intMidSum = 0;
                intMidSum += (Convert.ToInt32(dbJukJung[99]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[102]) == 1 && intAdlSum >= 11 && intAdlSum <= 17 &&
                    (Convert.ToInt32(dbJukJung[96]) == 1 || Convert.ToInt32(dbJukJung[97]) == 1 || Convert.ToInt32(dbJukJung[98]) == 1)) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[97]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[98]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[101]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += ((Convert.ToInt32(dbJukJung[103]) == 1 || Convert.ToInt32(dbJukJung[104]) == 1 ||
                    Convert.ToInt32(dbJukJung[106]) == 1 || Convert.ToInt32(dbJukJung[107]) == 1 ||
                    Convert.ToInt32(dbJukJung[108]) == 1 || Convert.ToInt32(dbJukJung[109]) == 1 ||
                    Convert.ToInt32(dbJukJung[110]) == 1 || Convert.ToInt32(dbJukJung[111]) == 1 ||
                    Convert.ToInt32(dbJukJung[112]) == 1) && (intAdlSum >= 11 && intAdlSum <= 17)) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[113]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[105]) == 1 && intAdlSum >= 11 && intAdlSum <= 17) ? 1 : 0;
                intMidSum += ((Convert.ToInt32(dbJukJung[175]) + Convert.ToInt32(dbJukJung[176]) + Convert.ToInt32(dbJukJung[177]) + Convert.ToInt32(dbJukJung[178])) >= 2 &&
                    (Convert.ToInt32(dbJukJung[160]) >= 1 || Convert.ToInt32(dbJukJung[164]) >= 1)) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[86]) == 1 && Convert.ToInt32(dbJukJung[87]) == 1 && Convert.ToInt32(dbJukJung[187]) == 2) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[137]) == 2 &&
                    ((Convert.ToInt32(dbJukJung[138]) >= 4 || Convert.ToInt32(dbJukJung[139]) >= 4 || Convert.ToInt32(dbJukJung[140]) >= 3) && Convert.ToInt32(dbJukJung[141]) == 1) ||
                    Convert.ToInt32(dbJukJung[142]) == 1) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[191]) == 1 && Convert.ToInt32(dbJukJung[192]) >= 3) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[199]) == 1) ? 1 : 0;
                intMidSum += ((Convert.ToInt32(dbJukJung[172]) == 1 && Convert.ToInt32(dbJukJung[184]) == 1) ||
                    (Convert.ToInt32(dbJukJung[171]) == 1 && Convert.ToInt32(dbJukJung[181]) == 1)) ? 1 : 0;
                intMidSum += ((Convert.ToInt32(dbJukJung[134]) == 1 || Convert.ToInt32(dbJukJung[135]) == 1) &&
                    (Convert.ToInt32(dbJukJung[193]) == 1 || Convert.ToInt32(dbJukJung[194]) == 1 || Convert.ToInt32(dbJukJung[195]) == 1)) ? 1 : 0;
                intMidSum += ((Convert.ToInt32(dbJukJung[75]) == 1 || Convert.ToInt32(dbJukJung[76]) == 1 || Convert.ToInt32(dbJukJung[77]) == 1) &&
                    (Convert.ToInt32(dbJukJung[84]) == 1 && Convert.ToInt32(dbJukJung[85]) >= 7)) ? 1 : 0;
                intMidSum += (Convert.ToInt32(dbJukJung[114]) == 1 && Convert.ToInt32(dbJukJung[188]) == 1 &&
                    (Convert.ToInt32(dbJukJung[39]) >= 2 || Convert.ToInt32(dbJukJung[40]) >= 2 ||
                    Convert.ToInt32(dbJukJung[41]) >= 2 || Convert.ToInt32(dbJukJung[46]) >= 2 ||
                    Convert.ToInt32(dbJukJung[51]) >= 2 || Convert.ToInt32(dbJukJung[52]) >= 2)) ? 1 : 0;

                if (intMidSum >= 1)
                    strMdClass = "의료중도";
            }
            #endregion

            #region 의료경도
            // Low-grade tests; a match sets the low label, which the counters below treat the same
            // as no grade at all.
            if (strMdClass == "")
            {
                int intLowSum = 0;
                intLowSum += (Convert.ToInt32(dbJukJung[114]) == 1 && Convert.ToInt32(dbJukJung[189]) == 1 &&
                    (Convert.ToInt32(dbJukJung[42]) >= 2 || Convert.ToInt32(dbJukJung[43]) >= 2 ||
                    Convert.ToInt32(dbJukJung[48]) >= 2 || Convert.ToInt32(dbJukJung[49]) >= 2)) ? 1 : 0;
                intLowSum += (Convert.ToInt32(dbJukJung[193]) == 1 || Convert.ToInt32(dbJukJung[194]) == 1 || Convert.ToInt32(dbJukJung[195]) == 1) ? 1 : 0;
                intLowSum += (intAdlSum >= 6 && Convert.ToInt32(dbJukJung[207]) >= 2) ? 1 : 0;

                if (intLowSum >= 1)
                    strMdClass = "의료경도";
            }
            #endregion

            // Bedsore stage counts 159 to 162 go to _listTmp[11] to [14]. Pain frequency and the
            // VAS, NRS and FPS grades (137 to 140) go to [32] to [35].
            __listTmp11[index3] = Convert.ToInt32(dbJukJung[159].ToString());
            __listTmp12[index3] = Convert.ToInt32(dbJukJung[160].ToString());
            __listTmp13[index3] = Convert.ToInt32(dbJukJung[161].ToString());
            __listTmp14[index3] = Convert.ToInt32(dbJukJung[162].ToString());
            __listTmp32[index3] = Convert.ToInt32(dbJukJung[137].ToString());
            __listTmp33[index3] = Convert.ToInt32(dbJukJung[138].ToString());
            __listTmp34[index3] = Convert.ToInt32(dbJukJung[139].ToString());
            __listTmp35[index3] = Convert.ToInt32(dbJukJung[140].ToString());

            TimeSpan tsDays;

            // _listArr[2] counts rows with dementia (114 or 211 equal to "1") whose coma text is
            // exactly "0"; _listArr[3] counts the subset with the tests below.
            if ((dbJukJung[114].ToString() == "1" || dbJukJung[211].ToString() == "1") && dbJukJung[33].ToString() == "0")
            {
                __listArr2[rst]++;
                // A K test qualifies when marked done (53 is "1"), its score is 0 to 30, and its
                // date is 8 characters and numerically earlier than the write date (6). Both dates
                // are yyyymmdd text, so a plain integer compare orders them.
                if (dbJukJung[53].ToString() == "1" &&
                    Convert.ToInt32(dbJukJung[54]) <= 30 &&
                    Convert.ToInt32(dbJukJung[54]) >= 0 &&
                    dbJukJung[55].ToString().Length == 8 &&
                    Convert.ToInt32(dbJukJung[55]) < Convert.ToInt32(dbJukJung[6]))
                {
                    // Day difference between the write date and the K date, each rebuilt by
                    // GetCheckDate as yyyy-mm-dd before Convert.ToDateTime. The K test must be at
                    // most 180 days old, so 166 days passes and 181 fails.
                    tsDays = Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[6].ToString()))) -
                             Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[55].ToString())));
                    if (tsDays.Days <= 180)
                    {
                        // A CDR test (56 to 58: done, score 0 to 50, earlier 8-character date)
                        // within 365 days adds 1 to _listArr[3]. A GDS test (59 to 61, score 1 to
                        // 7) is tried only if the CDR precondition fails. A CDR that meets the
                        // precondition but is older than 365 days does not fall back to GDS.
                        if (dbJukJung[56].ToString() == "1" &&
                            Convert.ToInt32(dbJukJung[57]) <= 50 &&
                            Convert.ToInt32(dbJukJung[57]) >= 0 &&
                            dbJukJung[58].ToString().Length == 8 &&
                            Convert.ToInt32(dbJukJung[58]) < Convert.ToInt32(dbJukJung[6]))
                        {
                            tsDays = Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[6].ToString()))) -
                                     Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[58].ToString())));
                            if (tsDays.Days <= 365)
                                __listArr3[rst] += 1;
                        }
                        else if (dbJukJung[59].ToString() == "1" &&
                            Convert.ToInt32(dbJukJung[60]) <= 7 &&
                            Convert.ToInt32(dbJukJung[60]) >= 1 &&
                            dbJukJung[61].ToString().Length == 8 &&
                            Convert.ToInt32(dbJukJung[61]) < Convert.ToInt32(dbJukJung[6]))
                        {
                            tsDays = Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[6].ToString()))) -
                                     Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[61].ToString())));
                            if (tsDays.Days <= 365)
                                __listArr3[rst] += 1;
                        }
                    }
                }
            }

            // Rows graded low or not graded. _listArr[6] counts them, and _listArr[7] counts those
            // with a stay of 181 days or more or pat_real_longadm 1. _listArr[8] counts
            // discharges, and _listArr[9] counts discharges also flagged as readmitted.
            if (strMdClass != "의료최고도" && strMdClass != "의료고도" && strMdClass != "의료중도")
            {
                __listArr6[rst]++;
                // Days from admission (3) to first care date (4); adding 1 below counts both ends.
                // So dates 180 days apart give 181 and qualify, while 179 days apart give 180 and
                // do not.
                tsDays = Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[4].ToString()))) -
                         Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[3].ToString())));
                if (tsDays.Days + 1 >= 181 || Convert.ToInt32(dbJukJung[212]) == 1)
                {
                    __listArr7[rst]++;
                }
                if (dbJukJung[213].ToString() == "1")
                {
                    __listArr8[rst]++;
                    // A readmission is counted only for rows already counted as discharged.
                    if (dbJukJung[214].ToString() == "1")
                    {
                        __listArr9[rst]++;
                    }
                }
            }

            // Rows whose pat_score_div text is not "1" feed the diabetes counters and _listArr[0]
            // and [1].
            if (dbJukJung[5].ToString() != "1")
            {
                // _listArr[4] counts diabetics (pat_real_diabetes or pat_diabetes). _listArr[5]
                // counts those with an HbA1c value from 4.0 to 8.5 measured within 90 days before
                // pat_write_date.
                if (dbJukJung[210].ToString() == "1" || dbJukJung[86].ToString() == "1")
                {
                    __listArr4[rst]++;
                    // The HbA1c score (91) is parsed as a decimal. Its date must be 8 characters
                    // and numerically earlier than the write date before the day difference is
                    // taken.
                    if (dbJukJung[90].ToString() == "1" &&
                        Convert.ToDecimal(dbJukJung[91]) <= 8.5m &&
                        Convert.ToDecimal(dbJukJung[91]) >= 4 &&
                        dbJukJung[92].ToString().Length == 8 &&
                        Convert.ToInt32(dbJukJung[92]) < Convert.ToInt32(dbJukJung[6]))
                    {
                        tsDays = Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[6].ToString()))) -
                                 Convert.ToDateTime(string.Join("-", GetCheckDate(dbJukJung[92].ToString())));
                        if (tsDays.Days <= 90)
                        {
                            __listArr5[rst]++;
                        }
                    }
                }
                // _listArr[0] counts every such row, and _listArr[1] counts those with
                // pat_insert_urethral (81) set to "1".
                __listArr0[rst]++;
                if (dbJukJung[81].ToString() == "1")
                {
                    __listArr1[rst]++;
                }
            }

            return strReturn;
        }


        /// <summary>
        /// Splits an 8-character yyyymmdd text into its first 4, next 2 and last 2 characters,
        /// which callers join with "-" for Convert.ToDateTime.
        /// </summary>
        private string[] GetCheckDate(string strDate)
        {
            string[] strReturn = new string[3] { "", "", "" };
            // Text too short for a piece leaves that piece and any later ones empty instead of
            // throwing here. For example, a 6-character text keeps year and month but gets an
            // empty day.
            try
            {
                strReturn[0] = strDate.Substring(0, 4);
                strReturn[1] = strDate.Substring(4, 2);
                strReturn[2] = strDate.Substring(6, 2);
            }
            catch
            {
            }
            
            return strReturn;
        }
    }

}
