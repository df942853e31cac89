/*
 * Holds fixed display text for one rate indicator: title, popup page path, and numerator,
 * denominator and exclusion labels, all as public mutable string fields.
 */
namespace DradaRel
{
    public class PEClass_HighUre
    {
        public string Title = "유치도뇨관이 있는 환자분율(고위험군)";
        public string PEPopupAddress = @"\ProprietyEstimate_popup03.html";
        public string PENumeratorText = "유치도뇨관 삽입환자";
        public string PEDenominatorText = "해당 월 고위험군 환자";
        public string PEExceptionText = "평가구분이 입원";
        /// <summary>
        /// Four numbered criteria spell out which patients count as high risk in the denominator.
        /// </summary>
        public string PEDenominatorText1 = "1. 변실금 항목이 조절 못함인 경우";
        public string PEDenominatorText2 = "2. 3단계 이상의 욕창이 있는 경우";
        public string PEDenominatorText3 = "3. 혼수이면서 일상생활수행능력의 모든 항목이 전적인 도움 이상인 경우";
        public string PEDenominatorText4 = "4. 사지마비, 하지마비, 척수손상인 경우";
        public string PENumeratorDetText = "유치도뇨관 삽입환자 보기";
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
