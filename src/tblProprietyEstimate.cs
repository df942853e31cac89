/*
 * Holds a title, month and value as plain strings for one estimate entry. The constructor sets all
 * three, and each property reads and writes its backing field without checks or conversion.
 */
namespace DradaRel
{
    public class tblProprietyEstimate
    {
        public tblProprietyEstimate(string title, string month, string value)
        {
            mTitle = title;
            mMonth = month;
            mValue = value;
        }

        public string Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }
        public string Month
        {
            get { return mMonth; }
            set { mMonth = value; }
        }
        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        private string mTitle;
        private string mMonth;
        private string mValue;
    }
}
