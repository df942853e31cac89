namespace DradaRel
{
    /// <summary>
    /// Display texts for the pressure-ulcer improvement indicator (ScoreManager's PE7).
    /// </summary>
    public class PEClass_ImpBed
    {
        public string Title = "욕창 개선 환자분율";
        public string PENumeratorText = "전월에 비해 욕창이 개선된 환자";
        public string PEDenominatorText = "전월 평가에서 욕창이 있는 환자";
        public string PENonNumeratorText = "욕창이 개선되지 않은 환자";
        public string PEExceptionText1 = "전월 평가에서 욕창이 없는 환자";
        public string PEExceptionText2 = "개선과 악화가 모두 있는 환자";
    }
}
