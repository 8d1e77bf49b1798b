/*
 * Reuses all of CitizenCYPrinter, including its SDK and media, and only reports DNP as the driver.
 */
using MelnoLia.SDKPrinters.Citizen;
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.DNP
{
    public class DnpRx1Printer : CitizenCYPrinter
    {
        #region Properties

        public override PrinterDriver PrinterDriver => PrinterDriver.DNP;

        #endregion Properties
    }
}
