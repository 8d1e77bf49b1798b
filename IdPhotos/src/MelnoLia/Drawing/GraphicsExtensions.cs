using System.Drawing;
using MelnoLia.Units;

namespace MelnoLia.Drawing
{
    /// <summary>
    /// Drawing helpers of the face masks.
    /// </summary>
    public static class GraphicsExtensions
    {
        /// <summary>
        /// A rectangle given by its bottom line (Y is the bottom) moved by offset (negative moves
        /// up), returned with Y as its top.
        /// </summary>
        public static RectangleF ConvertRect(this Graphics graphics, RectangleF bottomAnchored, UnitValue offset)
        {
            return new RectangleF(bottomAnchored.X, bottomAnchored.Y - bottomAnchored.Height + (float)offset.Value, bottomAnchored.Width, bottomAnchored.Height);
        }

        /// <summary>
        /// A vertical measuring arrow down the middle of bounds, with arrow heads at both ends and a
        /// cross bar at the end that alignment names.
        /// </summary>
        public static void DrawVerticalScaleArrow(this Graphics graphics, Pen pen, Rectangle bounds, VerticalAlignment alignment)
        {
            int x = bounds.Left + bounds.Width / 2;
            int top = System.Math.Min(bounds.Top, bounds.Bottom);
            int bottom = System.Math.Max(bounds.Top, bounds.Bottom);
            int half = bounds.Width / 2;
            graphics.DrawLine(pen, x, top, x, bottom);
            graphics.DrawLine(pen, x, top, x - half, top + half);
            graphics.DrawLine(pen, x, top, x + half, top + half);
            graphics.DrawLine(pen, x, bottom, x - half, bottom - half);
            graphics.DrawLine(pen, x, bottom, x + half, bottom - half);
            int bar = alignment == VerticalAlignment.Top ? top : alignment == VerticalAlignment.Bottom ? bottom : (top + bottom) / 2;
            graphics.DrawLine(pen, bounds.Left, bar, bounds.Right, bar);
        }
    }
}
