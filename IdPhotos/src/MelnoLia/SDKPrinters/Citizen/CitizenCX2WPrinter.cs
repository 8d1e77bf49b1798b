/*
 * Describes a Citizen model that uses the same CX2 SDK driver as CitizenCX2Printer but has no
 * panorama handling.
 */
using MelnoLia.SDKPrinters.Enums;

namespace MelnoLia.SDKPrinters.Citizen
{
    public class CitizenCX2WPrinter : CitizenPrinter
    {
        #region Properties

        internal override CitizenSDKWrapper SDK { get; } = new CitizenSDKWrapper(CitizenPrinterDriver.CX2);

        public override PrinterDriver PrinterDriver => PrinterDriver.Citizen;

        /// <summary>
        /// Lists five of the CX2 media sizes, all with ID 4, and builds a new array on each read.
        /// </summary>
        public override PrinterMedia[] SupportedMedias =>  new PrinterMedia[]
        {
            new CitizenMedia_4x6((4, "102x152 (4\"x6\")")),
            new CitizenMedia_5x7((4, "127x178 (5\"x7\")")),
            new CitizenMedia_6x9((4, "152x229 (6\"x9\")")),
            new CitizenMedia_5x3_5((4, "89x127 (5\"x3.5\")")),
            new CitizenMedia_4x7((4, "102x178 (4\"x7\")"))
        };


        #endregion Properties
    }
}
