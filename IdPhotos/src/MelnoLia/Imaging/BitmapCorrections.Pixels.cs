using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// Per-pixel operations of the corrections: a pixel as the loops read it, the grey tone of the
    /// black-and-white modes, the unsharp mask and the histogram collection.
    /// </summary>
    public partial class BitmapCorrections
    {
        private struct RGB
        {
            public byte Red;
            public byte Green;
            public byte Blue;

            public RGB(byte red, byte green, byte blue)
            {
                Red = red;
                Green = green;
                Blue = blue;
            }
        }

        private bool showHistogram;

        /// <summary>Raised when the histogram of the corrected picture is switched on or off.</summary>
        public event Action HistogramVisibilityChanged;

        public bool ShowHistogram
        {
            get { return showHistogram; }
            set
            {
                if (showHistogram == value)
                    return;
                showHistogram = value;
                if (HistogramVisibilityChanged != null)
                    HistogramVisibilityChanged();
            }
        }

        /// <summary>Black-and-white modes: 0 colour, 1 grayscale, 2 sepia; the tone that a middle grey takes.</summary>
        private void initializeGray128()
        {
            gray128 = bwMode == 1 ? new RGB(128, 128, 128) : bwMode == 2 ? new RGB(162, 128, 96) : (RGB?)null;
        }

        private static byte clamp(double v)
        {
            return (byte)(v < 0 ? 0 : v > 255 ? 255 : v);
        }

        private static void opGrayClassic(ref byte r, ref byte g, ref byte b, RGB? gray)
        {
            double y = 0.299 * r + 0.587 * g + 0.114 * b;
            r = clamp(y * gray.Value.Red / 128.0);
            g = clamp(y * gray.Value.Green / 128.0);
            b = clamp(y * gray.Value.Blue / 128.0);
        }

        private void opSharpnessClassic(ref byte r, ref byte g, ref byte b, byte blurR, byte blurG, byte blurB)
        {
            double amount = sharpness / 50.0;
            r = clamp(r + (r - blurR) * amount);
            g = clamp(g + (g - blurG) * amount);
            b = clamp(b + (b - blurB) * amount);
        }

        private static void atomicCollectHistogram(byte r, byte g, byte b, HistogramRgbd histogram, ref bool untouched)
        {
            histogram.InterlockedPush(r, g, b);
        }

        private static bool atomicCollectHistogram(byte r, byte g, byte b, HistogramRgbd histogram)
        {
            histogram.InterlockedPush(r, g, b);
            return true;
        }

        /// <summary>The blurred copy (24-bit) that sharpening compares each pixel with; kept while the area stays the same.</summary>
        private void ensureUnsharpMask(Bitmap bmp, Rectangle area)
        {
            if (unsharpMask != null && unsharpMaskArea == area)
            {
                return;
            }
            int w = Math.Max(1, area.Width / 3), h = Math.Max(1, area.Height / 3);
            using (Bitmap small = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                using (Graphics g = Graphics.FromImage(small))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    g.DrawImage(bmp, new Rectangle(0, 0, w, h), area, GraphicsUnit.Pixel);
                }
                unsharpMask = new Bitmap(area.Width, area.Height, PixelFormat.Format24bppRgb);
                using (Graphics g = Graphics.FromImage(unsharpMask))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                    g.DrawImage(small, new Rectangle(0, 0, area.Width, area.Height));
                }
            }
            unsharpMaskArea = area;
        }

        /// <summary>The part of the unsharp mask that lies under the area being corrected.</summary>
        private Rectangle effectivePluginArea(Rectangle applyRect, Bitmap mask)
        {
            Rectangle r = new Rectangle(applyRect.X - unsharpMaskArea.X, applyRect.Y - unsharpMaskArea.Y, applyRect.Width, applyRect.Height);
            r.Intersect(new Rectangle(0, 0, mask.Width, mask.Height));
            return r;
        }
    }
}
