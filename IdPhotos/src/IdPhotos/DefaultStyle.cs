using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace IdPhotos
{
    /// <summary>
    /// Drawing quality of the program's own painted windows.
    /// </summary>
    public static partial class DefaultStyle
    {
        /// <summary>
        /// Sets anti-aliased, high-quality drawing on graphics when the program draws with advanced
        /// graphics (Kit.advancedGraphics); returns whether it does.
        /// </summary>
        public static bool ApplyAdvancedGraphics(Graphics graphics)
        {
            if (!Kit.advancedGraphics)
            {
                return false;
            }
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            return true;
        }
    }
}
