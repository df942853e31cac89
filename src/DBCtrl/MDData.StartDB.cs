/*
 * Upgrades one hospital's score-card database in place and reads the fields packed into an
 * exported file name. StartDB looks at the pat_score_card table for the hospital code held by
 * PatManager. If that table has no pat_real_diabetes column, it copies the database file to a
 * timestamped backup and moves the card, calculation (pat_score_cal) and st tables into *_tmp
 * staging tables. It then drops the originals, recreates them from the same column lists, copies
 * the rows back and drops the staging tables. CheckSamFile is separate: it splits a 19-character
 * file name into hospital code, year-month and version through its ref parameters.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Returns true only after the whole migration has run, and false when the card table
        /// already has pat_real_diabetes, so calling it again after a successful run changes
        /// nothing. The steps must run in the written order, each opening and closing conn around
        /// one command. Any OleDb or file error propagates to the caller at the step where it
        /// happens, and the file copy made first is the state of the database before any table was
        /// changed.
        /// </summary>
        public bool StartDB()
        {
            DataTable ds = new DataTable();
            DataTable ds4 = new DataTable();

            string query = strMDBConnection;

            string sqlSelectStr = "SELECT * FROM [pat_score_card_" + PatManager.HospitalCode + "]";

            // The fill is used only to learn the current column set of the card table. If the
            // table for this hospital code is missing, Fill throws here, before any file or table
            // is touched.
            OleDbDataAdapter daMD = new OleDbDataAdapter("SELECT * FROM [pat_score_card_" + PatManager.HospitalCode + "]", query);
            OleDbCommandBuilder cmdMD = new OleDbCommandBuilder(daMD);
            daMD.AcceptChangesDuringFill = true;
            daMD.Fill(ds);
            // A score-card table without the pat_real_diabetes column is treated as the old layout.
            // A table that has it is left alone.
            if (!ds.Columns.Contains("pat_real_diabetes"))
            {
                // The backup folder sits under the application's start folder. It is created on
                // demand because File.Copy does not create missing directories.
                string backupPath = Application.StartupPath + @"\Data\BAK\";

                if (!Directory.Exists(backupPath))
                {
                    Directory.CreateDirectory(backupPath);
                }

                // The timestamp text comes from the current culture's default DateTime format, so
                // its exact shape depends on the machine's regional settings.
                string d1 = Convert.ToString(DateTime.Now).Trim();

                // Spaces are removed and ':' and '/' become '_', so a time part such as "9:05:07
                // AM" ends up as "9_05_07AM" in the file name. Any other separator the culture
                // uses is kept unchanged.
                string backupFile = DBFileName + "." + d1.Replace(" ", "").Replace(":", "_").Replace("/", "_");


                // File.Copy is called without overwrite, so it throws an IOException if a backup
                // with the same timestamp text already exists, for example from two runs within
                // the same second.
                File.Copy(Application.StartupPath + @"\Data\" + DBFileName, backupPath + backupFile);

                // The migration goes on only if the backup file is present. Otherwise it stops
                // with an exception before any table is altered.
                if (!File.Exists(backupPath + backupFile))
                    throw new Exception("MDB BACKUP WORKING IS ERROR");

                // This adapter only probes whether the calculation table for this hospital code
                // exists. Its rows are not used beyond that probe.
                OleDbDataAdapter daMD2 = new OleDbDataAdapter("SELECT * FROM [pat_score_cal_" + PatManager.HospitalCode + "]", query);
                OleDbCommandBuilder cmdMD2 = new OleDbCommandBuilder(daMD2);
                daMD2.AcceptChangesDuringFill = true;



                // Staging table names carry no hospital code, so they must not already exist. A
                // table left behind by an earlier interrupted run makes the matching CREATE TABLE
                // throw.
                string create1 = "CREATE TABLE [pat_score_card_tmp] ";
                string create2 = "CREATE TABLE [pat_score_cal_tmp] ";
                string create3 = "CREATE TABLE [st_tmp] ";


                // The final names are the same as the originals, so these CREATE statements can
                // succeed only after the DROP TABLE steps further down.
                string create4 = "CREATE TABLE [pat_score_card_" + PatManager.HospitalCode + "] ";
                string create5 = "CREATE TABLE [pat_score_cal_" + PatManager.HospitalCode + "] ";
                string create6 = "CREATE TABLE [st_" + PatManager.HospitalCode + "] ";

                // One connection object is reused for every DDL and copy statement. It is opened
                // and closed around each command rather than held open.
                OleDbConnection conn = new OleDbConnection(query);

                // This is the new card layout, with pat_real_diabetes, pat_real_dem and
                // pat_real_insert after the identity columns. The same string defines both the
                // staging table and the recreated table, which keeps their column order identical
                // for the SELECT * copy-back.
                string argument1 = @"(  pat_md_institution char(8),  pat_patient_name char(12),  pat_patient_resident char(13),  
                pat_real_diabetes Integer,  pat_real_dem Integer,  pat_real_insert Integer,  pat_behos_date char(8),  
                pat_first_date Integer,  pat_score_div char(1),  pat_write_date char(8),  pat_before_live char(1),  pat_edu_stan char(1),  
                pat_blood_press1 Integer,  pat_blood_press2 Integer,  pat_coma char(1),  pat_delirium char(1),  pat_short_memory char(1), 
                pat_under_tech char(1),  pat_under_ability char(1),  pat_mind_exp char(1),  pat_delusion char(1),  pat_hallucination char(1),  
                pat_nervous char(1),  pat_gloom char(1),  pat_anxiety char(1),  pat_mood char(1),  pat_apathy char(1),  pat_disinhibition char(1), 
                pat_neurotic char(1),  pat_abnormal_act char(1),  pat_sleep char(1),  pat_appetite char(1),  pat_resist_care char(1),  pat_hovering char(1), 
                pat_implement_sure char(1),  pat_implement_score Integer,  pat_implement_date Integer,  pat_dress_ability char(1),  pat_wash_up char(1),  
                pat_brush_teeth char(1),  pat_bath char(1),  pat_eat char(1),  pat_body_position char(1),  pat_stand_sit char(1),  pat_move_sit char(1),  
                pat_move_out char(1),  pat_use_toilet char(1),  pat_bed_state char(1),  pat_progress_poss char(1),  pat_perform_poss char(1), 
                pat_alter char(1),  pat_stool_ctrl char(1),  pat_urine_ctrl char(1),  pat_urine_schedule Integer,  pat_bladder_train Integer, 
                pat_inter_urethral Integer,  pat_out_catheter Integer,  pat_diaper Integer,  pat_artific_ru Integer,  pat_insert_urethral Integer, 
                pat_excrete_nothing Integer,  pat_diabetes Integer,  pat_diabetes_sure char(1),  pat_empty_blsugar Integer, 
                pat_aftfood_blsugar Integer,  pat_hba_sure char(1),  pat_hba_score Integer,  pat_hba_date char(8),  pat_high_blood Integer,  
                pat_infect_urinary Integer,  pat_disorder_blvessel Integer,  pat_paraparesis Integer,  pat_diplegia Integer,  pat_hemiparalysis Integer, 
                pat_cerebralpalsy Integer,  pat_brain_bldisorder Integer,  pat_parkinson Integer,  pat_spine_damaged Integer,  pat_myasthenia Integer, 
                pat_proto_muscle Integer,  pat_disseminated Integer,  pat_huntington Integer,  pat_hereditary Integer,  pat_myatrophy Integer,  
                pat_symptosis Integer,  pat_ophthalmoplegia Integer,  pat_atypical_virus Integer,  pat_ri_syndrome Integer,  pat_aids Integer, 
                pat_disease_nothing Integer,  pat_kwashiorkor Integer,  pat_wasting_disease Integer,  pat_wasting_kwash Integer,  
                pat_serious_maluntrition Integer,  pat_slight_maluntrition Integer,  pat_mal_nodevelop Integer,  pat_protin_maluntrition Integer, 
                pat_nutrition_nothing Integer,  pat_heat Integer,  pat_dehydration Integer,  pat_vomit Integer,  pat_internal_hemorrhage Integer,  
                pat_state_nothing Integer,  pat_slight_ache char(1),  pat_middle_ache char(1),  pat_serious_ache char(1),  pat_in30_fall char(1), 
                pat_over31_fall char(1),  pat_end_illness char(1),  pat_swallow char(1),  pat_weight_sure char(1),  pat_weight Integer, 
                pat_weight_date char(8),  pat_weight_reduce char(1),  pat_intravenous_feeding char(1),  pat_intubation_feeding char(1),  
                pat_calory char(1),  pat_body_fluid char(1),  pat_first_bedsore Integer,  pat_second_bedsore Integer,  pat_third_bedsore Integer, 
                pat_fourth_bedsore Integer,  pat_first_ulcer Integer,  pat_second_ulcer Integer,  pat_third_ulcer Integer,  pat_fourth_ulcer Integer, 
                pat_neo_bedsore char(1),  pat_date_bedsore char(8),  pat_history_bedsore char(1),  pat_2degree_burn Integer,  pat_open_skinill Integer, 
                pat_skinill_feet Integer,  pat_skinill_else Integer,  pat_oper_wound Integer,  pat_infect_feet Integer,  pat_skin_nothing Integer, 
                pat_reduce_press Integer,  pat_alter_position Integer,  pat_skin_nutriment Integer,  pat_skin_dressing Integer,  pat_dressing_feet Integer, 
                pat_dressing_else Integer,  pat_elseskin_dress Integer,  pat_elseskin_feet Integer,  pat_elseskin_else Integer,  pat_wound_cure Integer, 
                pat_skintr_nothing Integer,  pat_inject_sum char(1),  pat_vein_inject Integer,  pat_unrination Integer,  pat_defecation Integer,  pat_nutrition Integer, 
                pat_oxypathy Integer,  pat_nebulizer Integer,  pat_inhale Integer,  pat_tracheostomy Integer,  pat_transfusion Integer,  pat_cpr Integer,  pat_cvn Integer,  
                pat_spcure_nothing Integer,  pat_spcure_date Integer,  pat_file_name char(255) ) ";

                // This is the calculation table layout. It is used to create a missing calculation
                // table, the staging table and the recreated table. It already contains the three
                // pat_real_ columns, so calculation rows are copied across with no filling-in.
                string backupArg = @"(  pat_md_institution char(8),  pat_patient_name char(12),  pat_patient_resident char(13), pat_file_name char(255), 
 pat_first_date Integer,  pat_score_div Integer,  pat_real_diabetes Integer,  pat_real_dem Integer,  pat_real_insert Integer,  
pat_eat Integer,  pat_body_position Integer,  pat_move_sit Integer,  pat_use_toilet Integer,  pat_adl Integer,  pat_coma Integer, pat_internal_hemorrhage Integer,
 pat_cvn Integer,  pat_cpr Integer,  pat_cerebralpalsy Integer,  pat_spine_damaged Integer,  pat_hemiparalysis Integer,  pat_parkinson Integer,  
pat_myasthenia Integer,  pat_aids Integer,  pat_disseminated Integer,  pat_diplegia Integer,  pat_second_skin Integer,  pat_third_skin Integer, 
pat_heat Integer,  pat_2degree_burn Integer,  pat_serious_ache Integer,  pat_intublve Integer,  pat_inhale Integer,  pat_tracheostomy Integer, 
pat_diabete_dress Integer,  pat_transfusion Integer,  pat_oxypathy Integer,  pat_10under_adl Integer,  pat_cerebral2 Integer,  pat_spine_damaged2 Integer, 
pat_hemiparalysis2 Integer,  pat_parkinson2 Integer,  pat_myasthenia2 Integer,  pat_aids2 Integer,  pat_second_skin2 Integer,  pat_diabetes_inject Integer, 
pat_sm_ache Integer,  pat_vein_inject Integer,  pat_nebulizer Integer,  pat_open_skin Integer,  pat_ru_manage Integer,  pat_excertion Integer, 
pat_problem_behavior Integer,  pat_implement Integer,  pat_md_silgh Integer,  pat_md_score char(1) ) ";


                // This is the st table layout, used for both its staging table and its recreated
                // table. All of its columns are fixed-width text.
                string backupArg1 = @"(  st_institution char(8),  st_year_month char(6),  
st_aver_patient char(7),  st_aver_doctor char(6),  st_aver_nurse char(6),  st_aver_nursing char(6),  st_aver_pt char(6),  
st_pharmacist_workday char(6),  st_rt_workday char(6),  st_mt_workday char(6),  st_sw_workday char(6),  st_mrt_workday char(6) ) ";


                // A failed fill, for any reason, is taken to mean the calculation table is
                // missing. The table is then created empty with backupArg, so the later copy into
                // pat_score_cal_tmp has a source. If the table did exist and the fill failed for
                // another reason, the CREATE here throws instead.
                try
                {

                    daMD2.Fill(ds4);
                }
                catch
                {
                    OleDbCommand annexCmd2 = new OleDbCommand("CREATE TABLE [pat_score_cal_" + PatManager.HospitalCode + "] " + backupArg, conn);

                    conn.Open();
                    annexCmd2.ExecuteNonQuery();
                    conn.Close();
                }
                // The three staging tables are created before any data moves. Each uses the same
                // definition as its final table.
                OleDbCommand annexCmd = new OleDbCommand(create1 + argument1, conn);
                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                OleDbCommand annexCmd1 = new OleDbCommand(create2 + backupArg, conn);
                conn.Open();
                annexCmd1.ExecuteNonQuery();
                conn.Close();

                OleDbCommand annexCmd3 = new OleDbCommand(create3 + backupArg1, conn);
                conn.Open();
                annexCmd3.ExecuteNonQuery();
                conn.Close();

                // Card rows are copied by column name. The three columns the old layout lacks
                // receive the literal 0 for every existing row, and all other values are copied
                // unchanged.
                string BackUpCmd1 = "INSERT INTO [pat_score_card_tmp] (  pat_md_institution,  pat_patient_name,  pat_patient_resident,  " +
     "pat_real_diabetes,  pat_real_dem,  pat_real_insert,  pat_behos_date,  pat_first_date,  pat_score_div,  pat_write_date,  " +
     "pat_before_live,  pat_edu_stan,  pat_blood_press1,  pat_blood_press2,  pat_coma,  pat_delirium,  pat_short_memory, " +
     " pat_under_tech,  pat_under_ability,  pat_mind_exp,  pat_delusion,  pat_hallucination,  pat_nervous,  pat_gloom,  pat_anxiety, " +
     " pat_mood,  pat_apathy,  pat_disinhibition,  pat_neurotic,  pat_abnormal_act,  pat_sleep,  pat_appetite,  pat_resist_care,  " +
     "pat_hovering,  pat_implement_sure,  pat_implement_score,  pat_implement_date,  pat_dress_ability,  pat_wash_up,  pat_brush_teeth, " +
     " pat_bath,  pat_eat,  pat_body_position,  pat_stand_sit,  pat_move_sit,  pat_move_out,  pat_use_toilet,  pat_bed_state,  " +
     "pat_progress_poss,  pat_perform_poss,  pat_alter,  pat_stool_ctrl,  pat_urine_ctrl,  pat_urine_schedule,  pat_bladder_train, " +
     " pat_inter_urethral,  pat_out_catheter,  pat_diaper,  pat_artific_ru,  pat_insert_urethral,  pat_excrete_nothing,  pat_diabetes,  " +
     "pat_diabetes_sure,  pat_empty_blsugar,  pat_aftfood_blsugar,  pat_hba_sure,  pat_hba_score,  pat_hba_date,  pat_high_blood, " +
     " pat_infect_urinary,  pat_disorder_blvessel,  pat_paraparesis,  pat_diplegia,  pat_hemiparalysis,  pat_cerebralpalsy, " +
     " pat_brain_bldisorder,  pat_parkinson,  pat_spine_damaged,  pat_myasthenia,  pat_proto_muscle,  pat_disseminated,  pat_huntington, " +
     " pat_hereditary,  pat_myatrophy,  pat_symptosis,  pat_ophthalmoplegia,  pat_atypical_virus,  pat_ri_syndrome,  pat_aids,  " +
     "pat_disease_nothing,  pat_kwashiorkor,  pat_wasting_disease,  pat_wasting_kwash,  pat_serious_maluntrition,  pat_slight_maluntrition, " +
     " pat_mal_nodevelop,  pat_protin_maluntrition,  pat_nutrition_nothing,  pat_heat,  pat_dehydration,  pat_vomit,  " +
    "pat_internal_hemorrhage,  pat_state_nothing,  pat_slight_ache,  pat_middle_ache,  pat_serious_ache,  pat_in30_fall,  " +
     "pat_over31_fall,  pat_end_illness,  pat_swallow,  pat_weight_sure,  pat_weight,  pat_weight_date,  pat_weight_reduce,  " +
     "pat_intravenous_feeding,  pat_intubation_feeding,  pat_calory,  pat_body_fluid,  pat_first_bedsore,  pat_second_bedsore,  " +
     "pat_third_bedsore,  pat_fourth_bedsore,  pat_first_ulcer,  pat_second_ulcer,  pat_third_ulcer,  pat_fourth_ulcer,  pat_neo_bedsore,  " +
     "pat_date_bedsore,  pat_history_bedsore,  pat_2degree_burn,  pat_open_skinill,  pat_skinill_feet,  pat_skinill_else,  pat_oper_wound,  " +
     "pat_infect_feet,  pat_skin_nothing,  pat_reduce_press,  pat_alter_position,  pat_skin_nutriment,  pat_skin_dressing,  pat_dressing_feet, " +
     " pat_dressing_else,  pat_elseskin_dress,  pat_elseskin_feet,  pat_elseskin_else,  pat_wound_cure,  pat_skintr_nothing,  pat_inject_sum, " +
     " pat_vein_inject,  pat_unrination,  pat_defecation,  pat_nutrition,  pat_oxypathy,  pat_nebulizer,  pat_inhale,  pat_tracheostomy, " +
     " pat_transfusion,  pat_cpr,  pat_cvn,  pat_spcure_nothing,  pat_spcure_date,  pat_file_name ) " +
" SELECT pat_md_institution,  pat_patient_name,  pat_patient_resident,  0,  0,  0,  pat_behos_date,  pat_first_date,  pat_score_div,  " +
"pat_write_date,  pat_before_live,  pat_edu_stan,  pat_blood_press1,  pat_blood_press2,  pat_coma,  pat_delirium,  pat_short_memory, " +
" pat_under_tech,  pat_under_ability,  pat_mind_exp,  pat_delusion,  pat_hallucination,  pat_nervous,  pat_gloom,  pat_anxiety,  " +
"pat_mood,  pat_apathy,  pat_disinhibition,  pat_neurotic,  pat_abnormal_act,  pat_sleep,  pat_appetite,  pat_resist_care,  " +
"pat_hovering,  pat_implement_sure,  pat_implement_score,  pat_implement_date,  pat_dress_ability,  pat_wash_up,  pat_brush_teeth,  " +
"pat_bath,  pat_eat,  pat_body_position,  pat_stand_sit,  pat_move_sit,  pat_move_out,  pat_use_toilet,  pat_bed_state,  " +
"pat_progress_poss,  pat_perform_poss,  pat_alter,  pat_stool_ctrl,  pat_urine_ctrl,  pat_urine_schedule,  pat_bladder_train,  " +
"pat_inter_urethral,  pat_out_catheter,  pat_diaper,  pat_artific_ru,  pat_insert_urethral,  pat_excrete_nothing,  pat_diabetes,  " +
"pat_diabetes_sure,  pat_empty_blsugar,  pat_aftfood_blsugar,  pat_hba_sure,  pat_hba_score,  pat_hba_date,  pat_high_blood, " +
" pat_infect_urinary,  pat_disorder_blvessel,  pat_paraparesis,  pat_diplegia,  pat_hemiparalysis,  pat_cerebralpalsy,  " +
"pat_brain_bldisorder,  pat_parkinson,  pat_spine_damaged,  pat_myasthenia,  pat_proto_muscle,  pat_disseminated,  pat_huntington,  " +
"pat_hereditary,  pat_myatrophy,  pat_symptosis,  pat_ophthalmoplegia,  pat_atypical_virus,  pat_ri_syndrome,  pat_aids,  " +
"pat_disease_nothing,  pat_kwashiorkor,  pat_wasting_disease,  pat_wasting_kwash,  pat_serious_maluntrition,  pat_slight_maluntrition,  " +
"pat_mal_nodevelop,  pat_protin_maluntrition,  pat_nutrition_nothing,  pat_heat,  pat_dehydration,  pat_vomit,  " +
"pat_internal_hemorrhage,  pat_state_nothing,  pat_slight_ache,  pat_middle_ache,  pat_serious_ache,  pat_in30_fall,  " +
"pat_over31_fall,  pat_end_illness,  pat_swallow,  pat_weight_sure,  pat_weight,  pat_weight_date,  pat_weight_reduce,  " +
"pat_intravenous_feeding,  pat_intubation_feeding,  pat_calory,  pat_body_fluid,  pat_first_bedsore,  pat_second_bedsore,  " +
"pat_third_bedsore,  pat_fourth_bedsore,  pat_first_ulcer,  pat_second_ulcer,  pat_third_ulcer,  pat_fourth_ulcer,  pat_neo_bedsore,  " +
"pat_date_bedsore,  pat_history_bedsore,  pat_2degree_burn,  pat_open_skinill,  pat_skinill_feet,  pat_skinill_else,  pat_oper_wound,  " +
"pat_infect_feet,  pat_skin_nothing,  pat_reduce_press,  pat_alter_position,  pat_skin_nutriment,  pat_skin_dressing,  pat_dressing_feet,  " +
"pat_dressing_else,  pat_elseskin_dress,  pat_elseskin_feet,  pat_elseskin_else,  pat_wound_cure,  pat_skintr_nothing,  pat_inject_sum,  " +
"pat_vein_inject,  pat_unrination,  pat_defecation,  pat_nutrition,  pat_oxypathy,  pat_nebulizer,  pat_inhale,  pat_tracheostomy,  " +
"pat_transfusion,  pat_cpr,  pat_cvn,  pat_spcure_nothing,  pat_spcure_date,  pat_file_name  FROM [pat_score_card_" + PatManager.HospitalCode + "] ";

                // Running this as a single INSERT ... SELECT keeps all row copying inside the
                // database engine. No rows pass through the DataTable objects.
                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();


                // Calculation rows are copied column for column, including their existing
                // pat_real_ values. A calculation table created empty just above yields no rows
                // here.
                BackUpCmd1 = "INSERT INTO " +
   "[pat_score_cal_tmp] "
      + "(  pat_md_institution,  pat_patient_name,  pat_patient_resident,  "
      + "pat_real_diabetes,  pat_real_dem,  pat_real_insert,  pat_file_name,  pat_first_date,  pat_score_div,  "
      + "pat_eat,  pat_body_position,  pat_move_sit,  pat_use_toilet,  pat_adl,  "
      + "pat_coma,  pat_internal_hemorrhage,  pat_cvn,  pat_cpr,  pat_cerebralpalsy,  pat_spine_damaged,  "
      + "pat_hemiparalysis,  pat_parkinson,  pat_myasthenia,  pat_aids,  pat_disseminated,  "
      + "pat_diplegia,  pat_second_skin,  pat_third_skin,  pat_heat,  pat_2degree_burn,  "
      + "pat_serious_ache,  pat_intublve,  pat_inhale,  pat_tracheostomy,  pat_diabete_dress,  "
      + "pat_transfusion,  pat_oxypathy,  pat_10under_adl,  pat_cerebral2,  pat_spine_damaged2,  "
      + "pat_hemiparalysis2,  pat_parkinson2,  pat_myasthenia2,  pat_aids2,  pat_second_skin2,  "
      + "pat_diabetes_inject,  pat_sm_ache,  pat_vein_inject,  pat_nebulizer,  pat_open_skin,  "
      + "pat_ru_manage,  pat_excertion,  pat_problem_behavior,  pat_implement,  pat_md_silgh,  "
      + "pat_md_score "
    + ") SELECT pat_md_institution,  pat_patient_name,  pat_patient_resident,  pat_real_diabetes,  "
      + "pat_real_dem,  pat_real_insert,  pat_file_name,  pat_first_date,  pat_score_div,  "
      + "pat_eat,  pat_body_position,  pat_move_sit,  pat_use_toilet,  pat_adl,  pat_coma,  pat_internal_hemorrhage,  "
      + "pat_cvn,  pat_cpr,  pat_cerebralpalsy,  pat_spine_damaged,  pat_hemiparalysis,  pat_parkinson,  pat_myasthenia,  pat_aids,  "
      + "pat_disseminated,  pat_diplegia,  pat_second_skin,  pat_third_skin,  pat_heat,  pat_2degree_burn,  pat_serious_ache,  "
      + "pat_intublve,  pat_inhale,  pat_tracheostomy,  pat_diabete_dress,  pat_transfusion,  pat_oxypathy,  pat_10under_adl,  pat_cerebral2,  "
      + "pat_spine_damaged2,  pat_hemiparalysis2,  pat_parkinson2,  pat_myasthenia2,  pat_aids2,  pat_second_skin2,  pat_diabetes_inject,  "
      + "pat_sm_ache,  pat_vein_inject,  pat_nebulizer,  pat_open_skin,  pat_ru_manage,  pat_excertion,  pat_problem_behavior,  pat_implement,  "
      + "pat_md_silgh,  pat_md_score  FROM [pat_score_cal_" + PatManager.HospitalCode + "] ";

                // If this copy fails, the card staging table is already filled but no original has
                // been dropped yet.
                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                // The st table for this hospital code must exist. Unlike the calculation table, it
                // has no fallback, so a missing st table makes this insert throw with the staging
                // tables already created.
                BackUpCmd1 = "INSERT INTO [st_tmp] (  st_institution,  st_year_month,  st_aver_patient,  st_aver_doctor,  " +
                "st_aver_nurse,  st_aver_nursing,  st_aver_pt,  st_pharmacist_workday,  st_rt_workday,  " +
                "st_mt_workday,  st_sw_workday,  st_mrt_workday ) " +
                "SELECT st_institution,  st_year_month,  st_aver_patient,  st_aver_doctor,  st_aver_nurse,  st_aver_nursing,  st_aver_pt, " +
                " st_pharmacist_workday,  st_rt_workday,  st_mt_workday,  st_sw_workday,  st_mrt_workday  FROM [st_" + PatManager.HospitalCode + "] ";


                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();



                // The originals are dropped only after all three copies into staging have
                // finished. The drop must come before the CREATE steps, because they reuse the
                // same names.
                string dropCmd = "DROP TABLE [pat_score_card_" + PatManager.HospitalCode + "] ";

                annexCmd = new OleDbCommand(dropCmd, conn);


                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();


                dropCmd = "DROP TABLE [pat_score_cal_" + PatManager.HospitalCode + "] ";

                annexCmd = new OleDbCommand(dropCmd, conn);


                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                dropCmd = "DROP TABLE [st_" + PatManager.HospitalCode + "] ";

                annexCmd = new OleDbCommand(dropCmd, conn);


                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();




                // The originals are recreated from the same definitions as their staging tables.
                // The card table now has the new layout, which is what makes the next call take
                // the false path.
                annexCmd = new OleDbCommand(create4 + argument1, conn);
                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();


                annexCmd1 = new OleDbCommand(create5 + backupArg, conn);
                conn.Open();
                annexCmd1.ExecuteNonQuery();
                conn.Close();

                annexCmd3 = new OleDbCommand(create6 + backupArg1, conn);
                conn.Open();
                annexCmd3.ExecuteNonQuery();
                conn.Close();




                // SELECT * maps columns by position rather than by name. This is correct only
                // because the final and staging tables were built from the same definition string.
                BackUpCmd1 = "INSERT INTO [pat_score_card_" + PatManager.HospitalCode + "] SELECT * FROM [pat_score_card_tmp] ";

                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                // Calculation rows go back in the same positional way. Both tables were created
                // from backupArg.
                BackUpCmd1 = "INSERT INTO [pat_score_cal_" + PatManager.HospitalCode + "] SELECT * FROM [pat_score_cal_tmp] ";

                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                // The st rows return through the same positional copy, based on backupArg1.
                BackUpCmd1 = "INSERT INTO [st_" + PatManager.HospitalCode + "] SELECT * FROM [st_tmp] ";

                annexCmd = new OleDbCommand(BackUpCmd1, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();


                // The staging tables are dropped so that a later migration, for example under
                // another hospital code, can create them again under the same names.
                dropCmd = "DROP TABLE [pat_score_card_tmp] ";

                annexCmd = new OleDbCommand(dropCmd, conn);


                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();


                dropCmd = "DROP TABLE [pat_score_cal_tmp] ";

                annexCmd = new OleDbCommand(dropCmd, conn);


                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();

                dropCmd = "DROP TABLE [st_tmp] ";

                annexCmd = new OleDbCommand(dropCmd, conn);

                conn.Open();
                annexCmd.ExecuteNonQuery();
                conn.Close();
                // After the last command the connection is closed again and the reference cleared.
                // Nothing from this method stays open.
                annexCmd.Dispose();
                conn.Close();
                conn = null;

                // True tells the caller that the backup, the table rebuild and the row copy-back
                // have all finished.
                return true;
            }
            // The card table already has pat_real_diabetes, so no backup is taken and no table is
            // changed.
            return false;
        }


        /// <summary>
        /// Returns true when the file name part of _fileName matches the fixed layout, and fills
        /// the ref parameters from fixed character positions. On a false result every ref parameter
        /// keeps the value the caller passed in.
        /// </summary>
        public bool CheckSamFile(string _fileName, ref string _pat_fileName, ref string _hospitalcode, ref string _yearmonth, ref int _Version)
        {
            bool b = false;

            // Takes the text after the last backslash. When there is none, LastIndexOf gives -1
            // and the whole string is used. A null _fileName throws a NullReferenceException here.
            string strFileName = _fileName.Substring(_fileName.LastIndexOf(@"\") + 1, _fileName.Length - _fileName.LastIndexOf(@"\") - 1);

            // Only names of exactly 19 characters are examined. Any other length returns false
            // without further checks.
            if (strFileName.Length == 19)
            {
                // Position 16 must be 'L' in either case. The characters at positions 8 and 15 act
                // as separators but are never checked.
                if (strFileName.Substring(16, 1).ToUpper() == "L")
                {
                    // For a name shaped like "HHHHHHHH_YYYYMM_L03", the code is characters 0 to 7
                    // ("HHHHHHHH"), the year-month is characters 9 to 14 ("YYYYMM") and the
                    // version is characters 17 to 18, parsed as 3.
                    _hospitalcode = strFileName.Substring(0, 8);
                    _yearmonth = strFileName.Substring(9, 6);
                    // Convert.ToInt32 throws a FormatException when the last two characters are
                    // not a number. The method then ends with that exception, after _hospitalcode
                    // and _yearmonth have already been assigned.
                    _Version = Convert.ToInt32(strFileName.Substring(17, 2));
                    // The stored file name is the bare name without its folder path.
                    _pat_fileName = strFileName;
                    b = true;
                }

            }
            // The result is true only when the length and 'L' checks passed and the version
            // parsed.
            return b;


        }
    }
}
