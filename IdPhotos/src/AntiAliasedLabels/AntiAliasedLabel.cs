/*
 * A DevExpress label control that switches text rendering to grid-fitted anti-aliasing before the
 * base control paints.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;

namespace AntiAliasedLabels
{
    // Much better anti-aliasing for screen fonts.
    public class AntiAliasedLabel : LabelControl
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            // This is set before base.OnPaint so that the base drawing uses this hint.
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            base.OnPaint(e);
        }
    }
}
