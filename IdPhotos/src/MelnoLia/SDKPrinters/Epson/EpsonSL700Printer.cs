/*
 * Inherits all behaviour of the SL700EX printer class and overrides only PrinterDriver, which
 * returns null.
 */
using MelnoLia.SDKPrinters.Enums;
using MelnoLia.SDKPrinters.Structures;
using System.Management;

namespace MelnoLia.SDKPrinters.Epson
{
    public class EpsonSL700Printer : EpsonSL700EXPrinter
    {
        public override PrinterDriver PrinterDriver
        {
            get
            {
                return null;
            }
        }
    }
}
