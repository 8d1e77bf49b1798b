using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using MelnoLia.SDKPrinters.Citizen;
using MelnoLia.SDKPrinters.Enums;
using MelnoLia.SDKPrinters.Epson;
using MelnoLia.SDKPrinters.Generic;

namespace MelnoLia.SDKPrinters
{
    /// <summary>
    /// The printer objects the entries of PrinterDrivers build, each for the connection it is given.
    /// </summary>
    public class Citizen_CXXX : CitizenCXPrinter
    {
        public Citizen_CXXX(ConnectionTypes connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.CitizenCX;
    }

    public class FUJIFILM_DX100 : GenericPrinter
    {
        public FUJIFILM_DX100(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.FUJI_DX100;
    }

    public class FUJIFILM_DX100_NET : GenericPrinter
    {
        public FUJIFILM_DX100_NET(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.FUJI_DX100_NET;
    }

    public class Epson_SL_700 : EpsonSL700EXPrinter
    {
        public Epson_SL_700(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.EPSON_SL700;
    }

    public class Epson_SL_700_NET : EpsonSL700EXPrinter
    {
        public Epson_SL_700_NET(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.EPSON_SL700_NET;
    }

    public class Epson_SLD_800 : GenericPrinter
    {
        public Epson_SLD_800(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.EPSON_SLD800;
    }

    /// <summary>
    /// The test printer: always ready, with no media of its own.
    /// </summary>
    public class TestPrinter : Printer
    {
        public TestPrinter(ConnectionTypes connectionType) : base("PT-TP")
        {
            IsVirtualPrinter = true;
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.MelnoLiaTest;

        /// <summary>
        /// Checks nothing and always reports idle.
        /// </summary>
        public override void Refresh()
        {
            PrinterStatus = PrinterStatus.GS102_Idle;
            PrinterState = PrinterState.PS104_Idle;
        }
    }

    /// <summary>
    /// The virtual file printer: every printed page is written as an image file into OutputFolder.
    /// </summary>
    public class VirtualPrinter : Printer
    {
        public VirtualPrinter(ConnectionTypes connectionType) : base("VIRTUAL FILE")
        {
            IsFilePrinter = true;
            IsVirtualPrinter = true;
            // The folder is not created until Refresh or CreatePrintDocument.
            OutputFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "VirtualPrinter");
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.VIRTUAL_FILE;

        public string OutputFolder
        {
            // The folder path is kept as PortName, so setting either one changes both.
            get { return PortName; }
            set { PortName = value; }
        }

        /// <summary>
        /// The folder is the printer's paper: ready while it can be written to.
        /// </summary>
        public override void Refresh()
        {
            try
            {
                // Does nothing for an existing folder. A path that cannot be created or accessed
                // puts the printer in error and offline.
                Directory.CreateDirectory(OutputFolder);
                PrinterStatus = PrinterStatus.GS102_Idle;
                PrinterState = PrinterState.PS104_Idle;
            }
            catch (Exception)
            {
                PrinterStatus = PrinterStatus.GS105_Error;
                PrinterState = PrinterState.PS103_Offline;
            }
        }

        /// <summary>
        /// Starts a job whose pages measure pageSizeMm (width, height in millimetres).
        /// </summary>
        public PrintDocument CreatePrintDocument(string documentName, SizeF pageSizeMm)
        {
            // Made again because the folder may have gone since Refresh. A failure here throws to
            // the caller.
            Directory.CreateDirectory(OutputFolder);
            return new FilePrintDocument(this, documentName, pageSizeMm);
        }

        private class FilePrintDocument : PrintDocument
        {
            private readonly VirtualPrinter printer;
            private readonly string documentName;
            private readonly SizeF pageSizeMm;
            private Bitmap page;
            private Graphics graphics;
            private int pageNumber;

            public FilePrintDocument(VirtualPrinter printer, string documentName, SizeF pageSizeMm)
            {
                this.printer = printer;
                this.documentName = documentName;
                this.pageSizeMm = pageSizeMm;
                Copies = 1;
            }

            public override bool LandscapeMode { get; set; }

            public override short Copies { get; set; }

            public override Graphics StartPage(decimal? logicalDpi)
            {
                // 300 dpi when none is given. A 35 x 45 mm page gives 35/25.4*300 ≈ 413 by
                // 45/25.4*300 ≈ 531 pixels.
                float dpi = (float)(logicalDpi ?? 300m);
                // Landscape swaps the sides.
                float w = LandscapeMode ? pageSizeMm.Height : pageSizeMm.Width;
                float h = LandscapeMode ? pageSizeMm.Width : pageSizeMm.Height;
                page = new Bitmap((int)Math.Round(w / 25.4f * dpi), (int)Math.Round(h / 25.4f * dpi));
                // Records the dpi so the file's physical size matches pageSizeMm.
                page.SetResolution(dpi, dpi);
                graphics = Graphics.FromImage(page);
                // A new bitmap is transparent, and JPEG keeps no alpha, so the page starts white.
                graphics.Clear(Color.White);
                return graphics;
            }

            /// <summary>
            /// Must follow a StartPage, since it uses that page and its graphics.
            /// </summary>
            public override void EndPage(HelperClasses.FileInfo fInfo = null)
            {
                // Released before saving so all drawing is in the bitmap.
                graphics.Dispose();
                // Writes at least one file even when Copies is 0 or negative.
                for (int copy = 0; copy < Math.Max((short)1, Copies); copy++)
                {
                    string path;
                    // Without a file name, the counter advances past existing files (name_001.jpg,
                    // name_002.jpg), and each copy takes the next number. A given file name drops
                    // any folder part, and every copy writes to that one path.
                    do path = Path.Combine(printer.OutputFolder, Path.GetFileName(fInfo?.FileName ?? string.Format("{0}_{1:000}.jpg", documentName, ++pageNumber)));
                    while (fInfo?.FileName == null && File.Exists(path));
                    page.Save(path, ImageFormat.Jpeg);
                    printer.LastPrintedFiles.Add(path);
                }
                // Cleared so ActionBeforeDispose only frees a page that was started but not ended.
                page.Dispose();
                page = null;
            }

            public override void EndDocument()
            {
            }

            protected override void ActionBeforeDispose()
            {
                page?.Dispose();
            }
        }

        /// <summary>
        /// The files written since the printer object was made, oldest first.
        /// </summary>
        public System.Collections.Generic.List<string> LastPrintedFiles { get; } = new System.Collections.Generic.List<string>();
    }
}

namespace MelnoLia.SDKPrinters.DNP
{
    public class DNP : DnpDS40Printer
    {
        public DNP(ConnectionTypes connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.DNP_DS40;
    }
}

namespace MelnoLia.SDKPrinters.Epson
{
    public class EpsonSL700EXPrinter : GenericPrinter
    {
        public EpsonSL700EXPrinter(ConnectionTypes connectionType) : base(connectionType)
        {
        }

        public override PrinterDriver PrinterDriver => PrinterDrivers.EPSON_SL700EX;
    }
}
