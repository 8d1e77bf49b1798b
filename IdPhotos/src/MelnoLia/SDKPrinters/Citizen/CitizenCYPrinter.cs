/*
 * Describes a Citizen model that uses the CY SDK driver, with its media taken from the shared
 * PrinterMedias list.
 */
using System.Linq;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenCYPrinter : CitizenPrinter
    {
        #region Properties

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.CY);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// Recomputed on each read: keeps supported Citizen media whose ID is 4 or 3.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => PrinterMedias.Where(m => m is CitizenMedia cm && (cm.ID == 4 || cm.ID == 3) && cm.IsSupported).ToArray();


        #endregion Properties
    }
}
