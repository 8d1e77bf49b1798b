using System;
using System.IO;

namespace IdPhotos.HelperClasses
{
    public partial class PrinterProfileManager : IDisposable
    {
        public PrinterProfileManager()
        {
        }

        /// <summary>
        /// The stored profiles of one printer.
        /// </summary>
        public PrinterProfileManager(string printerName)
        {
            // The file holds the profiles of every printer, and only those whose TargetPrinterName
            // equals printerName are kept.
            string path = GetFilePath();
            if (File.Exists(path))
            {
                PrinterProfileManager stored = ImportFromFile(path);
                // A missing file, or one without profiles, leaves profiles as it was.
                if (stored.Profiles != null)
                    profiles = stored.Profiles.FindAll(p => p.TargetPrinterName == printerName);
            }
        }

        public void Dispose()
        {
            profiles = null;
        }
    }
}
