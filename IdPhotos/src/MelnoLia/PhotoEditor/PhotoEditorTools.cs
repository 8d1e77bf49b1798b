using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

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

        /// <summary>
        /// Locks the whole bitmap (32bpp ARGB) and returns a view of the part; unlock <paramref name="whole"/>.
        /// libgdiplus 6.1 moves a bitmap's pixel origin for good when only a part of it is locked in its own format.
        /// </summary>
        public static BitmapData LockPart(Bitmap bitmap, Rectangle part, ImageLockMode mode, out BitmapData whole)
        {
            whole = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), mode, PixelFormat.Format32bppArgb);
            return new BitmapData { Width = part.Width, Height = part.Height, Stride = whole.Stride, PixelFormat = whole.PixelFormat,
                Scan0 = whole.Scan0 + (part.Y * whole.Stride + part.X * 4) };
        }
    }
}
