using System;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// White balance picked with the eyedropper: the temperature and tint (-100..100) that the
    /// corrections need to turn the picked colour into a neutral grey.
    /// </summary>
    public class WhiteBalance
    {
        public int Temp { get; private set; }
        public int Tint { get; private set; }

        public WhiteBalance(int temp, int tint)
        {
            Temp = temp;
            Tint = tint;
        }

        /// <summary>
        /// The corrections raise red to 2^(-temp/200) and blue to 2^(temp/200) (on 0..1 values), and green to
        /// 2^(tint/200): these are the values that make the picked red, green and blue equal.
        /// </summary>
        public WhiteBalance(RGB picked)
        {
            double r = Math.Log(limit(picked.R)), g = Math.Log(limit(picked.G)), b = Math.Log(limit(picked.B));
            double temp = -100.0 * Math.Log(b / r, 2);
            double balancedRed = r * Math.Pow(2, -temp / 200.0);
            double tint = 200.0 * Math.Log(balancedRed / g, 2);
            Temp = (int)Math.Round(Math.Max(-100, Math.Min(100, temp)));
            Tint = (int)Math.Round(Math.Max(-100, Math.Min(100, tint)));
        }

        private static double limit(int value)
        {
            return Math.Max(1, Math.Min(254, value)) / 255.0;
        }
    }
}
