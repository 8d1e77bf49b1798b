/*
 * Describes a Citizen model that uses the OP900ii SDK driver, with its media taken from the shared
 * PrinterMedias list.
 */
using System.Linq;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenOP900IIPrinter : CitizenPrinter
    {
        #region Properties

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.OP900ii);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// Recomputed on each read: keeps only supported Citizen media whose ID is 0.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => PrinterMedias.Where(m => m is CitizenMedia cm && cm.ID == 0 && cm.IsSupported).ToArray();

        #endregion Properties
    }
}
