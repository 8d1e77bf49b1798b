/*
 * Carries the data for printing one page: the Graphics to draw on, the printer and paper names,
 * the hardware margin and the page size in whole units. Cancel and HasMorePages are writable flags
 * for passing a result back.
 */
using System.Drawing;

namespace MelnoLia.Printer
{
    public class pxPrintPageEventArgs
    {
        bool cancel;
        bool hasMorePages;
        Graphics graphics;
        string printerName;
        string paperName;
        HardwareMargin hardwareMargin;
        int pageWidth;
        int pageHeight;
        public bool Cancel
        {
            get { return cancel; }
            set { cancel = value; }
        }

        public bool HasMorePages
        {
            get { return hasMorePages; }
            set { hasMorePages = value; }
        }

        public Graphics Graphics
        {
            get { return graphics; }
            set { graphics = value; }
        }

        public string PrinterName
        {
            get { return printerName; }
            set { printerName = value; }
        }

        public string PaperName
        {
            get { return paperName; }
            set { paperName = value; }
        }

        public HardwareMargin HardwareMargin
        {
            get { return hardwareMargin; }
            set { hardwareMargin = value; }
        }

        public int PageWidth
        {
            get { return pageWidth; }
            set { pageWidth = value; }
        }

        public int PageHeight
        {
            get { return pageHeight; }
            set { pageHeight = value; }
        }


        /// <summary>
        /// Built fresh at the origin from PageWidth and PageHeight, ignoring HardwareMargin; for
        /// example 827 by 1169 gives a rectangle at 0,0 of that size.
        /// </summary>
        public Rectangle PageBounds
        {
            get { return new Rectangle(0, 0, PageWidth, PageHeight); }
        }

    }
}
