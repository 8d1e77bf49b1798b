using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls
{
    public class AntiAliasedGridLookUpEdit : GridLookUpEdit
    {
        /// <summary>
        /// Correct text F5 looks bad on mmonitors to sharp bits change
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Set before base.OnPaint so the text the base editor draws uses anti-aliased,
            // grid-fitted glyphs.
            pevent.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            base.OnPaint(pevent);
        }
    }
}
