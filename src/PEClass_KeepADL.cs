/*
 * Holds fixed Korean display texts for two ADL indicators, maintained and improved, as public
 * mutable string fields with initializers. Neither class has methods, so every new instance starts
 * with these values.
 */
using System.Windows.Forms;

namespace DradaRel
{
    public class PEClass_KeepADL
    {
        public string Title = "일상생활수행능력[ADL]유지 환자분율";

        /// <summary>
        /// PEClass_ImpADL holds its own copy of this popup path, so changing one does not change
        /// the other.
        /// </summary>
        public string PEPopupAddress = @"\ProprietyEstimate_popup19.html";
        public string PENumeratorText = "해당 월 일상생활수행능력이 전월 비교 유지된 환자";
        public string PEDenominatorText = "해당 월 평가와 전월 평가를 모두 받은 환자";
        public string PEExceptionText1 = "전월 평가에서 10가지 ADL의 값이 모두 '완전자립'인 경우";
        public string PEExceptionText2 = "전월과 당월 평가에서 모두 '의료최고도' 로 분류되는 환자";
    }

    /// <summary>
    /// Differs from PEClass_KeepADL only in Title and numerator text.
    /// </summary>
    public class PEClass_ImpADL
    {
        public string Title = "일상생활수행능력[ADL]개선 환자분율";

        public string PEPopupAddress = @"\ProprietyEstimate_popup19.html";
        public string PENumeratorText = "해당 월 일상생활수행능력이 전월보다 개선된 환자";
        public string PEDenominatorText = "해당 월 평가와 전월 평가를 모두 받은 환자";
        public string PEExceptionText1 = "전월 평가에서 10가지 ADL의 값이 모두 '완전자립'인 경우";
        public string PEExceptionText2 = "전월과 당월 평가에서 모두 '의료최고도' 로 분류되는 환자";
    }
}
