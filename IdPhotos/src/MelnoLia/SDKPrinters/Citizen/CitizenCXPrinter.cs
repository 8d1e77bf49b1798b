/*
 * Describes a Citizen model that uses the CX SDK driver, with its media taken from the shared
 * PrinterMedias list.
 */
using System.Linq;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenCXPrinter : CitizenPrinter
    {
        #region Properties

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.CX);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// Recomputed on each read: keeps only Citizen media with ID 4 that are flagged as
        /// supported.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => PrinterMedias.OfType<CitizenMedia>().Where(m => m.ID == 4 && m.IsSupported).ToArray();
        #endregion Properties
    }
}
