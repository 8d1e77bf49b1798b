using System.Drawing;

namespace MelnoLia.Controls.Properties
{
    /// <summary>
    /// Images of the MelnoLia controls library. There is no .resx behind them: each is a blank
    /// placeholder of the size its control draws it at (ShadowPanel: 5 x 5 shadow tiles).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap tshadowdownright { get { return new Bitmap(5, 5); } }
        internal static Bitmap tshadowdownleft { get { return new Bitmap(5, 5); } }
        internal static Bitmap tshadowdown { get { return new Bitmap(5, 5); } }
        internal static Bitmap tshadowright { get { return new Bitmap(5, 5); } }
        internal static Bitmap tshadowtopright { get { return new Bitmap(5, 5); } }
    }
}
