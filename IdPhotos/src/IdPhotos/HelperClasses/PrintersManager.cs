using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Xml.Serialization;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// The Windows printers the program prints on, each with its printer profile, and the page
    /// setups kept per printer (their print attempt counters) in the printers settings file.
    /// </summary>
    public class PrintersManager
    {
        private static PrintersManager instance;
        private PrinterInformation[] availablePrinters = new PrinterInformation[0];

        public static PrintersManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PrintersManager();
                    instance.ReloadPrinters();
                }
                return instance;
            }
        }

        public PrinterInformation[] AvailablePrinters
        {
            get { return availablePrinters; }
        }

        /// <summary>
        /// The system's default printer name.
        /// </summary>
        public string DefaultPrinter
        {
            get { return new PrinterSettings().PrinterName; }
        }

        /// <summary>
        /// Lists the installed printers again, each with the first profile stored for it.
        /// </summary>
        public void ReloadPrinters()
        {
            string path = PrinterProfileManager.GetFilePath();
            PrinterProfileManager profiles = File.Exists(path) ? PrinterProfileManager.ImportFromFile(path) : new PrinterProfileManager();

            List<PrinterInformation> list = new List<PrinterInformation>();
            foreach (string printerName in PrinterSettings.InstalledPrinters)
            {
                PrinterInformation info = new PrinterInformation();
                info.Setting.PrinterName = printerName;
                if (profiles.Profiles != null)
                    info.Setting.CurrentProfile = profiles.Profiles.Find(p => p.TargetPrinterName == printerName);
                list.Add(info);
            }
            availablePrinters = list.ToArray();
        }

        public PrintersPageSetup[] LoadPrintersPageSetup()
        {
            string path = MelnoLia.Settings.AppData.GetPrintersSettingFilePath();
            if (!File.Exists(path))
                return new PrintersPageSetup[0];

            using (StreamReader reader = File.OpenText(path))
            {
                return (PrintersPageSetup[])new XmlSerializer(typeof(PrintersPageSetup[])).Deserialize(reader);
            }
        }

        public void SavePrintersPageSetup(PrintersPageSetup[] pageSetups)
        {
            string path = MelnoLia.Settings.AppData.GetPrintersSettingFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (StreamWriter writer = File.CreateText(path))
            {
                new XmlSerializer(typeof(PrintersPageSetup[])).Serialize(writer, pageSetups);
            }
        }
    }

    /// <summary>
    /// One installed printer as the printers manager lists it.
    /// </summary>
    public class PrinterInformation
    {
        public readonly PrinterSetting Setting = new PrinterSetting();
    }

    /// <summary>
    /// A printer's name and the profile the program prints with on it (null while it has none).
    /// </summary>
    public class PrinterSetting
    {
        public string PrinterName { get; set; }
        public PrinterProfile CurrentProfile { get; set; }
    }

    /// <summary>
    /// The page setup kept for one printer: its paper formats and, per format (and for binary
    /// photos), how many print attempts count as one.
    /// </summary>
    public class PrintersPageSetup
    {
        public string PrinterName { get; set; }
        public PrinterPaperPresenter[] PaperAttributes { get; set; } = new PrinterPaperPresenter[0];
        public int[] PaperFormatPrintismeOnAttemps { get; set; } = new int[PrinterManager.BinaryPhotoPrintingAttemps_Index + 1];

        /// <summary>
        /// True for the setup of the printer with this name.
        /// </summary>
        public bool Equals(string printerName)
        {
            return PrinterName == printerName;
        }
    }

    /// <summary>
    /// A paper format of a printer and its slot in the page setup's attempt counters.
    /// </summary>
    public class PrinterPaperPresenter
    {
        public string PaperName { get; set; }
        public int PaperIndicatorIndex { get; set; }
    }

    public static class PrinterManager
    {
        /// <summary>
        /// The slot of the binary photo counter, after the paper formats' slots.
        /// </summary>
        public const int BinaryPhotoPrintingAttemps_Index = 16;
    }
}
