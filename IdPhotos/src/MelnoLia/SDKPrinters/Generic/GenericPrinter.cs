/*
 * Describes a printer reached through the system printer list rather than a vendor SDK. Refresh
 * looks it up by Filter and updates its status. The model text is read once from a
 * per-manufacturer data file and cached.
 */
using NLog;
using MelnoLia.SDKPrinters.Enums;
using System;
using System.Linq;
using System.IO;
using System.Reflection;

namespace MelnoLia.SDKPrinters.Generic
{
    public partial class GenericPrinter : Printer
    {
        #region Methods

        /// <summary>
        /// Being async void, callers cannot await it. If no listed printer matches Filter,
        /// PrinterStatus keeps its previous value.
        /// </summary>
        public override async void Refresh()
        {
            var printers = await GetPrintersInformations();
            var p = printers.FirstOrDefault(Filter);
            if (p != null)
            {
                var swex = false;
                PrinterStatus pst;
                PrinterState pss;
                Exception ex;

                PrinterStatus = GetPrinterStatus(p, out swex, out pst, out pss, out ex);
            }
        }

        /// <summary>
        /// Only null triggers the lookup, so an empty result is cached as well and the file is not
        /// read again.
        /// </summary>
        internal override string GetPrinterModelText()
        {
            if (printerModelText == null)
            {
                var mst = GetManufacturerName();
                var fileName = mst.StripNonAlphaNumericChars() + ".txt";
                // The file sits in a Data folder beside the executing assembly. Its name is the
                // manufacturer name stripped of non-alphanumeric characters plus ".txt".
                var path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Data", fileName);
                // Keeps lines whose text up to and including the first '>', with lowercase
                // "manufacturer" upper-cased, equals the formatted COMMON MANUFACTURER string. It
                // then takes each MODEL value, for example a line with MODEL="X" and MODEL="Y"
                // yields X and Y.
                var byCollection = File.ReadAllLines(path).Where(l => string.Format("<COMMON MANUFACTURER=\"{0}\"", mst) == l.Substring(0, l.IndexOf(">") + 1).Replace("manufacturer", "MANUFACTURER"))
                        .SelectMany(l => l.Split(new[] { "MODEL=\"" }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(z => z.Split('\"')[0])).ToArray();

                // Joined with ", ", so the X and Y example becomes "X, Y".
                printerModelText = string.Join(", ", byCollection);
            }
            return printerModelText;
        }

        #endregion Methods

        #region Properties

        public override PrinterDriver PrinterDriver => PrinterDriver.Generic;

        public override bool HasSerialNumber => false;

        public override bool HasFirmwareVersion => false;

        public override bool HasLifeCounter => false;

        /// <summary>
        /// One empty array per instance, since media are not tracked for this kind.
        /// </summary>
        public override PrinterMedia[] SupportedMedias { get; } = new PrinterMedia[] { };


        #endregion Properties

        #region Fields

        private string printerModelText;

        #endregion Fields
    }
}
