using DevExpress.LookAndFeel;

namespace IdPhotos
{
    public static partial class DefaultStyle
    {
        /// <summary>
        /// The look of the program's marquee progress bars: flat, in the program's own skin.
        /// </summary>
        public static readonly UserLookAndFeel MarqueeProgressBarLF = new UserLookAndFeel { UseDefaultLookAndFeel = false, Style = LookAndFeelStyle.Flat };
    }
}
