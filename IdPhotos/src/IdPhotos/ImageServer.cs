using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// Colours of the child windows' panels, those of the default theme (IdPhotos/Themes/Theme_DEFAULT.cs).
    /// </summary>
    public static class ImageServer
    {
        public static Color getPanelBackGroundColor()
        {
            return Color.FromArgb(248, 248, 248);
        }

        public static Color getDividerColor()
        {
            return Color.FromArgb(204, 204, 204);
        }
    }
}
