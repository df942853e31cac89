using System.IO;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// The Excel exports write their table to a temporary file and then move it onto the path the
    /// user chose, deleting an older file there first.
    /// </summary>
    internal static class ExportFile
    {
        /// <summary>
        /// Deletes the older file at savePath. When another program (Excel) holds it open, the
        /// temporary file is deleted, the user is told, and the answer is false: the export stops.
        /// </summary>
        public static bool DeleteTarget(string savePath, string tempPath)
        {
            try
            {
                File.Delete(savePath);
                return true;
            }
            catch (IOException)
            {
                File.Delete(tempPath);
                MessageBox.Show("파일이 다른 프로그램에서 사용 중입니다.\r\n파일을 닫은 후 다시 저장하십시오.", "DradaRel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
    }
}
