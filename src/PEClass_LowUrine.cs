/*
 * Holds the fixed display texts for one evaluation indicator: its title, the relative path of its
 * criteria page, and its numerator, denominator and exception descriptions.
 */
using Microsoft.Office.Interop.Excel;
using _Excel = Microsoft.Office.Interop.Excel;


namespace DradaRel
{
   //3-2. 저위험군 요실금 환자분율
    public class PEClass_LowUrine
    {
        public string Title = "저위험군 요실금 환자분율";
        public string PEPopupAddress = @"\ProprietyEstimate_popup05.html";             // 적정성평가결과 기준 페이지

        public string PENumeratorText = "요실금(2 : 자주 실금, 3 : 조절 못함) 이 있는 환자";
        public string PEDenominatorText = "해당 월 고위험군을 제외한 환자";
        public string PEExceptionText = "다음 중 하나 이상에 해당하는 경우";
        public string PEExceptionInfoText = "1. 입원시 평가인 경우\r\n2. 혼수상태인 경우(ADL 10개 항목이 모두 '전적인 도움' 혹은 '행위발생안함'인 경우에 한함)\r\n3. 유치도뇨관을 사용하고 있는 경우\r\n4. 요루를 적용하고 있는 경우";
        public string PENumeratorDetText = "저위험군 요실금 환자 보기";
        /// <summary>
        /// Left empty, unlike the numerator detail text.
        /// </summary>
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
