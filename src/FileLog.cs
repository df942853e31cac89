using System.IO;

namespace DradaRel
{
    /// <summary>
    /// 로그 파일 뒤에 한 줄씩 덧붙인다. 한 번 부를 때 받은 글들을 한 줄에 적는다.
    /// </summary>
    public class FileLog
    {
        public static void write(string file, params object[] texts)
        {
            using (StreamWriter sw = new StreamWriter(file, true))
            {
                sw.WriteLine(string.Join(" ", texts));
            }
        }
    }
}
