using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 월별 리포트의 점검 항목 하나: 위에 제목(lbReportTitle), 아래에 해당 환자 목록(nDataReport).
    /// FormReport 가 높이와 너비를 정하고 그리드를 채운다.
    /// </summary>
    public partial class MonthReportControl : UserControl
    {
        public MonthReportControl()
        {
            InitializeComponent();
        }
    }
}
