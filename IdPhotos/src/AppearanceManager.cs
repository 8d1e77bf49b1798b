using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// The kinds of window the theme styles.
    /// </summary>
    public enum AppearanceForms
    {
        Normal_Ribbon
    }

    /// <summary>
    /// Applies the current theme to a window.
    /// </summary>
    internal static class AppearanceManager
    {
        internal static readonly AppearanceTheme theme = new AppearanceTheme();

        internal class AppearanceTheme
        {
            /// <summary>
            /// Styles the window as the kind of window given. No other copy of this class is in the
            /// tree; the theme (IdPhotos/Themes/Theme.cs) holds no styles for this kind of window, so
            /// the window keeps its own look.
            /// </summary>
            public void ApplyAppearanceForm(Form form, AppearanceForms kind)
            {
            }
        }
    }
}
