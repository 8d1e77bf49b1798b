using System;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading.Tasks;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Generic
{
    /// <summary>
    /// A Windows printer as WMI (Win32_Printer) describes it.
    /// </summary>
    public class WmiPrinterInfo
    {
        public string PrinterName { get; set; }

        public string DriverName { get; set; }

        public string PrinterPaperName { get; set; }

        public int PrinterStatus { get; set; }

        public bool WorkOffline { get; set; }

        /// <summary>
        /// The installed printers; none where WMI cannot be asked.
        /// </summary>
        public static WmiPrinterInfo[] Query()
        {
            try
            {
                // Only these four properties are read, so PrinterPaperName stays null.
                using (var searcher = new ManagementObjectSearcher("SELECT Name, DriverName, PrinterStatus, WorkOffline FROM Win32_Printer"))
                {
                    // ToArray runs the lazy query while the searcher is still open. A missing
                    // PrinterStatus becomes 0, which reads as unknown, and a missing WorkOffline
                    // becomes false.
                    return searcher.Get().Cast<ManagementObject>().Select(o => new WmiPrinterInfo
                    {
                        PrinterName = (string)o["Name"],
                        DriverName = (string)o["DriverName"],
                        PrinterStatus = Convert.ToInt32(o["PrinterStatus"] ?? 0),
                        WorkOffline = (bool)(o["WorkOffline"] ?? false)
                    }).ToArray();
                }
            }
            catch (Exception)
            {
                // Any failure gives an empty array, so callers cannot tell a WMI failure from
                // having no printers.
                return new WmiPrinterInfo[0];
            }
        }
    }

    public partial class GenericPrinter
    {
        public GenericPrinter(string printerName) : base(printerName)
        {
        }

        public GenericPrinter(ConnectionTypes connectionType) : base(null)
        {
        }

        private Task<WmiPrinterInfo[]> GetPrintersInformations()
        {
            // Runs the blocking WMI query on a thread-pool thread.
            return Task.Run(() => WmiPrinterInfo.Query());
        }

        private bool Filter(WmiPrinterInfo p)
        {
            return p.PrinterName == PrinterName;
        }

        private string GetManufacturerName()
        {
            var p = WmiPrinterInfo.Query().FirstOrDefault(Filter);
            // The manufacturer is the first word of the driver name: "ABC Photo Driver" gives
            // "ABC". An unknown printer or driver gives an empty string.
            return p?.DriverName?.Split(' ').FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// Win32_Printer.PrinterStatus: 1 other, 2 unknown, 3 idle, 4 printing, 5 warming up,
        /// 6 stopped printing, 7 offline.
        /// </summary>
        private PrinterStatus GetPrinterStatus(WmiPrinterInfo p, out bool swex, out PrinterStatus pst, out PrinterState pss, out Exception ex)
        {
            swex = false;
            ex = null;
            // WorkOffline outranks the reported status. Codes 0, 1, 2 and any others map to
            // unknown.
            switch (p.WorkOffline ? 7 : p.PrinterStatus)
            {
                case 3: pst = PrinterStatus.GS102_Idle; pss = PrinterState.PS104_Idle; break;
                case 4: pst = PrinterStatus.GS103_Printing; pss = PrinterState.PS105_Printing; break;
                case 5: pst = PrinterStatus.GS104_Busy; pss = PrinterState.PS201_Initialization; break;
                case 6: pst = PrinterStatus.GS105_Error; pss = PrinterState.PS106_StandStill; break;
                case 7: pst = PrinterStatus.GS101_Offline; pss = PrinterState.PS103_Offline; break;
                default: pst = PrinterStatus.GS100_Unknown; pss = PrinterState.PS102_Unknown; break;
            }
            // Also sets the PrinterState property, which matches pss.
            PrinterState = pss;
            return pst;
        }
    }

    internal static class StringExtensions
    {
        public static string StripNonAlphaNumericChars(this string text)
        {
            var sb = new StringBuilder();
            // A null text gives an empty string.
            foreach (char c in text ?? string.Empty)
                if (char.IsLetterOrDigit(c))
                    sb.Append(c);
            return sb.ToString();
        }
    }
}
