namespace DradaRel
{
    /// <summary>
    /// Display text for the improved pressure-ulcer indicator, high-risk group.
    /// </summary>
    public class PEClass_BetterHigh
    {
        public string Title = "욕창이 개선된 환자분율(고위험군)";
        public string PENumeratorText = "전월 평가에 비해 해당월 평가에서 욕창이 개선된 환자";
        public string PEDenominatorText = "전월평가 및 해당월 평가를 모두 실시한 환자 중 전월 평가에서 욕창이 있는 고위험군 환자";
        public string PENumeratorTextDetail = "욕창이 개선된 환자 보기";
    }
}
