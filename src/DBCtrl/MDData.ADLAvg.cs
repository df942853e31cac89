/*
 * Sums and averages ten per-item scores for one survey month from the SAM table. SetADLAvg filters
 * tb_SAMData's shared default view by a year-month text slice, adds up each visible row's scores
 * under the rule noted in the loop, and returns a new table with a total row and an average row.
 * The table and fieldDB must be filled before the call, and the filter stays on the view
 * afterwards.
 */
using System;


using System.Windows.Forms;

using System.Data;

using Microsoft.VisualBasic;









namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /// <summary>
        /// Built from the executable's startup folder and ending in a backslash, so a file name can
        /// follow it directly.
        /// </summary>
        public string DBFilePath = Application.StartupPath + "\\Data\\";
        public string DBFileName = "GalnetraData.mdb";


        public string strTableName_SAM_DB = "pat_score_card";//SAM ACCESS DB TABLE NAME

        /// <summary>
        /// SetADLAvg reads this only through its DefaultView and by column position, so its column
        /// order matters.
        /// </summary>
        public DataTable tb_SAMData = new DataTable();//SAM DATA
        public string strTableName_PatientScoreCal = "pat_score_cal";//PatientScoreCal ACCESS DB TABLE NAME
        public DataTable tb_PatientScoreCal = new DataTable();//PatientScoreCal DATA
        public string strTableName_ST = "st";//ST ACCESS DB TABLE NAME
        public DataTable tb_ST = new DataTable();//ST DATA


        

        /// <summary>
        /// Supplies the name of the column used in the month filter, through entry 215 of
        /// listInfoField_SAM.
        /// </summary>
        public ClassField fieldDB = new ClassField();//환자 정보구조체 변수


        utilCSV csv = new utilCSV();
        private bool IsLoadedSAMDB = false;
        public bool m_ISCheckAR_Dem = false;//AR경도는 분류군이 다른 경우를 특별히 고려한다
        public bool m_이전환자평가표적용경우전달비교에서제외할것인지 = false;//300m환자가 360m이동한경우?200m환자가 320m이동한경우?
        
        public int m_AR관련추가갯수=5;//의식수준 장애,잠애, 부동, AR경도(새로생김)
        public int m_분류군갯수=5;
        public int m_등급결정항목갯수 = 40;
        public int m_항목갯수 = 57;


        /// <summary>
        /// Returns an 11-column table made of a label column and one column per item, with row 0
        /// holding sums and row 1 holding averages rounded to two places.
        /// </summary>
        public System.Data.DataTable SetADLAvg(string _year, string _month)
        {
            int iCnt = 0;
            int i=0,aa=0,ass=0,by=0,cd=0,dt=0,ef=0,gh=0,hi=0,it=0;
            string[] Column = { " ", "옷벗고입기", "세수하기", "양치질하기", "목욕하기", "식사하기", "체위변경하기", "일어나앉기", "옮겨앉기", "방밖으로나오기", "화장실사용하기" };  
            System.Data.DataTable Resultdt=new System.Data.DataTable();
            // DataColumn expressions count Substring from 1, so characters 10 through 15 of that
            // field are compared with a four-digit year joined to a two-digit month. Setting
            // RowFilter on DefaultView changes what every other reader of that view sees.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + _year + _month + "'";
            //C컬럼: 지표조사년월

            Resultdt.Columns.Add(Column[0]);
            // Columns added by name alone are string-typed, so the sums and averages below are
            // stored as text.
            Resultdt.Columns.Add(Column[1]);
            Resultdt.Columns.Add(Column[2]);
            Resultdt.Columns.Add(Column[3]);
            Resultdt.Columns.Add(Column[4]);
            Resultdt.Columns.Add(Column[5]);
            Resultdt.Columns.Add(Column[6]);
            Resultdt.Columns.Add(Column[7]);
            Resultdt.Columns.Add(Column[8]);
            Resultdt.Columns.Add(Column[9]);
            Resultdt.Columns.Add(Column[10]);

            
            for (int item = 0; item < tb_SAMData.DefaultView.Count; item++)
            {
                 // Each item's code counts as code + 1, and 8 (did not occur) as 5, as in ClassField.
                 int v;
                 // Columns 62 to 71 are read by position, in the same order as Column[1] to
                 // Column[10]. A value that is not an integer string makes Convert.ToInt32 throw,
                 // which ends the whole call.
                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][62].ToString());
                if (v == 8)
                    i += 5;
                else
                    i += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][63].ToString());
                if (v == 8)
                    aa += 5;
                else
                    aa += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][64].ToString());
                if (v == 8)
                    ass += 5;
                else
                    ass += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][65].ToString());
                if (v == 8)
                    by += 5;
                else
                    by += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][66].ToString());
                if (v == 8)
                    cd += 5;
                else
                    cd += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][67].ToString());
                if (v == 8)
                    dt += 5;
                else
                    dt += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][68].ToString());
                if (v == 8)
                    ef += 5;
                else
                    ef += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][69].ToString());
                if (v == 8)
                    gh += 5;
                else
                    gh += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][70].ToString());
                if (v == 8)
                    hi += 5;
                else
                    hi += v + 1;

                 v = Convert.ToInt32(tb_SAMData.DefaultView[item][71].ToString());
                if (v == 8)
                    it += 5;
                else
                    it += v + 1;
               // This count of filtered rows is the divisor for every average.
               iCnt++;
            }

            DataRow dr = Resultdt.NewRow();
            dr[Column[0]] = "합계";
            dr[Column[1]] = i;
            dr[Column[2]] = aa;
            dr[Column[3]] = ass;
            dr[Column[4]] = by;
            dr[Column[5]] = cd;
            dr[Column[6]] = dt;
            dr[Column[7]] = ef;
            dr[Column[8]] = gh;
            dr[Column[9]] = hi;
            dr[Column[10]] = it;
            Resultdt.Rows.Add(dr);

            dr = Resultdt.NewRow();
            dr[Column[0]] = "평균";
            // For example, codes 0, 2 and 8 over three rows give 1 + 3 + 5 = 9, so the average is
            // 3. With no matching rows iCnt is 0, the double division gives NaN, and Math.Round
            // returns NaN unchanged.
            dr[Column[1]] = Math.Round((double)i/(double)iCnt,2);
            dr[Column[2]] = Math.Round((double)aa/(double)iCnt,2);
            dr[Column[3]] = Math.Round((double)ass/(double)iCnt,2);
            dr[Column[4]] = Math.Round((double)by/(double)iCnt,2);
            dr[Column[5]] = Math.Round((double)cd/(double)iCnt,2);
            dr[Column[6]] = Math.Round((double)dt/(double)iCnt,2);
            dr[Column[7]] = Math.Round((double)ef/(double)iCnt,2);
            dr[Column[8]] = Math.Round((double)gh/(double)iCnt,2);
            dr[Column[9]] = Math.Round((double)hi/(double)iCnt,2);
            dr[Column[10]] = Math.Round((double)it/(double)iCnt,2);
            Resultdt.Rows.Add(dr);
            return Resultdt;
        }



    }
}
