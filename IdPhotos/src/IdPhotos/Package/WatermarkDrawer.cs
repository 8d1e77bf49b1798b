/*
 * Static helpers that draw a text watermark into a rectangle, either on a Graphics or on a Bitmap,
 * with a private MMToPixels helper taking a length and a drawing DPI.
 */
using System.Drawing;
using MelnoLia.Units;
using System.Drawing.Drawing2D;

namespace IdPhotos.Package
{
    class WatermarkDrawer
    {
        private static int MMToPixels(double value, double drawDPI)
        {
            return 0;
        }

        public static void Draw(Graphics g, Rectangle drawRect, string text)
        {
        }

        public static void Draw(Bitmap bmp, Rectangle drawRect, string text)
        {
        }
    }
}
