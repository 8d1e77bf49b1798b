using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// Colours shared by the lists of the program's windows, those of the default theme (IdPhotos/Themes/Theme_DEFAULT.cs).
    /// </summary>
    public static partial class Global
    {
        /// <summary>Colour of the lines between the rows of a list.</summary>
        public static Color TopAreaBackColor => Color.FromArgb(230, 230, 230);

        /// <summary>Fill of the selected row, drawn under white text.</summary>
        public static Color BkColor => Color.FromArgb(0, 122, 204);
    }
}
