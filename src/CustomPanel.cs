using System.Drawing;
using System.Windows.Forms;

namespace DradaRel
{
    /// <summary>
    /// 스크롤 Panel. 안의 컨트롤(그리드)이 포커스를 받아도 스크롤 위치가 그 컨트롤로 옮겨가지 않는다.
    /// </summary>
    public class CustomPanel : Panel
    {
        protected override Point ScrollToControl(Control activeControl)
        {
            // 현재 스크롤 위치를 그대로 둔다.
            return this.DisplayRectangle.Location;
        }
    }
}
