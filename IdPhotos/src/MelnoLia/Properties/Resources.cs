using System.Drawing;

namespace MelnoLia.Properties
{
    /// <summary>
    /// Images of the MelnoLia library. There is no .resx behind them: each is a blank placeholder
    /// of the size its control draws it at (DealerLogoPresenter: background of the 559 x 95 strip).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap dealer_bg { get { return new Bitmap(559, 95); } }

        /// <summary>Text of the hot-folder window's transfer button.</summary>
        internal static string Transfer { get { return "Transfer"; } }
    }
}
