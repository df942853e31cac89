/*
 * Holds fixed Korean display text for one estimate: a title, numerator and denominator text, and
 * an exception label with its detail text.
 */
namespace DradaRel
{
    public class PEClass_Urine
    {
        public string Title = "요실금환자중 배뇨훈련을 받고있는 환자분율";
        public string PENumeratorText = "배뇨훈련을 받고 있는 환자";
        public string PEDenominatorText = "해당 월 평가를 받은 환자 중 요실금이 있는 환자";
        public string PEExceptionText1 = "배뇨훈련을 받지 않는 환자";
        public string PEExceptionText1Detail = "배뇨훈련을 받지 않는 환자 상세";
    }
}
