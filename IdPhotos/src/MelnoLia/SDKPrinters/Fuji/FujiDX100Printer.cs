/*
 * Inherits all behaviour of the DX100EX printer class and overrides only PrinterDriver, which
 * returns null.
 */
using MelnoLia.SDKPrinters.Enums;
using MelnoLia.SDKPrinters.Structures;
using System.Management;

namespace MelnoLia.SDKPrinters.Fuji
{
    public class FujiDX100Printer : FujiDX100EXPrinter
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
