/*
 * Holds fixed Korean display text for one estimate and a relative popup page path. The exception
 * text and two of the detail texts are empty strings, so only the numerator detail text is filled.
 */
namespace DradaRel
{
    public class PEClass_WorseHigh
    {
        public string Title = "욕창이 악화된 환자분율 (고위험군)";
        public string PEPopupAddress = @"\ProprietyEstimate_popup14.html";
        public string PENumeratorText = "전월 평가에 비해 해당월 평가에서 욕창이 악화된 환자";
        public string PEDenominatorText = "전월평가 및 해당월 평가를 모두 실시한 환자 중 고위험군에 해당하는 환자";
        public string PEExceptionText = "";
        public string PENumeratorDetText = "욕창이 악화된 환자 보기";
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
