using System.Runtime.InteropServices;

namespace SELVEMEX
{
    /// <summary>
    /// Colour (or grab-cut value) handed to the native library: up to four channel values, B, G, R, A order.
    /// Blittable, so it is passed to the native calls by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct Color
    {
        public int Val0;
        public int Val1;
        public int Val2;
        public int Val3;

        /// <summary>Same value in every channel.</summary>
        public Color(int value) : this(value, value, value, value) { }

        public Color(int val0, int val1, int val2, int val3 = 0)
        {
            Val0 = val0;
            Val1 = val1;
            Val2 = val2;
            Val3 = val3;
        }
    }

    /// <summary>Number of interleaved 8-bit channels of a photo.</summary>
    public struct Channels
    {
        public readonly int Value;

        public Channels(int value)
        {
            Value = value;
        }
    }
}
