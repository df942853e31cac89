/*
 * Fills the about dialog at construction: the title, product label and version label are set from
 * the running application's product name and version, replacing the designer's placeholder texts.
 */
using System;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 파일 > 제품정보: 프로그램 이름과 버전을 보여주는 정보 창.
    /// </summary>
    public partial class AboutBoxDradaRel : Form
    {
        public AboutBoxDradaRel()
        {
            InitializeComponent();

            this.Text = Application.ProductName + " 정보";
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = "버전 " + Application.ProductVersion;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
