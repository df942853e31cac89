using System.IO;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 적정성평가 지표 설명 페이지 (ScoreManager.dicProprietyEstimate's PEPopupAddress).
    /// </summary>
    public partial class DlgPETitle : Form
    {
        public DlgPETitle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page is read as text and handed to the browser, so the path goes through the same
        /// file calls as the program's other files.
        /// </summary>
        public void LoadPEUrl(string _path)
        {
            wbPEPage.DocumentText = File.ReadAllText(_path, System.Text.Encoding.UTF8);
        }
    }
}
