using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using IdPhotos.HelperClasses;
using IdPhotos.Nesting;
using IdPhotos.Package;
using MelnoLia.SDKPrinters;
using MelnoLia.Units;
using StatisticsStorage;

namespace IdPhotos
{
    /// <summary>
    /// What the print window does with its pages: lays the prepared photos out on pages of a
    /// template, prints the pages to a printer or writes them as JPEG files, and records each print
    /// and export as an order in the statistics.
    /// </summary>
    public class PrintAndExportHelper
    {
        private NestingObject template;
        private IDPhotoClassCollection photos = new IDPhotoClassCollection();
        private readonly List<Bitmap> previewPages = new List<Bitmap>();

        public PrintAndExportHelper()
        {
        }

        /// <summary>The page layout the photos are placed by.</summary>
        public NestingObject Template
        {
            get { return template; }
            set { template = value; }
        }

        /// <summary>The prepared photos, in the order they fill the pages.</summary>
        public IDPhotoClassCollection Photos
        {
            get { return photos; }
            set { photos = value ?? new IDPhotoClassCollection(); }
        }

        /// <summary>The printer the pages are drawn for: the photos pass through its colour profile for the paper.</summary>
        public string PrinterName { get; set; } = string.Empty;

        /// <summary>The paper (page size, "102x152"), as the printer profiles name it.</summary>
        public string PaperName
        {
            get { return template.MySize.Width.ConvertTo(Unit.Mm).Value.ToString("0") + "x" + template.MySize.Height.ConvertTo(Unit.Mm).Value.ToString("0"); }
        }

        /// <summary>Text printed in the template's text boxes that have none of their own.</summary>
        public string UserText { get; set; } = string.Empty;

        /// <summary>Photo boxes on one page of the template.</summary>
        public int PhotosPerPage
        {
            get { return template.PhotoContentList.Count; }
        }

        /// <summary>
        /// Pages needed for the photos: each page takes as many photos as it has photo boxes; a last
        /// page with fewer photos repeats them. No photo, no page.
        /// </summary>
        public int PagesCount
        {
            get { return photos.Count == 0 || PhotosPerPage == 0 ? 0 : (photos.Count + PhotosPerPage - 1) / PhotosPerPage; }
        }

        /// <summary>The photos laid out on one page.</summary>
        public IDPhotoClassCollection PhotosOfPage(int pageIndex)
        {
            return new IDPhotoClassCollection(photos.Skip(pageIndex * PhotosPerPage).Take(PhotosPerPage));
        }

        /// <summary>One page drawn at the given resolution; the caller disposes it.</summary>
        public Bitmap RenderPage(int pageIndex, decimal dpi)
        {
            using (NestingProcessor processor = new NestingProcessor(false))
                return processor.RenderToBitmap(template, PhotosOfPage(pageIndex), dpi, Color.White, UserText, null, false, false, false, true, PrinterName, PaperName);
        }

        /// <summary>One page as the print window shows it (kept until ClearOutputKeeploadCount).</summary>
        public Bitmap PreviewPage(int pageIndex)
        {
            while (previewPages.Count <= pageIndex)
                previewPages.Add(RenderPage(previewPages.Count, 40m));
            return previewPages[pageIndex];
        }

        /// <summary>
        /// Frees the pages drawn for the preview; keepLoadCount keeps the photos laid out (without
        /// it the pages are emptied too).
        /// </summary>
        public void ClearOutputKeeploadCount(bool keepLoadCount)
        {
            foreach (Bitmap page in previewPages)
                page.Dispose();
            previewPages.Clear();
            if (!keepLoadCount)
                photos = new IDPhotoClassCollection();
        }

        /// <summary>Prints every page to the printer (at the template's print resolution) and records the order.</summary>
        public void Print(VirtualPrinter printer, string orderName)
        {
            decimal dpi = template.PrintDPIResolution > 0 ? template.PrintDPIResolution : EnviromentValues.DefaultPrintDPIResolution;
            PrinterName = printer.PrinterName;
            SizeF pageSizeMm = new SizeF((float)template.MySize.Width.ConvertTo(Unit.Mm).Value, (float)template.MySize.Height.ConvertTo(Unit.Mm).Value);
            using (PrintDocument document = printer.CreatePrintDocument(orderName, pageSizeMm))
            {
                for (int i = 0; i < PagesCount; i++)
                {
                    using (Bitmap page = RenderPage(i, dpi))
                    {
                        Graphics gr = document.StartPage(dpi);
                        gr.DrawImage(page, 0, 0, page.Width, page.Height);
                        document.EndPage();
                    }
                }
                document.EndDocument();
            }
            RecordOrder(orderName, StatisticsDb.OrderTypes.Prints, printer.PrinterName);
        }

        /// <summary>
        /// Writes every page as a JPEG file into the folder (named after the order, numbered from 1)
        /// and records an export; pages going to a disc are recorded by the burn window once burnt.
        /// Returns the files written.
        /// </summary>
        public string[] Export(string folder, string orderName, decimal dpi, StatisticsDb.OrderTypes orderType = StatisticsDb.OrderTypes.Export)
        {
            Directory.CreateDirectory(folder);
            PrinterName = PrinterProfileManager.LayoutExportPrinterName;
            List<string> files = new List<string>();
            for (int i = 0; i < PagesCount; i++)
            {
                string file = Path.Combine(folder, string.Format("{0}_{1}.jpg", orderName, i + 1));
                using (Bitmap page = RenderPage(i, dpi))
                    page.Save(file, ImageFormat.Jpeg);
                files.Add(file);
            }
            if (orderType != StatisticsDb.OrderTypes.Burn)
                RecordOrder(orderName, orderType, null);
            return files.ToArray();
        }

        /// <summary>One order: the photos (heads) printed, the pages, and a thumbnail of the first page.</summary>
        private void RecordOrder(string orderName, StatisticsDb.OrderTypes type, string printerName)
        {
            if (!StatisticsDb.IsInitialized || PagesCount == 0)
                return;
            using (Bitmap thumbnail = RenderPage(0, 30m))
            {
                StatisticsDb.AddOrder(photos[0].CustomerName ?? string.Empty, photos.Count, PagesCount, orderName, type, thumbnail, printerName, PaperName);
            }
        }
    }
}
