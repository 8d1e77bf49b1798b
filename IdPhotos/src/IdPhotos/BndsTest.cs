using System.Drawing;
using System.Windows.Forms;

namespace UCColors_Test
{
    /// <summary>
    /// Service menu: the theme test, a band of each colour the main window's theme uses.
    /// </summary>
    public class BndsTest : Form
    {
        private static readonly Color[] bands = {
            IdPhotos.Colors.GreyColor, IdPhotos.Colors.SelectionControlText,
            SystemColors.Control, SystemColors.ControlText, SystemColors.Highlight, SystemColors.HighlightText, SystemColors.Window
        };

        public BndsTest()
        {
            Text = "Theme test";
            // Each band takes 32 pixels, plus 60 for the margins and title bar. With seven bands
            // the height is 60 + 7 × 32 = 284.
            Size = new Size(360, 60 + bands.Length * 32);
            StartPosition = FormStartPosition.CenterParent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < bands.Length; i++) {
                using (SolidBrush brush = new SolidBrush(bands[i]))
                    e.Graphics.FillRectangle(brush, 10, 10 + i * 32, 200, 28);
                // The name goes right of the 200-pixel band that starts at x 10. The offset of 6
                // places it inside the 28-pixel band.
                TextRenderer.DrawText(e.Graphics, bands[i].Name, Font, new Point(220, 16 + i * 32), ForeColor);
            }
        }
    }
}
