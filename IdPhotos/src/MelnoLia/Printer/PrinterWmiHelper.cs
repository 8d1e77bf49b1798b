/*
 * Maps printer names to driver names through a WMI query of Win32_Printer, then sorts printers
 * into model families by matching substrings of the driver name. The map is a static cache built
 * on first lookup, rebuilt when empty or more than an hour old, and left as it is when
 * ThreadLimiter reports its limit exceeded. Some driver names are replaced while the cache is
 * filled, so every later check sees the replacement. A name missing from the cache resolves to the
 * fixed text "WMI problem", which no family test matches, except that IsCanonSelphyFamily then
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Management;
using MelnoLia.Controls;
using MelnoLia.SDKPrinters;

namespace MelnoLia.Printer
{
    public static class PrinterWmiHelper
    {
        private static int cnt = 0;
        /// <summary>
        /// TickCount at the last rebuild; the cache expires once the difference exceeds 60 × 60 ×
        /// 1000 = 3,600,000 ms.
        /// </summary>
        private static long lastTick = Environment.TickCount;

        /// <summary>
        /// Maps trimmed printer names to driver names, compared case-sensitively by the default
        /// comparer; it stays null until first built.
        /// </summary>
        static Dictionary<string, string> printersRep;
        /// <summary>
        /// Optional callback that receives any exception thrown while the cache is filled; without
        /// it, the failure passes silently.
        /// </summary>
        public static System.Action<System.Exception> OnWmiAccessError = null;

        private static void createPrintersRepository()
        {
			// When the limiter refuses, the existing cache (or null) is used unchanged.
			if (ThreadLimiter.IsLimitExceeded(ThreadLimitable.PrinterWmiHelper_CreatePrinterReporsitory))
				return;

			if (printersRep != null)
            {
                long tick = Environment.TickCount;
                // An empty cache, for example after a failed query, is rebuilt on the next call
                // instead of being kept for an hour.
                if (printersRep.Count == 0)
                {
                    printersRep = null;
                }
                else if ((tick - lastTick) > (60 * 60 * 1000))
                {   // force to reset printers repository
                    printersRep = null;
                }
            }

            if (printersRep == null)
            {
                lastTick = Environment.TickCount;
                // The new dictionary is assigned before the query, so a failure partway keeps the
                // entries read so far.
                printersRep = new Dictionary<string, string>(32);
                try
                {
                    var searcher = new ManagementObjectSearcher("select * from Win32_Printer");
                    foreach (var printer in searcher.Get())
                    {
                        // A duplicate printer name makes Add throw, which ends the fill at that
                        // printer and reports the exception through OnWmiAccessError.
                        var name = printer["Name"].ToString().Trim();
                        string driverName = printer["DriverName"].ToString().Trim();
                        // Each replacement applies before storing, so GetDriverNameForPrinter
                        // never returns the replaced name.
                        if (driverName.Equals("Canon SELPHY CP1200", StringComparison.InvariantCultureIgnoreCase))
                            driverName = "Canon SELPHY CP1300";
                        if (driverName.Equals("EPSON L805", StringComparison.CurrentCultureIgnoreCase))
                            driverName = "EPSON L805 Series";
                        if (driverName.Equals(@"FDE100-Professional Printer Driver V4 (ConsoleOn)", StringComparison.InvariantCultureIgnoreCase))
                            driverName = "Fujifilm Dry Minilab DE100 Professional V3.70 Driver";
                        if (driverName.Equals(@"Fujifilm Video Card Printer (Crossfire)", StringComparison.InvariantCultureIgnoreCase))
                            driverName = "Fujifilm Video Card Printer";
                        printersRep.Add(name, driverName);
                    }
                }
                catch (Exception ex)
                {
                    OnWmiAccessError?.Invoke(ex);
                }
            }
        }

        /// <summary>
        /// Returns true for a printer missing from the cache; otherwise returns whether its driver
        /// name starts with "Canon SELPHY".
        /// </summary>
        public static bool IsCanonSelphyFamily(string printerName)
        {
            string driverName = GetDriverNameForPrinter(printerName);

            if (printersRep != null && printersRep.ContainsKey(printerName))
                return driverName.StartsWith("Canon SELPHY");
            return true;
        }

        public static bool IsEpsonL800(string printerName)
        {
            string driverName = GetDriverNameForPrinter(printerName);

            // These are case-sensitive substring tests with a leading space, and several patterns
            // overlap. For example, "EPSON L805 Series" matches " L805 ", and " L18" alone covers
            // any " L1800" name.
            if (driverName.Contains(" L800 ")
                || driverName.Contains(" L810 ")
                || driverName.Contains(" L850 ")
                || driverName.Contains(" L86") // L860,L867,L868
                || driverName.Contains(" L85") // L850
                || driverName.Contains(" L805 ")
                || driverName.Contains(" L1800")
                || driverName.Contains(" L18") // L1800
                ) 
                return true;
            return false;
        }

        public static bool IsFujiDE100(string printerName)
        {
            string driverName = GetDriverNameForPrinter(printerName);

            // Case-sensitive substring tests on the driver name; any single match is enough.
            if (driverName.Contains(@"Fujifilm Dry Mini Lab")
                || driverName.Contains(@"Video Card Printer")
                || driverName.Contains(@"FDE100-Professional Printer Driver")
                || driverName.Contains(@"(ConsoleOn)")
                || driverName.Contains(@"Crossfire"))
                return true;
            return false;
        }

        public static PrinterModel GetPrinterModel(string printerName)
        {
            string driverName = GetDriverNameForPrinter(printerName);

            // The tests run in order (Epson, then Fuji, then one exact Canon name), so a driver
            // name matching several families gets the first one. Anything else, including "WMI
            // problem", returns Other.
            if (driverName.Contains(" L800 ")
                || driverName.Contains(" L810 ")
                || driverName.Contains(" L850 ")
                || driverName.Contains(" L86") // L860,L867,L868
                || driverName.Contains(" L85") // L850
                || driverName.Contains(" L805 ")
                || driverName.Contains(" L1800")
                || driverName.Contains(" L18") // L1800
                )
                return PrinterModel.EPSON_L800;

            else if (
                (driverName.Contains(@"FDE100-Professional")
                || driverName.Contains(@"Video Card Printer")
                || driverName.Contains(@"Fujifilm Dry Mini Lab")
                || driverName.Contains(@"Fujifilm Video Card Printer")
                || driverName.Contains(@"(ConsoleOn)")
                || driverName.Contains(@"Crossfire")))
                return PrinterModel.FUJI_DE100;

            else if (driverName.Equals("Canon SELPHY CP1200", StringComparison.InvariantCultureIgnoreCase))
                return PrinterModel.CANON_CP1300;

            return PrinterModel.Other;
        }

        public static string GetDriverNameForPrinter(string printerName, bool reset = false)
        {
            // Runs the cache build or expiry check on every call, so each classification method
            // triggers it too. A null printerName makes ContainsKey throw.
            createPrintersRepository();

            string driverName;

            if (printersRep != null && printersRep.ContainsKey(printerName))
                driverName = printersRep[printerName];
            else
                driverName = "WMI problem";

            return driverName;
        }
    }
}
