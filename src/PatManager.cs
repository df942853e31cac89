/*
 * Holds the hospital name and code as static fields set through two setters. The detail form reads
 * HospitalName for export titles and file names.
 */
using System.Windows.Forms;

namespace DradaRel
{
    class PatManager
    {
        #region 변수저장

        //적합성평가관련 자료 
        public static string HospitalName;
        public static string HospitalCode;


        #endregion

        public static void SetHospitalCode(string _code)
        {
            HospitalCode = _code;
        }

        public static void SetHospitalName(string _name)
        {
            HospitalName = _name;
        }

        public static void LoadInformation()
        {
            LoadHosInformation();
        }

        public static void LoadHosInformation()
        {
        }

    
    }    
}
