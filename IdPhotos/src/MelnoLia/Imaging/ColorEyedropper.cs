/*
 * Averages the colors of a square block of bitmap pixels centered on a point.
 */
using System.Drawing;

namespace MelnoLia.Imaging
{
    public class ColorEyedropper
    {
        public static RGB GetAsRGB(System.Drawing.Bitmap bmp, Point eyedropperPosition, int eyedropperSize = 5)
        {
            Color currPixelColor;

            RGB valRGB = new RGB();
            int rowsChecked = 0;

            // Both loops run from -size/2 to +size/2 with integer division, so sizes 4 and 5 both
            // give a 5 by 5 block. Every pixel in the block must lie inside the bitmap, or
            // GetPixel throws.
            for (int y = eyedropperPosition.Y - (int)(eyedropperSize / 2);
                y <= eyedropperPosition.Y + (int)(eyedropperSize / 2); y++)
            {

                for (int x = eyedropperPosition.X - (int)(eyedropperSize / 2);
                    x <= eyedropperPosition.X + (int)(eyedropperSize / 2); x++)
                {
                    currPixelColor = bmp.GetPixel(x, y);
                    valRGB.Add(currPixelColor);
                }

                rowsChecked++;
            }
            
            // The divisor uses the true column count, which equals the row count
            // because both axes share the same bounds.
            valRGB.Divide(rowsChecked * rowsChecked);            
            return valRGB;
        }
    }
}
