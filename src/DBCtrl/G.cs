namespace DradaRel.DBCtrl
{
    /// <summary>
    /// SAM 항목의 코드값. The detail lists switch on these with (int), so each value is the code
    /// that the label helpers of MDData.ChecksUrineLabels give the same name: GetScoreDiv for
    /// Scope, BodFunction for OptionSAM.점수, GetExcrete for OptionSAM.조절기능.점수, and Ox ("1" ○,
    /// "0" X) for the yes/no items (혼수, 마비, 손상, 유치도뇨관삽입).
    /// </summary>
    public static class G
    {
        // 평가구분
        public enum Scope
        {
            입원평가 = 1,
            계속입원평가 = 2,
            이전환자평가표적용 = 3
        }

        public static class REHA
        {
            // 혼수상태[33]
            public enum 혼수
            {
                아님 = 0,
                혼수 = 1
            }

            public static class OptionSAM
            {
                // 신체기능(ADL) 점수. 8 is 행위발생안함, not 5.
                public enum 점수
                {
                    완전자립 = 0,
                    감독필요 = 1,
                    약간의도움 = 2,
                    상당한도움 = 3,
                    전적인도움 = 4,
                    행위발생안함 = 8
                }

                // 대변/소변조절
                public static class 조절기능
                {
                    public enum 점수
                    {
                        조절할수있음 = 0,
                        가끔실금함 = 1,
                        자주실금함 = 2,
                        조절못함 = 3
                    }
                }
            }

            public static class Pain
            {
                // 사지마비[97], 하지마비[96], 척수손상[102]
                public static class 마비
                {
                    public enum 사지
                    {
                        아님 = 0,
                        마비 = 1
                    }

                    public enum 하지
                    {
                        아님 = 0,
                        마비 = 1
                    }

                    public enum 손상
                    {
                        아님 = 0,
                        손상 = 1
                    }
                }
            }

            // 유치도뇨관삽입[81]
            public static class UCO
            {
                public enum 점수
                {
                    안함 = 0,
                    삽입 = 1
                }
            }
        }
    }
}
