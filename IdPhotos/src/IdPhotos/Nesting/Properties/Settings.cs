using System.Configuration;
using System.Drawing;

namespace IdPhotos.Nesting.Properties
{
    /// <summary>Settings of the layout boxes: the logo printed on photo sheets.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One synchronized instance shared by every caller, so reads and writes from several
        /// threads are serialized.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Stored per user, not per machine.
        /// </summary>
        [UserScopedSetting]
        public Bitmap DefaultLogoToPrint
        {
            get { return (Bitmap)this["DefaultLogoToPrint"]; }
            set { this["DefaultLogoToPrint"] = value; }
        }
    }
}
