/*
 * Describes a DNP model that runs through the Citizen SDK wrapper with the DS620 driver.
 */
using System.Linq;
using MelnoLia.SDKPrinters.Citizen;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.DNP
{
    public class DnpDS620Printer : CitizenPrinter
    {
        #region Properties

        public override PrinterDriver PrinterDriver => PrinterDriver.DNP;

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.DS620);

        /// <summary>
        /// Recomputed on each read: keeps supported Citizen media whose ID is 4 or 3.
        /// </summary>
        public override PrinterMedia[] SupportedMedias => PrinterMedias.Where(m => m is CitizenMedia cm && (cm.ID == 4 || cm.ID == 3) && cm.IsSupported).ToArray();

        #endregion Properties
    }
}
