using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MelnoLia.ExDevExpressControls.FirstLook
{
    /// <summary>
    /// A popup menu of large buttons (image, caption, hint); Show waits until a button is chosen
    /// or the menu is closed.
    /// </summary>
    public class FirstLookPopupMenu
    {
        public ImageList Images { get; set; }

        public List<FirstLookPopupMenuButton> Buttons { get; } = new List<FirstLookPopupMenuButton>();

        /// <summary>
        /// Shows the menu at a screen point. The result's Button is the chosen one, or a button
        /// with an empty caption when the menu closed without a choice.
        /// </summary>
        public static FirstLookButtonClickEventArgs Show(Control owner, FirstLookPopupMenu menu, Point screenLocation)
        {
            FirstLookPopupMenuButton chosen = new FirstLookPopupMenuButton(null, string.Empty, string.Empty);
            using (var strip = new ContextMenuStrip())
            {
                foreach (FirstLookPopupMenuButton button in menu.Buttons)
                {
                    FirstLookPopupMenuButton item = button;
                    strip.Items.Add(new ToolStripMenuItem(item.Caption, item.Image, (s, e) => chosen = item) { ToolTipText = item.Hint });
                }
                bool closed = false;
                strip.Closed += (s, e) => closed = true;
                strip.Show(screenLocation);
                while (!closed)
                    Application.DoEvents();
                // A click closes the menu before the item's handler runs.
                Application.DoEvents();
            }
            return new FirstLookButtonClickEventArgs(chosen);
        }
    }

    public class FirstLookPopupMenuButton
    {
        public FirstLookPopupMenuButton(Image image, string caption, string hint)
        {
            Image = image;
            Caption = caption;
            Hint = hint;
        }

        public Image Image { get; }

        public string Caption { get; }

        public string Hint { get; }
    }

    public class FirstLookButtonClickEventArgs : System.EventArgs
    {
        public FirstLookButtonClickEventArgs(FirstLookPopupMenuButton button)
        {
            Button = button;
        }

        public FirstLookPopupMenuButton Button { get; }
    }
}

namespace MelnoLia.ExDevExpressControls
{
    /// <summary>
    /// Images of the popup menus; none is in the tree, so each reads null.
    /// </summary>
    internal static class Resource1
    {
        internal static Bitmap Tiket24 => null;
        internal static Bitmap ExportExcel => null;
        internal static Bitmap ExportHTML => null;
        internal static Bitmap ExportPdfu => null;
        internal static Bitmap ExportMht => null;
        internal static Bitmap ExportRTF => null;
        internal static Bitmap ExportTxt => null;
        internal static Bitmap ExportCsv => null;
        internal static Bitmap ExportJpg => null;
    }
}
