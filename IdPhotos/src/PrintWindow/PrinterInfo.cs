using System.Collections.Generic;
using System.Linq;
using IdPhotos.HelperClasses;
using MelnoLia.SDKPrinters;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// A printer as the print window lists it: the program's virtual file printer, the SDK
    /// printers (their status through the driver's status library) and the system's printers.
    /// </summary>
    public class PrinterInfo
    {
        public PrinterInfo(string name, PrinterDriver driver)
        {
            Name = name;
            Driver = driver;
        }

        public string Name { get; private set; }

        /// <summary>The SDK driver, or null for a system printer.</summary>
        public PrinterDriver Driver { get; private set; }

        private MelnoLia.SDKPrinters.Printer device;

        /// <summary>The driver's printer object (null for a system printer).</summary>
        public MelnoLia.SDKPrinters.Printer Device
        {
            get { return device ?? (device = Driver == null ? null : Driver.CreatePrinter(null)); }
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>The virtual file printer first, then the SDK printers a driver makes, then the system's printers.</summary>
        internal static List<PrinterInfo> LoadAll()
        {
            List<PrinterInfo> list = new List<PrinterInfo>();
            foreach (PrinterDriver driver in PrinterDrivers.Drivers.OrderBy(d => d == PrinterDrivers.VIRTUAL_FILE ? 0 : 1))
            {
                MelnoLia.SDKPrinters.Printer printer = driver.CreatePrinter(null);
                if (printer != null)
                    list.Add(new PrinterInfo(string.IsNullOrEmpty(printer.PrinterName) ? driver.ToString() : printer.PrinterName, driver));
            }
            foreach (PrinterInformation info in IdPhotos.HelperClasses.PrintersManager.Instance.AvailablePrinters)
                list.Add(new PrinterInfo(info.Setting.PrinterName, null));
            return list;
        }
    }
}
