/*
 * Holds fixed Korean display text for one estimate: a title, numerator and denominator text, and
 * two exception labels.
 */
namespace DradaRel
{
    public class PEClass_WeightReduce
    {
        public string Title = "전월 비교 5%이상 체중감소 환자분율";
        public string PENumeratorText = "전월 비교 5%이상 체중감소가 있는 환자";
        public string PEDenominatorText = "전월 및 해당월 평가를 모두 실시한 환자 중 체중결과 있는 환자";
        public string PEExceptionText1 = "말기질환";
        public string PEExceptionText2 = "비만";
    }
}
