/*
 * Holds six strings for one record, all set by the constructor and each readable and replaceable
 * afterward through a matching property, with no checks or conversion.
 */
#region using

#endregion

namespace DradaRel
{
    public class tblPatClassDec
    {
        private string mName;
        private string mPatScore;
        private string mPatADL;
        private string mPatScoreDec;
        private string mPatElseScore;
        private string mScoreColor;

        /// <summary>
        /// Arguments are stored as passed, including null or empty strings; there is no
        /// parameterless constructor, so all six must be supplied at creation.
        /// </summary>
        public tblPatClassDec(string name, string patScore, string patADL, string patScoreDec, string patElseScore, string scoreColor)
        {
            this.mName = name;
            this.mPatScore = patScore;
            this.mPatADL = patADL;
            this.mPatScoreDec = patScoreDec;
            this.mPatElseScore = patElseScore;
            this.mScoreColor = scoreColor;
        }

        #region public properties
        /// <summary>
        /// Each setter writes straight to its field, so a later set replaces the constructor's
        /// value and leaves the other five fields unchanged.
        /// </summary>
        public string Name
        {
            set { this.mName = value; }
            get { return this.mName; }
        }
        public string PatScore
        {
            set { this.mPatScore = value; }
            get { return this.mPatScore; }
        }
        public string PatADL
        {
            set { this.mPatADL = value; }
            get { return this.mPatADL; }
        }
        public string PatScoreDec
        {
            set { this.mPatScoreDec = value; }
            get { return this.mPatScoreDec; }
        }
        public string PatElseScore
        {
            set { this.mPatElseScore = value; }
            get { return this.mPatElseScore; }
        }
        public string ScoreColor
        {
            set { this.mScoreColor = value; }
            get { return this.mScoreColor; }
        }
        #endregion
    }
}
