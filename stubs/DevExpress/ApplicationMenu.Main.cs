// Stand-in for the DevExpress WinForms library: the application menu shown as a popup at a screen point.
using System.Drawing;

namespace DevExpress.XtraBars.Ribbon
{
    public partial class ApplicationMenu
    {
        public void ShowPopup(Point screenPoint)
        {
            menu.Show(screenPoint);
        }
    }
}
