using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// Colours of the main window's bars and menus (the dark look of its designer).
    /// </summary>
    public static class Colors
    {
        public static Color GreyColor { get { return Color.FromArgb(60, 60, 60); } }
        public static Color SelectionControlText { get { return Color.White; } }
    }

    public static class KnownColorExtensions
    {
        public static Color ToColor(this KnownColor color)
        {
            return Color.FromKnownColor(color);
        }
    }
}
