/*
 * Holds fixed Korean display text for one indicator, with no logic: its title, popup page path,
 * numerator and denominator labels, and numbered exclusion criteria.
 */
namespace DradaRel
{
    public class PEClass_DemWorse
    {
        public string Title = "일상생활수행능력 감퇴환자분율(치매군)";
        public string PEPopupAddress = "\\ProprietyEstimate_popup18.html";

        public string PENumeratorText = "전월비교 감퇴 환자";
        public string PEDenominatorText = "전월 및 해당월 평가를 모두 실시한 환자 중 치매환자";

        /// <summary>
        /// Left empty; the two numbered fields below hold the exclusion criteria.
        /// </summary>
        public string PEExceptionText = "";
        public string PEExceptionText1 = "1. 전월평가에서 8가지이상 ADL값이 모두 전적인 도움이거나 행위발생안함 환자";
        public string PEExceptionText2 = "2. 개선과 감퇴 모두 발생한 환자";

        public string PENumeratorDetText = "일상생활수행능력 감퇴 환자 보기";
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
