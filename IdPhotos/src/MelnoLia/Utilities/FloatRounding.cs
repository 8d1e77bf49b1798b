using System;

namespace MelnoLia.Utilities
{
    /// <summary>Rounding of float pixel positions as the photo box measures them.</summary>
    public static class FloatRounding
    {
        public static float Truncate(this float value)
        {
            return (float)Math.Truncate(value);
        }

        public static int TruncToInt(this float value)
        {
            return (int)Math.Truncate(value);
        }

        public static int CeilToInt(this float value)
        {
            return (int)Math.Ceiling(value);
        }
    }
}
