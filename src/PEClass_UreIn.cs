/*
 * Holds fixed display texts for one indicator: its title, popup page path, numerator, denominator
 * and exclusion captions, and detail-link captions.
 */
namespace DradaRel
{
    public class PEClass_UreIn
    {
        public string Title = "유치도뇨관이 있는 환자분율";

        public string PEPopupAddress = @"\ProprietyEstimate_popup02.html";

        public string PENumeratorText = "유치도뇨관이 있는 환자";
        public string PEDenominatorText = "해당 월 평가를 받은 환자";
        public string PEExceptionText = "평가구분이 입원";

        public string PENumeratorDetText = "유치도뇨관 삽입환자 보기";
        public string PEDenominatorDetText = "";
        public string PEExceptionDetText = "";
    }
}
