/*
 * Stores monthly string lists in an INI-format file at a fixed public path through the Win32
 * profile APIs. SaveFile writes a count under [Info], keyed by the month label, and each item in a
 * section named by that label. LoadFile reads them back into m_regists.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Collections.Generic;

namespace DradaRel
{
    public class CheckIni
    {
        public List<string> m_regists = new List<string>();

        private string m_FileName = "C:\\Users\\Public\\md.dat";

         public CheckIni()
        {
        }

        [DllImport("kernel32")]
        public static extern uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName);


        [DllImport("Kernel32.dll")]
        public static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("Kernel32.dll")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);

        public int LoadFile(string YearMonth)
        {
            m_regists.Clear();
            StringBuilder sb = new StringBuilder(512);
            // A missing entry returns the default 0, so the list stays empty.
            int count = (int)GetPrivateProfileInt("Info", YearMonth, 0, m_FileName);
            for (int i = 0; i < count; i++)
            {
                // Keys run from "1" to count, and values longer than the 512-character buffer are
                // cut off.
                GetPrivateProfileString(YearMonth, (i + 1).ToString(), "", sb, 512, m_FileName);
                m_regists.Add(sb.ToString());
            }
            return count;
        }

        public int SaveFile(string YearMonth, List<string> regists)
        {
            WritePrivateProfileString("Info", YearMonth, regists.Count.ToString(), m_FileName);
            for (int i = 0; i < regists.Count; i++)
            {
                // Only keys up to the new count are read back, so keys left from a longer earlier
                // save are ignored.
                WritePrivateProfileString(YearMonth, (i + 1).ToString(), regists[i], m_FileName);
            }
            return regists.Count;
        }
    }
}
