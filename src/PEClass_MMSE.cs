namespace DradaRel
{
    /// <summary>
    /// Display texts for the dementia MMSE indicator (ScoreManager's PE1).
    /// </summary>
    public class PEClass_MMSE
    {
        public string Title = "치매 환자 중 MMSE검사와 치매척도검사 실시 환자분율";
        public string PENumeratorText = "MMSE검사와 치매척도검사(CDR 또는 GDS)를 실시한 환자";
        public string PEDenominatorText = "해당 월 평가를 받은 치매환자";
        public string PEExceptionText = "검사 미실시 환자";
        public string PENumeratorDetText = "MMSE검사 실시 환자 보기";
    }
}
