/*
 * Averages the colours in a size×size square around a point and returns the average as a new
 * RgbColor. Coordinates are clamped to the image, so squares near the border count edge pixels
 * more than once.
 */
using System;
using System.Drawing;
using ImageSampling;

namespace ImageSampling
{
    public class PixelSampler
    {
        public static ColorModel.RgbColor SampleAverage(Bitmap image, Point point, int size = 5)
        {
            ColorModel.RgbColor sum = new ColorModel.RgbColor();
            int cnt = 0;
            int i, j, px, py;
            for (i = 0; i < size; i++)
            {
                for (j = 0; j < size; j++)
                {
                    // Clamps coordinates to the image so edge pixels repeat. With size 5 at X = 0
                    // the offsets −2..2 give px = 0, 0, 0, 1, 2.
                    px = Math.Min(Math.Max(0, point.X - size / 2 + i), image.Width - 1);
                    py = Math.Min(Math.Max(0, point.Y - size / 2 + j), image.Height - 1);
                    sum.Add(image.GetPixel(px, py));
                    cnt++;
                }
            }

            // cnt is always size·size, so size 0 makes Divide throw. With an even size such as 4,
            // the offsets −2..1 push the square up and to the left.
            sum.Divide(cnt);
            ColorModel.RgbColor avglum = sum;

            return avglum;
        }
    }
}
