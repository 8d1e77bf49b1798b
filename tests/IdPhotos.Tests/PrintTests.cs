using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MelnoLia.SDKPrinters;
using MelnoLia.SDKPrinters.Citizen;
using MelnoLia.SDKPrinters.Enums;
using Xunit;

namespace IdPhotos.Tests
{
    public class PrintTests
    {
        [DllImport("libCyStat.so")]
        private static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("libCyStat.so")]
        private static extern int SetCounterP(int port, int counter);

        [Fact]
        public void VirtualFilePrinterWritesEachPageAsImageFile()
        {
            var folder = Path.Combine(Path.GetTempPath(), "idphotos-vprint-" + Guid.NewGuid().ToString("N"));
            var printer = (VirtualPrinter)PrinterDrivers.VIRTUAL_FILE.CreatePrinter(null);
            printer.OutputFolder = folder;
            printer.Refresh();
            Assert.True(printer.IsReadyToPrint);

            using (var doc = printer.CreatePrintDocument("order", new SizeF(102, 152)))
            {
                var g = doc.StartPage(300);
                g.FillRectangle(Brushes.Black, 0, 0, 100, 100);
                doc.EndPage();
                doc.EndDocument();
            }

            var file = Directory.GetFiles(folder).Single();
            using (var page = new Bitmap(file))
            {
                Assert.Equal(1205, page.Width);   // 102 mm at 300 dpi
                Assert.Equal(1795, page.Height);  // 152 mm at 300 dpi
                Assert.True(page.GetPixel(50, 50).R < 40);
                Assert.True(page.GetPixel(600, 900).R > 215);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CitizenPrinterReportsStateAndMediaOfItsStatusLibrary()
        {
            var cx2 = new CitizenCX2Printer();
            cx2.Refresh();
            Assert.Equal(PrinterStatus.GS102_Idle, cx2.PrinterStatus);
            Assert.True(cx2.IsReadyToPrint);
            Assert.Equal("152x203 (6\"x8\")", cx2.CurrentMedia.Name);
            Assert.Equal((int)(65000 / (8 * 25.4)), cx2.CurrentMedia.RemainsCount); // one 65 m roll of 8-inch prints
            Assert.Equal(PrinterBrand.Citizen, cx2.PrinterBrand);
            Assert.Equal("CX2", cx2.PrinterModelText);
        }

        [Fact]
        public void CitizenPrinterAtEndOfRollNeedsNewMedia()
        {
            var cy = new CitizenCYPrinter();
            cy.Refresh();
            int capacity = cy.CurrentMedia.RemainsCount.Value;
            SetCounterP(PortInitialize("CY"), capacity);
            cy.Refresh();
            Assert.Equal(PrinterState.PS107_PaperEnd, cy.PrinterState);
            Assert.False(cy.IsReadyToPrint);
            Assert.Equal(0, cy.CurrentMedia.RemainsCount);
            Assert.True(cy.CurrentMedia.IsEmpty);
            SetCounterP(PortInitialize("CY"), 0);
        }

        [Fact]
        public void DriverLookupMatchesModelAndConnection()
        {
            Assert.Same(PrinterDrivers.EPSON_SL700_NET, PrinterDrivers.FindDriver(PrinterModel.SL700, ConnectionTypes.Network));
            Assert.Same(PrinterDrivers.FUJI_DX100, PrinterDrivers.FindDriver(PrinterModel.DX100, ConnectionTypes.LocalOrNetwork));
            Assert.Null(PrinterDrivers.FindDriver(PrinterModel.VIRTUAL_GENERIC, ConnectionTypes.LocalOrNetwork));
        }
    }
}
