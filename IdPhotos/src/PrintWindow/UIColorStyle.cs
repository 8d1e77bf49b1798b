using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>Gives trays (lists and page areas) the program's standard look.</summary>
    public static class UIColorStyle
    {
        public static void SetStandardTray(Control tray)
        {
            SetStandardTray(tray, Color.White);
        }

        /// <summary>An empty colour keeps the tray's own background.</summary>
        public static void SetStandardTray(Control tray, Color backColor)
        {
            if (!backColor.IsEmpty)
                tray.BackColor = backColor;
        }
    }
}
