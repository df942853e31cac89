using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 필터 뷰어의 항목 묶음 하나: 위에 묶음 제목 체크박스(ncbSubTitle), 그 아래에 FormFilter 가
    /// 넣는 항목 체크박스들. 높이와 위치는 FormFilter 가 정한다.
    /// </summary>
    public partial class FilterGroupBox : UserControl
    {
        public FilterGroupBox()
        {
            InitializeComponent();
        }
    }
}
