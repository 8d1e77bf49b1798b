using System;
using System.Drawing;

namespace IdPhotos.Nesting
{
    public static class ItemHelper
    {
        /// <summary>A bitmap of the given size filled with the line colour.</summary>
        public static Bitmap DrawHorizontalLine(int width, Color color, int height)
        {
            Bitmap line = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics gr = Graphics.FromImage(line))
                gr.Clear(color);
            return line;
        }
    }
}
