/*
 * Holds fixed display text for one rate indicator, new pressure ulcers among low-risk patients, as
 * public string fields.
 */
namespace DradaRel
{
    public class PEClass_NewLow
    {
        public string Title = "욕창이 새로 생긴 환자분율(저위험군)";
        public string PEPopupAddress = @"\ProprietyEstimate_popup13.html";
        public string PENumeratorText = "해당월에 욕창이 새로 생긴 환자(전월엔 욕창이 없음)";
        /// <summary>
        /// The denominator requires assessments in both the prior and current month.
        /// </summary>
        public string PEDenominatorText = "전월 평가 및 해당월 평가를 모두 실시한 환자 중 전월과 해당월 모두 저위험군에 해당하는 환자";
        public string PEExceptionText = "";
        public string PENumeratorDetText = "저위험군 욕창이 새로 생긴 환자 보기";
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
