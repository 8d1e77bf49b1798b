/*
 * Describes a Citizen model that uses the CXW SDK driver, with its media taken from the shared
 * PrinterMedias list.
 */
using System.Linq;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenCXWPrinter : CitizenPrinter
    {
        #region Properties

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.CXW);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// Recomputed on each read: keeps only Citizen media with ID 4 that are flagged as
        /// supported.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => PrinterMedias.Where(m => m is CitizenMedia cm && cm.ID == 4 && cm.IsSupported).ToArray();
        #endregion Properties
    }
}
