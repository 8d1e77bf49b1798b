using System;
using System.Drawing;

namespace IdPhotos.Package
{
    /// <summary>The colour of the photo under the pointer, for the colour information of the photo window.</summary>
    public class ColorInfoArgs : EventArgs
    {
        public ColorInfoArgs(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}
