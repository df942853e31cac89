/*
 * Shows a fixed-size notice dialog whose only button closes it. The file also defines
 * PEClass_Ache, which holds the fixed label strings for one patient ratio.
 */
using System;
using System.Windows.Forms;

namespace DradaRel
{
    public partial class DlgNotice : Form
    {
        public DlgNotice()
        {
            InitializeComponent();
        }
        
        private void btConfirm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }

    public class PEClass_Ache
    {
        public string Title = "중등도 이상의 통증 개선 환자분율";
        public string PENumeratorText = "전월에 비해 통증이 개선된 환자";
        public string PEDenominatorText = "전월 평가에서 중등도 이상의 통증이 있는 환자";
        public string PENumeratorTextDetail = "통증이 개선되지 않은 환자 상세";
    }

}
