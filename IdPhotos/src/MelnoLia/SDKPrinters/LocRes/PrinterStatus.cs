using System.Globalization;
using System.Resources;

namespace MelnoLia.SDKPrinters.LocRes
{
    /// <summary>
    /// Display texts of the general printer statuses, looked up by resource key.
    /// </summary>
    public class PrinterStatus
    {
        private static ResourceManager resourceManager;

        private static CultureInfo culture;

        /// <summary>
        /// Built on first use without a lock. Concurrent first calls may each build one.
        /// </summary>
        public static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("MelnoLia.SDKPrinters.LocRes.PrinterStatus", typeof(PrinterStatus).Assembly));

        public static CultureInfo Culture
        {
            get { return culture; }
            set { culture = value; }
        }

        /// <summary>
        /// With Culture null, GetString uses the current UI culture. A missing key gives null.
        /// </summary>
        public static string GS100_Unknown => ResourceManager.GetString("GS100_Unknown", culture);

        public static string GS101_Offline => ResourceManager.GetString("GS101_Offline", culture);

        public static string GS102_Idle => ResourceManager.GetString("GS102_Idle", culture);

        public static string GS103_Printing => ResourceManager.GetString("GS103_Printing", culture);

        public static string GS104_Busy => ResourceManager.GetString("GS104_Busy", culture);

        public static string GS105_Error => ResourceManager.GetString("GS105_Error", culture);

        public static string GS106_Warning => ResourceManager.GetString("GS106_Warning", culture);
    }
}
