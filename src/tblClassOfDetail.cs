/*
 * Holds one record of five strings: a score name, an item, a month, a primary value and a sub
 * value. The constructor sets all five at once, and each can then be read or replaced through its
 * own property. Values are stored exactly as given, with no checking or conversion.
 */
using System.Windows.Forms;

namespace DradaRel
{
    public class tblClassOfDetail 
    {
        /// <summary>
        /// The constructor, the only one, overwrites these empty-string defaults, so a null
        /// argument leaves its field null.
        /// </summary>
        private string mScoreName = "";
        private string mClassOfDetailItem = "";
        private string mMonth = "";
        private string mPrimValue = "";
        private string mSubValue = "";

        public tblClassOfDetail(string classOfDetailScoreName, string classOfDetailItem, string month, string primValue, string subValue){
            mScoreName = classOfDetailScoreName;
            mClassOfDetailItem = classOfDetailItem;
            mMonth = month;
            mPrimValue = primValue;
            mSubValue = subValue;
        }

        public string ScoreName
        {
            set { mScoreName = value; }
            get { return mScoreName; }
        }
        /// <summary>
        /// Exposes the item field, not the score name.
        /// </summary>
        public string ClassOfDetail
        {
            set { mClassOfDetailItem = value; }
            get { return mClassOfDetailItem; }
        }
        public string Month
        {
            set { mMonth = value; }
            get { return mMonth; }
        }
        public string PrimValue
        {
            set { mPrimValue = value; }
            get { return mPrimValue; }
        }

        public string SubValue
        {
            set { mSubValue = value; }
            get { return mSubValue; }
        }
    }
}
