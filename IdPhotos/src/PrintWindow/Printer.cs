using System.Collections.Generic;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// The printers the print window offers, with the printer and paper chosen for the pages.
    /// </summary>
    public partial class Printer
    {
        public static readonly List<PrinterInfo> printersInfo = PrinterInfo.LoadAll();
        public static PrinterInfo printerSelected = printersInfo[0];
        public static PaperInfo paperSelected = new PaperInfo();
    }
}
