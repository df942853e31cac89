/*
 * Builds static lookup tables: five patient score groups, each with a display color and its
 * detailed condition names, and ten assessment items keyed "PE0" to "PE9", each with a two-line
 * title and a local HTML popup path. SetScoreManager runs the three builders in order.
 * SetScoreClass iterates listScore, so SetlistScore must fill it first. The tables are only ever
 * added to, so a second call would repeat the list entries, and Dictionary.Add would throw on keys
 * that already exist.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DradaRel
{
    class ScoreManager
    {
        #region 변수 저장

        //환자환산점수 항목분류 저장변수
        public static Dictionary<string, GalnetraScoreClass> dicScore = new Dictionary<string, GalnetraScoreClass>();
        /// <summary>
        /// The order of this list decides the order in which dicScore is filled.
        /// </summary>
        public static List<string> listScore = new List<string>();

        //적정성평가 항목분류 저장변수
        public static Dictionary<string, ProprietyEstimateClass> dicProprietyEstimate = new Dictionary<string, ProprietyEstimateClass>();

        #endregion

        public static void SetScoreManager()
        {
            SetlistScore();
            SetScoreClass();
            SetPEClass();
        }

        //점수 이름을 리스트에 저장
        public static void SetlistScore()
        {
            // Each name must match a branch in SetScoreClass for its group to get a color and
            // conditions.
            listScore.Add("의료최고도");
            listScore.Add("의료고도");
            listScore.Add("의료중도");
            listScore.Add("의료경도");
            listScore.Add("선택입원군");
        }

        public static void SetScoreClass()
        {
            foreach (string i in listScore)
            {
                GalnetraScoreClass item = new GalnetraScoreClass();
                item.ScoreName = i;

                // Each group gets exactly one name and one HTML color string. The condition lists
                // differ in length, and 선택입원군 gets none.
                if (i == "의료최고도")
                {
                    item.listScoreName.Add("의료최고도");
                    item.listScoreColor.Add("#A52A2A");

                    item.listClassOfDet.Add("혼수");                    
                    item.listClassOfDet.Add("중심정맥영양");
                    item.listClassOfDet.Add("인공호흡기");
                }
                else if (i == "의료고도")
                {
                    item.listScoreName.Add("의료고도");
                    item.listScoreColor.Add("#8B5927");

                    item.listClassOfDet.Add("뇌성마비");
                    item.listClassOfDet.Add("척수손상");
                    item.listClassOfDet.Add("사지마비");
                    item.listClassOfDet.Add("편마비");
                    item.listClassOfDet.Add("파킨슨");
                    item.listClassOfDet.Add("신경성질환");
                    item.listClassOfDet.Add("후천성면역결핍증");
                    item.listClassOfDet.Add("다발경화증");
                    item.listClassOfDet.Add("3,4단계피부궤양");
                    item.listClassOfDet.Add("발열");
                    item.listClassOfDet.Add("2도이상화상");
                    item.listClassOfDet.Add("격렬한 통증");
                    item.listClassOfDet.Add("경관영양");
                    item.listClassOfDet.Add("기관절개");
                    item.listClassOfDet.Add("당뇨드레싱");
                    item.listClassOfDet.Add("산소요법");

                    item.listClassOfDet.Add("최고도/ADL10이하");
                }
                else if (i == "의료중도")
                {
                    item.listScoreName.Add("의료중도");
                    item.listScoreColor.Add("#FFB432");

                    item.listClassOfDet.Add("뇌성마비");
                    item.listClassOfDet.Add("척수손상");
                    item.listClassOfDet.Add("사지마비");
                    item.listClassOfDet.Add("편마비");
                    item.listClassOfDet.Add("파킨슨");
                    item.listClassOfDet.Add("신경성질환");
                    item.listClassOfDet.Add("후천성면역결핍증");
                    item.listClassOfDet.Add("다발성경화증");
                    item.listClassOfDet.Add("2단계피부궤양");
                    item.listClassOfDet.Add("당뇨매일주사");
                    item.listClassOfDet.Add("중등도 통증");
                    item.listClassOfDet.Add("정맥주사");
                    item.listClassOfDet.Add("네블라이저");
                    item.listClassOfDet.Add("수술창/개방창 치료");
                    item.listClassOfDet.Add("위루,요루,장루");
                    item.listClassOfDet.Add("배뇨훈련");
                    item.listClassOfDet.Add("중도문제행동");
                }
                else if (i == "의료경도")
                {
                    item.listScoreName.Add("의료경도");
                    item.listScoreColor.Add("#FFB399");

                    item.listClassOfDet.Add("경도문제행동");
                    item.listClassOfDet.Add("루관리");
                    item.listClassOfDet.Add("전문재활");
                }
                else if (i == "선택입원군")
                {
                    item.listScoreName.Add("선택입원군");
                    item.listScoreColor.Add("#ebf7fc");
                }

                // The item is added even when no branch matched, with only ScoreName set.
                dicScore.Add(i, item);
            }
        }

        /// <summary>
        ///  적정성 평가 화살표 부분의 사용자 페이지를 위한 링크
        /// </summary>
        public static void SetPEClass()
        {
            // The popup files sit in a ProprietyEstimatePopup folder next to the executable.
            string LocalFullPath = Application.StartupPath + @"\ProprietyEstimatePopup";
            string item = "PE";
            
            // The loop index serves as both the key suffix and the switch selector, so i = 6 gives
            // key "PE6" and popup07.html.
            for (int i = 0; i < 10; i++)
            {
                string Title            = null;
                string PopupFileAddress = null;
                ProprietyEstimateClass DicItem = new ProprietyEstimateClass();

                switch (i)
                {
                    case 0:
                        // The "\r\n" splits each title over two lines.
                        Title =              "유치도뇨관이 있는\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup01.html";
                        break;

                    case 1:
                        Title =              "치매 환자 중 MMSE검사와\r\n치매척도검사 실시 환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup02.html";
                        break;

                    case 2:
                        Title =              "당뇨병 환자 중 HbA1c\r\n검사결과 적정범위 환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup03.html";
                        break;

                    case 3:
                        Title =              "장기입원(181일 이상)\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup04.html";
                        break;

                    case 4:
                        Title =              "지역사회\r\n복귀율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup05.html";
                        break;

                    case 5:
                        Title =              "전월 비교 5%이상\r\n체중감소 환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup06.html";
                        break;

                    case 6:
                        Title =              "욕창이 새로 생긴\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup07.html";
                        break;

                    case 7:
                        Title =              "욕창 개선\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup08.html";
                        break;

                    case 8:
                        Title =              "중등도 이상 통증 개선\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup09.html";
                        break;

                    case 9:
                        Title =              "일상생활수행능력(ADL) 개선\r\n환자분율";
                        PopupFileAddress =   @"\ProprietyEstimate_popup10.html";
                        break;
                }

                // For i = 0 the stored path is StartupPath +
                // "\ProprietyEstimatePopup\ProprietyEstimate_popup01.html", under key "PE0".
                DicItem.AddClass(Title, LocalFullPath + PopupFileAddress);
                dicProprietyEstimate.Add(item + i.ToString(), DicItem);
            }
        }
    }

    #region 항목분류 class

    /// <summary>
    /// Holds one score group. SetScoreClass puts exactly one entry in listScoreName and in
    /// listScoreColor, and fills listClassOfDet with the group's conditions.
    /// </summary>
    public class GalnetraScoreClass
    {
        //필요한 자료
        public string ScoreName;
        public List<string> listScoreName = new List<string>();
        public List<string> listClassOfDet = new List<string>();
        public List<string> listScoreColor = new List<string>();

    }

    /// <summary>
    /// Holds the title and popup path for one assessment item, both set through AddClass.
    /// </summary>
    public class ProprietyEstimateClass
    {
        public string Title;
        public string PEPopupAddress;

        /// <summary>
        /// Overwrites both fields with the given values as they are.
        /// </summary>
        public void AddClass(string ClassTitle, string ClassPopupAddress)
        {
            this.Title = ClassTitle;
            this.PEPopupAddress = ClassPopupAddress;
        }

    }

    #endregion
}
