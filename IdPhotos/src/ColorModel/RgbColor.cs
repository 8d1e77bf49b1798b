/*
 * Holds a mutable RGB triple of ints with no range enforced, so sums, differences and blends can
 * leave 0–255 until Clamp is called. The instance methods Add, Divide, the three blends and Clamp
 * change the object in place, while the static methods build new instances or work on plain ints.
 * PixelSampler uses it as an accumulator, calling Add for each pixel and then Divide once.
 */
namespace ColorModel
{
    public class RgbColor
    {
        /// <summary>
        /// Public and unbounded: Add can push a component above 255 and Subtract can make it
        /// negative.
        /// </summary>
        public int R;
        public int G;
        public int B;

        [System.Runtime.CompilerServices.SpecialName]
        public int MaxComponent() => ComputeMax(this);

        [System.Runtime.CompilerServices.SpecialName]
        public int MinComponent() => ComputeMin(this);

        /// <summary>
        /// Dividing by 3.0 keeps the fraction: (1, 2, 2) gives 1.667, not 1.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double ComponentMean() => (R + G + B) / 3.0;

        /// <summary>
        /// Midpoint of the largest and smallest components: (200, 100, 50) gives 125.0.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double MidRange() => (ComputeMax(this) + ComputeMin(this)) / 2.0;

        /// <summary>
        /// The weights sum to 1.0, so a gray of 255 on every channel gives 255.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public double Luma() => R * 0.299 + G * 0.587 + B * 0.114;

        [System.Runtime.CompilerServices.SpecialName]
        public int Brightness() => MaxComponent();

        /// <summary>
        /// All components start at 0, which makes it usable as a running sum.
        /// </summary>
        public RgbColor()
        {
        }
        
        public RgbColor(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }
        public RgbColor(System.Drawing.Color color)
            : this((int)color.R, (int)color.G, (int)color.B)
        {
        }
        public RgbColor(RgbColor other)
        {
            R = other.R;
            G = other.G;
            B = other.B;
        }
        /// <summary>
        /// Builds a gray with the same value on all three channels.
        /// </summary>
        public RgbColor(int value)
        {
            R = value;
            G = value;
            B = value;
        }
        public RgbColor Clone()
        {
            RgbColor copy = new RgbColor(this);
            return copy;
        }

        /// <summary>
        /// No clamping, so repeated adds can exceed 255, which suits summing before Divide.
        /// </summary>
        public void Add(int value)
        {
            R += value;
            G += value;
            B += value;
        }

        public void Add(RgbColor rgb)
        {
            R += rgb.R;
            G += rgb.G;
            B += rgb.B;
        }
        public void Add(System.Drawing.Color color)
        {
            R += color.R;
            G += color.G;
            B += color.B;
        }
        /// <summary>
        /// Integer division truncates toward zero, and a divisor of 0 throws DivideByZeroException.
        /// </summary>
        public void Divide(int divisor)
        {
            R /= divisor;
            G /= divisor;
            B /= divisor;
        }

        /// <summary>
        /// amount 0 keeps the current colour and 1 gives the full multiply, with the result
        /// truncated by the cast. R = 200, other.R = 100, amount 0.5 gives 100 + 39.2 = 139.
        /// </summary>
        public void BlendMultiply(RgbColor other, double amount)
        {
            R = (int)((double)R * (1.0 - amount) + (double)R * (double)other.R / 255.0 * amount);
            G = (int)((double)G * (1.0 - amount) + (double)G * (double)other.G / 255.0 * amount);
            B = (int)((double)B * (1.0 - amount) + (double)B * (double)other.B / 255.0 * amount);
        }

        /// <summary>
        /// Screen brightens: R = 100, other.R = 100, amount 1 gives 255 − 155·155/255 = 160.8,
        /// truncated to 160.
        /// </summary>
        public void BlendScreen(RgbColor other, double amount)
        {
            R = (int)((double)R * (1.0 - amount) + (255.0 - (255.0 - (double)R) * (255.0 - (double)other.R) / 255.0) * amount);
            G = (int)((double)G * (1.0 - amount) + (255.0 - (255.0 - (double)G) * (255.0 - (double)other.G) / 255.0) * amount);
            B = (int)((double)B * (1.0 - amount) + (255.0 - (255.0 - (double)B) * (255.0 - (double)other.B) / 255.0) * amount);
        }

