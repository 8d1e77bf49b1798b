/*
 * Holds the bitmap that Apply's sharpening pass locks as its mask, a rectangle kept beside it, and
 * a static helper that stretches a 0..1 value away from a threshold given on a 0..255 scale.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace MelnoLia.Imaging
{
    public partial class BitmapCorrections
    {
        private Bitmap unsharpMask;

        private Rectangle unsharpMaskArea;

        /// <summary>
        /// Only one cut applies, a positive bottom cut before a positive top cut, otherwise the
        /// value is returned as is; with power 10 the exponent is 1, so the bottom case gives
        /// bottom/255 + 10·(value − bottom/255), capped at 1.0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double blackWhiteLimiter(double valueToLimit, double power, int powerBottomCut, int bottomThresoldPoint, int topThresoldPoint, int powerTopCut, bool pow)
        {
            double lim;
            if (powerBottomCut > 0)
            {
                lim = bottomThresoldPoint / 255.0
                      + Math.Pow((valueToLimit - bottomThresoldPoint / 255.0),
                          (1 + powerBottomCut * (10 - power) / 10)) * 10;
                return lim > 1.0 ? 1.0 : lim;
            }
            if (powerTopCut > 0)
            {
                lim = topThresoldPoint / 255.0
                      - Math.Pow((topThresoldPoint / 255.0 - valueToLimit),
                          (1 + powerTopCut * (power - 10) / 10)) * 10;
                return lim < 0.0 ? 0.0 : lim;
            }

            return valueToLimit;
        }
    }
}
