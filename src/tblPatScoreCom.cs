namespace DradaRel
{
    /// <summary>
    /// One row of the 월별환자분류구성 report: a score (and its detail) in one month with its count
    /// and percent, stored as text exactly as given.
    /// </summary>
    public class tblPatScoreCom
    {
        private string mScoreName;
        private string mDetailName;
        private string mMonth;
        private string mClickCount;
        private string mPercent;

        public tblPatScoreCom(string scoreName, string detailName, string month, string clickCount, string percent)
        {
            mScoreName = scoreName;
            mDetailName = detailName;
            mMonth = month;
            mClickCount = clickCount;
            mPercent = percent;
        }

        public string ScoreName
        {
            set { mScoreName = value; }
            get { return mScoreName; }
        }
        public string DetailName
        {
            set { mDetailName = value; }
            get { return mDetailName; }
        }
        public string Month
        {
            set { mMonth = value; }
            get { return mMonth; }
        }
        public string ClickCount
        {
            set { mClickCount = value; }
            get { return mClickCount; }
        }
        public string Percent
        {
            set { mPercent = value; }
            get { return mPercent; }
        }
    }
}