        /// <summary>
        /// Each channel is tested against its own current value: below 128 it takes a doubled
        /// multiply, otherwise a doubled screen. R = 200, other.R = 100, amount 1 gives 255 −
        /// 2·55·155/255 = 188.1, which becomes 188. An amount outside 0–1 extrapolates, so Clamp
        /// may be needed.
        /// </summary>
        public void BlendOverlay(RgbColor other, double amount)
        {
            if (this.R < 128)
            {
                this.R = (int)((double)this.R * (1.0 - amount) + 2.0 * (double)this.R * (double)other.R / 255.0 * amount);
            }
            else
            {
                this.R = (int)((double)this.R * (1.0 - amount) + (255.0 - 2.0 * (255.0 - (double)this.R) * (255.0 - (double)other.R) / 255.0) * amount);
            }
            if (this.G < 128)
            {
                this.G = (int)((double)this.G * (1.0 - amount) + 2.0 * (double)this.G * (double)other.G / 255.0 * amount);
            }
            else
            {
                this.G = (int)((double)this.G * (1.0 - amount) + (255.0 - 2.0 * (255.0 - (double)this.G) * (255.0 - (double)other.G) / 255.0) * amount);
            }
            if (this.B < 128)
            {
                this.B = (int)((double)this.B * (1.0 - amount) + 2.0 * (double)this.B * (double)other.B / 255.0 * amount);
            }
            else
            {
                this.B = (int)((double)this.B * (1.0 - amount) + (255.0 - 2.0 * (255.0 - (double)this.B) * (255.0 - (double)other.B) / 255.0) * amount);
            }
        }

        public void Clamp()
        {
            if (this.B > 255)
            {
                this.B = 255;
            }
            else if (this.B < 0)
            {
                this.B = 0;
            }
            if (this.G > 255)
            {
                this.G = 255;
            }
            else if (this.G < 0)
            {
                this.G = 0;
            }
            if (this.R > 255)
            {
                this.R = 255;
            }
            else if (this.R < 0)
            {
                this.R = 0;
            }
        }

        /// <summary>
        /// Sums go in longs so large arrays cannot overflow, and the averages are truncated. An
        /// empty array throws DivideByZeroException.
        /// </summary>
        public static RgbColor Average(System.Drawing.Color[] colors)
        {
            long sumR = 0L;
            long sumG = 0L;
            long sumB = 0L;
            foreach (var color in colors)
            {
                sumR += color.R;
                sumG += color.G;
                sumB += color.B;
            }
            RgbColor avgColor = new RgbColor
            {
                R = (int)(sumR / colors.Length),
                G = (int)(sumG / colors.Length),
                B = (int)(sumB / colors.Length)
            };
            return avgColor;
        }

        /// <summary>
        /// Returns a new instance and leaves both inputs unchanged. Components can be negative.
        /// </summary>
        public static RgbColor Subtract(RgbColor left, RgbColor right)
        {
            RgbColor sub = new RgbColor
            {
                R = left.R - right.R,
                G = left.G - right.G,
                B = left.B - right.B
            };
            return sub;
        }

        public static int Max3(int x, int y, int z)
        {
            int max;
            if (x > y)
                max = (x > z) ? x : z;
            else
                max = (y > z) ? y : z;
            return max;
        }

        /// <summary>
        /// Same comparison order as Max3, applied to the object's fields.
        /// </summary>
        public static int ComputeMax(RgbColor color)
        {
            int max;
            if (color.R > color.G)
                max = (color.R > color.B) ? color.R : color.B;
            else
                max = (color.G > color.B) ? color.G : color.B;
            return max;
        }

        public static int Min3(int x, int y, int z)
        {
            int min;
            if (x < y)
                min = (x < z) ? x : z;
            else
                min = (y < z) ? y : z;
            return min;
        }

        public static int ComputeMin(RgbColor color)
        {
            int min;
            if (color.R < color.G)
                min = (color.R < color.B) ? color.R : color.B;
            else
                min = (color.G < color.B) ? color.G : color.B;
            return min;
        }

        public override string ToString()
        {
            string s = string.Format("RGB: {0},{1},{2}", R, G, B);
            return s;
        }
    }
}
