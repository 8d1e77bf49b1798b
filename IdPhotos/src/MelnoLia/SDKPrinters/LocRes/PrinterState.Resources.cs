using System.Globalization;
using System.Resources;

namespace MelnoLia.SDKPrinters.LocRes
{
    /// <summary>
    /// The resource half of the printer state texts: the manager and culture the lookups use.
    /// </summary>
    public partial class PrinterState
    {
        private static ResourceManager resourceManager;

        private static CultureInfo culture;

        public static ResourceManager ResourceManager => resourceManager ?? (resourceManager = new ResourceManager("MelnoLia.SDKPrinters.LocRes.PrinterState", typeof(PrinterState).Assembly));

        public static CultureInfo Culture
        {
            get { return culture; }
            set { culture = value; }
        }
    }
}
