using System;
using System.Drawing;
using System.Linq;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// Define color in terms of RGB (dvojkové [24bit] zobrazenie)
    /// </summary>
    public class RGB
    {
        /// <summary>
        /// Channels are plain ints with no clamping, so arithmetic can leave them below 0 or above
        /// 255; only TruncateTo255Range caps the top.
        /// </summary>
        public int R;
        public int G;
        public int B;

        public int MaxValue
        {
            get
            {
                return RGB.Max(this);
            }
        }

        public int MinValue
        {
            get
            {
                return RGB.Min(this);
            }
        }

        /// <summary>
        /// Priemerná hodnota všetkých farieb - svetlosť (0-255)
        /// </summary>
        public double AvgDensity
        {
            get
            {
                // Mean of the three channels, e.g. (30, 60, 90) gives 60.0.
                return (R + G + B) / 3D;
            }
        }        

        /// <summary>
        /// Svetlosť ako priemer minima a maxima (0-255)
        /// </summary>
        public double MinMaxLightness
        {
            get
            {
                // Midpoint of the extremes, e.g. (30, 60, 90) gives (90 + 30) / 2 = 60.0.
                return (RGB.Max(this) + RGB.Min(this)) / 2D;
            }
        }

        /// <summary>
        /// Svetlosť podľa ľudskej rovnice (0-255)
        /// </summary>
        public double HumanLuminosity
        {
            get
            {
                // Weighted sum with green heaviest; the weights add to 1.0, so (255, 255, 255)
                // gives 255.
                return 0.21 * R + 0.72 * G + 0.07 * B;
            }
        }

        /// <summary>
        /// HSB Brightness (0-255)
        /// </summary>
        public int HsbBrightness // V = v výstupe B
        {
            get
            {
                double HMax;

                // Dividing by 255 and multiplying back leaves the largest channel, rounded, e.g.
                // (30, 60, 200) gives 200.
                HMax = RGB.Max(this) / 255D;

                return (int)Math.Round(HMax * 255);
            }
        }

        public RGB()
        {
            R = 0;
            G = 0;
            B = 0; // preferred BLACK (not IMHO gray)
        }

        public RGB(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        public RGB(Color color)
        :this(color.R, color.G, color.B)
        { }        

        public RGB(RGB rgb)
        :this( rgb.R, rgb.G, rgb.B )
        { }

        public RGB(int grayScale)
        : this(grayScale, grayScale, grayScale)
        { }

        public RGB Clone()
        {
            // A shallow copy is a full copy here because all fields are ints.
            return (RGB)MemberwiseClone();
        }

        /// <summary>
        /// Prirata skalar
        /// </summary>
        public void Add(int value)
        {
            R = R + value;
            G = G + value;
            B = B + value;
        }

        /// <summary>
        /// Prirata sekundárne RGB
        /// </summary>
        public void Add(RGB rgb)
        {
            R = R + rgb.R;
            G = G + rgb.G;
            B = B + rgb.B;
        }

        public void Add(Color color)
        {
            R = R + color.R;
            G = G + color.G;
            B = B + color.B;
        }
        
        /// <summary>
        /// Vydeli skalarom
        /// </summary>
        public void Divide(int value)
        {
            // Integer division truncates toward zero; a zero value throws DivideByZeroException.
            R = R / value;
            G = G / value;
            B = B / value;
        }
        
        /// <summary>
        /// Vykonava vynasobenie dvoch RGB hodnot (1. inXX a 2. previousImageRGB), 
        /// pricom SecundarySubtractive zabezpecuje soft light
        /// efekt v kombinacii transparency racia 50%
        /// </summary>
        /// <param name="secondRGB"></param>
        /// <param name="power"></param>
        public void Multiply(RGB secondRGB, double power)
        {
            // The product of two channels is rescaled by 255, so with power 1, 200 * 100 gives
            // 78.
            R = (int)((R * secondRGB.R) / 255D * power + secondRGB.R * (1 - power));
            G = (int)((G * secondRGB.G) / 255D * power + secondRGB.G * (1 - power));
            B = (int)((B * secondRGB.B) / 255D * power + secondRGB.B * (1 - power));
        }

        public void Screen(RGB secondRGB, double power)
        {
            // The result is subtracted from 255, so the stored channel lightens; e.g. 255
            // and 255 with power 1 give 255.
            R = 255 - (int)(((R - 255) * (secondRGB.R - 255)) / 255D * power + secondRGB.R * (1 - power));
            G = 255 - (int)(((G - 255) * (secondRGB.G - 255)) / 255D * power + secondRGB.G * (1 - power));
            B = 255 - (int)(((B - 255) * (secondRGB.B - 255)) / 255D * power + secondRGB.B * (1 - power));
        }

        public void Overlay(RGB secondRGB, double power)
        {            
            // The threshold is inclusive, so a channel of 128 takes the multiply branch.
            if (R <= 128)
                R = (int)(R * secondRGB.R / 255D * power + secondRGB.R * (1 - power));
            else
                R = 255 - (int)((255 - R) * (255 - secondRGB.R) / 255D * power + secondRGB.R * (1 - power));

            if (G <= 128)
                G = (int)(G * secondRGB.G / 255D * power + secondRGB.G * (1 - power));
            else
                G = 255 - (int)((255 - G) * (255 - secondRGB.G) / 255D * power + secondRGB.G * (1 - power));

            if (B <= 128)
                B = (int)(B * secondRGB.B / 255D * power + secondRGB.B * (1 - power));
            else
                B = 255 - (int)((255 - B) * (255 - secondRGB.B) / 255D * power + secondRGB.B * (1 - power));
        }

        /// <summary>
        /// Skresli hodnoty RGB na 255
        /// </summary>
        public void TruncateTo255Range()
        {
            // Only the upper bound is clamped; negative values are left unchanged.
            if (R > 255)
                R = 255;

            if (G > 255)
                G = 255;

            if (B > 255)
                B = 255;
        }

        public static RGB FromColors(Color[] colors)
        {
            // počet porovnávaných staticiek RGB
            int cRunCount = colors.Length;
            
            // pre istotu hodnoty totálnych statiketk dáme na nulu...
            RGB Value = new RGB();

            foreach (Color color in colors)
                Value.Add(color);

            // na konci prepočítame cez priemer
            Value.Divide(cRunCount);

            return Value;
        }

        public static RGB AsDifference(RGB currValue, RGB revValue) 
        {
            // Absolute per-channel distance, so argument order does not matter.
            return new RGB { R = Math.Abs(currValue.R - revValue.R) , 
                G = Math.Abs(currValue.G - revValue.G), B = Math.Abs(currValue.B - revValue.B) };
        }

        public static int Max(int r, int g, int b)
        {
            return Math.Max(r, Math.Max(g,b));
        }

        public static int Max(RGB rgb)
        {
            return Max(rgb.R, rgb.G, rgb.B);
        }

        public static int Min(int r, int g, int b)
        {
            return Math.Min(r, Math.Min(g, b));
        }

        public static int Min(RGB rgb)
        {
            return Min(rgb.R, rgb.G, rgb.B);
        }

        public override string ToString()
        {
            return string.Format("{0},{1},{2}", R, G, B);            
        }
    }
}
