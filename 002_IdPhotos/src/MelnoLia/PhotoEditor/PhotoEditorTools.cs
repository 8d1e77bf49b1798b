using System.Drawing;
using System.Drawing.Drawing2D;

namespace MelnoLia.PhotoEditor
{
    /// <summary>Puts the pixels of history items back into a picture.</summary>
    internal static class PhotoEditorTools
    {
        /// <summary>Copies data over the region of the bitmap, replacing the pixels (alpha included).</summary>
        public static void SetPixelData(Bitmap destBitmap, Bitmap data, Rectangle region)
        {
            using (Graphics g = Graphics.FromImage(destBitmap))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.InterpolationMode = InterpolationMode.NearestNeighbor;
                g.DrawImage(data, new Rectangle(region.Location, data.Size), new Rectangle(Point.Empty, data.Size), GraphicsUnit.Pixel);
            }
        }

        public static void FillPixelData(Bitmap destBitmap, Color color, Rectangle region)
        {
            using (Graphics g = Graphics.FromImage(destBitmap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.CompositingMode = CompositingMode.SourceCopy;
                g.FillRectangle(brush, region);
            }
        }
    }
}
