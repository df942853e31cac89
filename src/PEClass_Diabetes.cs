/*
 * Holds fixed display text for a diabetes HbA1c quality measure: its title, popup page path, and
 * numerator, denominator and exclusion descriptions.
 */
namespace DradaRel
{
    public class PEClass_Diabetes
    {
        public string Title = "당뇨환자중 HbA1c 검사결과 적정범위(4이상~8미만)환자분율 ";
        public string PEPopupAddress = @"\ProprietyEstimate_popup03.html";
        public string PENumeratorText = "최근3개월 이내 HbA1c검사결과가 적정범위(4이상~8미만)인 환자";
        public string PEDenominatorText = "당뇨가 있는 환자";
        public string PEExceptionText = "평가구분이 입원";
        public string PEDenominatorDetText = "분자미해당환자";
        /// <summary>
        /// Left empty, so this measure has no exclusion detail text.
        /// </summary>
        public string PEExceptionDetText = "";      
        

    }

}
