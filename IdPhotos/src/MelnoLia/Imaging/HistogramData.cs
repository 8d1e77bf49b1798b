/*
 * Holds one histogram channel: an array of counts per level, plus a colour and a name for display.
 */
using System.Drawing;

namespace MelnoLia.Imaging
{
    public class HistogramData
    {
        private long[] _data;
        private Color _color;
        private string _name;

        public long[] Data { get; set; }

        public Color Color { get; set; }

        public string Name { get; set; }

        public long MaxValue { get; }

        public long AvgValue { get; }

        public int Length
        {
            // Reads Data directly, so it throws if Data has been set to null.
            get { return Data.Length; }
        }

        /// <summary>
        /// Chains to the depth constructor first, so Data exists before Color is set. The default
        /// of 256 bins covers 8-bit levels.
        /// </summary>
        public HistogramData(Color color, int depth = 256)
            : this(depth)
        {
            Color = color;
        }

        public HistogramData(int depth)
        {
            Data = new long[depth];
        }

        public void Clear()
        {
        }

        public void ExpLogNormalization()
        {
        }

        public void Smooth(int radius = 3)
        {
        }
    }
}
