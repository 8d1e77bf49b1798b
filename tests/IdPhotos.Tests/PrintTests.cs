/*
 * Checks printing from the printer drivers up to the print window. The virtual file printer writes
 * each page as a numbered JPEG in its output folder. The print and export helpers lay photos on a
 * page template from the binaries' folder, fill keywords in the page text and pass colours through
 * a printer profile stored in the profiles file. The print window, joined with a photo window
 * under one MDI container, prints through the virtual printer and records the order in a
 * statistics database opened in a temp folder. Printer classes read their state from a native
 * status library, whose counter one test sets by P/Invoke; settings and the profiles file are put
 * back in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MelnoLia.SDKPrinters;
using MelnoLia.SDKPrinters.Citizen;
using MelnoLia.SDKPrinters.Enums;
using IdPhotos.CustomControls;
using IdPhotos.Package;
using StatisticsStorage;
using Xunit;

namespace IdPhotos.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// PortInitialize opens a port of the native status library by name, marshalled as a UTF-16
        /// string, and returns the port number that SetCounterP takes.
        /// </summary>
        [DllImport("libCyStat.so")]
        private static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string name);

        [DllImport("libCyStat.so")]
        private static extern int SetCounterP(int port, int counter);

        [Fact]
        public void VirtualFilePrinterWritesEachPageAsImageFile()
        {
            var folder = Path.Combine(Path.GetTempPath(), "idphotos-vprint-" + Guid.NewGuid().ToString("N"));
            // The driver creates a VirtualPrinter from a null argument; Refresh after setting
            // OutputFolder must report it ready.
            var printer = (VirtualPrinter)PrinterDrivers.VIRTUAL_FILE.CreatePrinter(null);
            printer.OutputFolder = folder;
            printer.Refresh();
            Assert.True(printer.IsReadyToPrint);

            using (var doc = printer.CreatePrintDocument("order", new SizeF(102, 152)))
            {
                // StartPage(300) gives the Graphics for one page at 300 dpi; the square drawn from
                // the origin is what darkens pixel (50, 50) below, while the page centre stays
                // blank.
                var g = doc.StartPage(300);
                g.FillRectangle(Brushes.Black, 0, 0, 100, 100);
                doc.EndPage();
                doc.EndDocument();
            }

            var file = Directory.GetFiles(folder).Single();
            using (var page = new Bitmap(file))
            {
                // 102 / 25.4 × 300 = 1204.7 and 152 / 25.4 × 300 = 1795.3, so both sides are
                // rounded to the nearest pixel.
                Assert.Equal(1205, page.Width);   // 102 mm at 300 dpi
                Assert.Equal(1795, page.Height);  // 152 mm at 300 dpi
                // Thresholds instead of exact values allow for JPEG compression.
                Assert.True(page.GetPixel(50, 50).R < 40);
                Assert.True(page.GetPixel(600, 900).R > 215);
            }
            // A second job under the same name leaves the first one's page as it was.
            using (var doc = printer.CreatePrintDocument("order", new SizeF(102, 152)))
            {
                doc.StartPage(300);
                doc.EndPage();
            }
            // A second job under the same name gets the next number rather than replacing
            // order_001.jpg; it is disposed without EndDocument and its page is still written.
            Assert.Equal(new[] { "order_001.jpg", "order_002.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            using (var page = new Bitmap(file))
                Assert.True(page.GetPixel(50, 50).R < 40);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PrintWindowPrintsThePreparedPhotoOnTheTemplatePageAndRecordsTheOrder()
        {
            string root = Path.Combine(Path.GetTempPath(), "idphotos-printwin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            string path = Path.Combine(root, "face.jpg");
            using (var bmp = ImagingTests.DrawFace())
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The ID document collection and selector are set up before any window reads them; the
            // statistics database is reset and opened under the test's temp root, so the single
            // order found at the end can only come from this test.
            IdPhotos.Documents.IdCollection.Initialize(false, null, null, "EN");
            IdPhotos.Documents.IdCollection.InitializeIdSelectorManager(null, "DE");
            StatisticsDb.ResetInitialized();
            Assert.True(StatisticsDb.InitializeDatabase(false, Path.Combine(root, "stats"), "Stats"));
            // The program's own template: four 35x45 photos on a 10x15 page.
            IdPhotos.Properties.Settings.Default.PageLayoutsFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates");
            IdPhotos.Properties.Settings.Default.FileNamingPattern = "<CustomerName>_<FileName>_<IDPhotoType>";
            NestingTemplates.Recreate();
            string storedProfiles = IdPhotos.HelperClasses.PrinterProfileManager.GetFilePath();
            // The stored profiles file is overwritten below, so its text is kept here and, in
            // finally, written back, or the file deleted if there was none.
            string keptProfiles = File.Exists(storedProfiles) ? File.ReadAllText(storedProfiles) : null;
            try
            {
                using (var main = new System.Windows.Forms.Form { IsMdiContainer = true })
                using (var printWindow = new PrintChildForm { MdiParent = main })
                {
                    var photoWindow = new PhotoChildForm(path, PhotoBox.Modes.PreloadFile) { MdiParent = main };
                    // Applies the DE_PASSPORT specification to the photo window through its
                    // private method before any photo is opened there.
                    typeof(PhotoChildForm).GetMethod("refreshIdSpecificationData", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(photoWindow, new object[] { IdPhotos.Documents.IdCollection.Instance.FindByID("DE_PASSPORT"), false });
                    // The customer name typed in the photo window goes with the photo opened after it.
                    ((System.Windows.Forms.TextBox)typeof(PhotoChildForm).GetField("opClientNameTextBox_lngi", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(photoWindow)).Text = "Nowak";
                    File.Copy(path, Path.Combine(root, "face2.jpg"));
                    // The customer name is typed before this photo is opened, and the printed file
                    // name takes this copy's name, face2, without extension.
                    typeof(PhotoChildForm).GetMethod("doOpenFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(photoWindow, new object[] { Path.Combine(root, "face2.jpg"), PhotoBox.Modes.Cropping });
                    // After refreshing, the preview is read as the image of the first picture box
                    // in the pages viewer.
                    printWindow.RefreshContetnt();
                    // The page shown takes the description as it is typed (in the template's text box, below the photos).
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    ((DevExpress.XtraEditors.MemoEdit)typeof(PrintChildForm).GetField("spAddDescTextBox", flags).GetValue(printWindow)).Text = "Nowak";
                    var preview = (Bitmap)((System.Windows.Forms.PictureBox)((PagesViewer)typeof(PrintChildForm).GetField("pagesViewer", flags).GetValue(printWindow)).pagesPanel.Controls[0]).Image;
                    // The description area is sampled at x 17–143 and y 181–200; one pixel with
                    // red below 100 is enough to show the typed text was drawn.
                    Assert.Contains(Enumerable.Range(17, 127).SelectMany(x => Enumerable.Range(181, 20), (x, y) => preview.GetPixel(x, y)), c => c.R < 100);
                    // Laid out again on groups built anew (as a backup of the layouts does), the page keeps it.
                    NestingTemplates.Recreate();
                    printWindow.RefreshContetnt();
                    preview = (Bitmap)((System.Windows.Forms.PictureBox)((PagesViewer)typeof(PrintChildForm).GetField("pagesViewer", flags).GetValue(printWindow)).pagesPanel.Controls[0]).Image;
                    Assert.Contains(Enumerable.Range(17, 127).SelectMany(x => Enumerable.Range(181, 20), (x, y) => preview.GetPixel(x, y)), c => c.R < 100);
                    // The printer chosen with the Printer button draws the pages in the colours of its stored profile.
                    var profile = IdPhotos.HelperClasses.PrinterProfile.Zero("PT-TP", "102x152");
                    // MakeWideGamutProfile is a private static helper of ImagingTests reached by
                    // reflection; its ICC file is applied in software, and the profile is written
                    // where GetFilePath points, the file kept above.
                    profile.IcmProfilePath = (string)typeof(ImagingTests).GetMethod("MakeWideGamutProfile", flags | System.Reflection.BindingFlags.Static).Invoke(null, null);
                    profile.IcmProcessor = IdPhotos.HelperClasses.BaseProfile.IcmProcessors.Software;
                    var profiles = new IdPhotos.HelperClasses.PrinterProfileManager();
                    profiles.AddNewProfile(profile);
                    profiles.ExportToFile(storedProfiles);
                    // The reference is the column x = 45, y 10–79, of the preview before the
                    // profile applies; plain[y - 10] below lines up with y because the list starts
                    // at 10.
                    var plain = Enumerable.Range(10, 70).Select(y => preview.GetPixel(45, y)).ToList();
                    // First throws unless printersInfo has a printer of the profile's name.
                    IdPhotos.CustomControls.Printer.printerSelected = IdPhotos.CustomControls.Printer.printersInfo.First(p => p.Name == "PT-TP");
                    // The Printer button's setup window is answered OK instead of No; the preview
                    // read next must then differ by more than 10 in red at one pixel of the column
                    // at least.
                    SettingsDialogTests.AnsweringNo(() => typeof(PrintChildForm).GetMethod("spPrintPropertiesButton_Click", flags).Invoke(printWindow, new object[] { null, EventArgs.Empty }), "PrintSetupForm", System.Windows.Forms.DialogResult.OK);
                    var profiled = (Bitmap)((System.Windows.Forms.PictureBox)((PagesViewer)typeof(PrintChildForm).GetField("pagesViewer", flags).GetValue(printWindow)).pagesPanel.Controls[0]).Image;
                    Assert.Contains(Enumerable.Range(10, 70), y => Math.Abs(profiled.GetPixel(45, y).R - plain[y - 10].R) > 10);
                    PrinterInfo virtualPrinter = IdPhotos.CustomControls.Printer.printersInfo.First(p => p.Device is VirtualPrinter);
                    ((VirtualPrinter)virtualPrinter.Device).OutputFolder = Path.Combine(root, "printed");
                    IdPhotos.CustomControls.Printer.printerSelected = virtualPrinter;
                    // The window's Print button.
                    typeof(PrintChildForm).GetMethod("whatToDoQuestion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(printWindow, new object[] { TabActionsMessageBox.Operation.spPrintButton });
                    // The photo list's Delete takes the photo selected in it off the page.
                    var list = (PicRepositoryList)typeof(PrintChildForm).GetField("picRepositoryList", flags).GetValue(printWindow);
                    // Selecting index 0 first makes Delete remove the list's first photo; the
                    // selected group's page must then hold none.
                    list.PicturesListBox.SelectedIndex = 0;
                    typeof(PicRepositoryList).GetMethod("deleteButton_Click", flags).Invoke(list, new object[] { null, EventArgs.Empty });
                    Assert.Empty(((PagesViewer)typeof(PrintChildForm).GetField("pagesViewer", flags).GetValue(printWindow)).ngSelected.Outputer.Photos);
                    // Once the photo window is closed, Print has no prepared photo (its message is answered).
                    photoWindow.Dispose();
                    // With the photo window disposed, Print finds no prepared photo; its message
                    // is answered No, and Single below shows no second page was written.
                    SettingsDialogTests.AnsweringNo(() => typeof(PrintChildForm).GetMethod("whatToDoQuestion", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(printWindow, new object[] { TabActionsMessageBox.Operation.spPrintButton }));
                }
                // The page is named by the settings' file naming pattern.
                string printed = Directory.GetFiles(Path.Combine(root, "printed")).Single();
                // The pattern <CustomerName>_<FileName>_<IDPhotoType> fills in as the typed name,
                // face2 and the DE_PASSPORT display name, joined by underscores; the virtual
                // printer adds _001 and .jpg, as in the first test.
                Assert.Equal("Nowak_face2_" + IdPhotos.Documents.IdCollection.Instance.FindByID("DE_PASSPORT").DisplayName + "_001.jpg", Path.GetFileName(printed));
                using (var page = new Bitmap(printed))
                {
                    Assert.Equal(new Size(1205, 1795), page.Size);      // 10x15 page at 300 dpi
                    Assert.True(page.GetPixel(337, 384).B < 200);        // the photo in the first 35x45 box
                    Assert.True(page.GetPixel(600, 1700).B > 215);       // below the boxes: white
                }
                // Single over today to tomorrow proves exactly one order, from the Print that
                // wrote the page; its type, format and name come from that print.
                var order = StatisticsDb.GetOrdersInRange(DateTime.Today, DateTime.Today.AddDays(1)).Single();
                Assert.Equal((int)StatisticsDb.OrderTypes.Prints, order.OrderTypeID);
                Assert.Equal("102x152", order.PrintFormat);
                Assert.Equal("Nowak", order.CustomerName);
            }
            finally
            {
                // These run even when an assertion fails, so later tests see an empty layouts
                // folder setting, this naming pattern and a reset statistics database.
                IdPhotos.Properties.Settings.Default.PageLayoutsFolder = "";
                IdPhotos.Properties.Settings.Default.FileNamingPattern = "<CustomerName>-<IDPhotoType>-<OutputSize>";
                StatisticsDb.ResetInitialized();
                if (keptProfiles != null)
                    File.WriteAllText(storedProfiles, keptProfiles);
                else
                    File.Delete(storedProfiles);
            }
        }

        [Fact]
        public void KeywordFromThePrintWindowsMenuIsPrintedFilledIn()
        {
            string path = Path.Combine(Path.GetTempPath(), "idphotos-keyword-" + Guid.NewGuid().ToString("N"), "face.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var bmp = ImagingTests.DrawFace())
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            // The helper is built without a window: the program's four-photo template from the
            // binaries' LayoutTemplates folder, and one photo with a 600 × 800 crop frame from the
            // origin.
            var helper = new PrintAndExportHelper
            {
                Template = IdPhotos.Nesting.NestingObject.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml"), true),
                Photos = new IDPhotoClassCollection(new[] { new IDPhotoFile(path, new MelnoLia.Imaging.AutoRotateOptions()) { CropFrame = new RectangleF(0, 0, 600, 800) } })
            };
            // The print window supplies only the description editor and its keywords menu; the
            // text is copied to the helper before the window is disposed.
            using (var printWindow = new PrintChildForm())
            {
                // The file-name item of the keywords menu puts its keyword at the caret of the description.
                var description = (DevExpress.XtraEditors.MemoEdit)typeof(PrintChildForm).GetField("spAddDescTextBox", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(printWindow);
                description.Text = "Photo ";
                description.SelectionStart = 6;
                ((System.Windows.Forms.ToolStripItem)typeof(PrintChildForm).GetField("keywordsFileNameMenuItem", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(printWindow)).PerformClick();
                Assert.Equal("Photo <FileName>", description.Text);
                helper.UserText = description.Text;
            }
            // The page's text box shows the photo's file name in the keyword's place.
            using (Bitmap page = helper.RenderPage(0, 100m))
            {
                // The page with the keyword was rendered first; the second is rendered from the
                // literal text, with face, the photo's file name without extension, in its place.
                helper.UserText = "Photo face";
                using (Bitmap filled = helper.RenderPage(0, 100m))
                {
                    // The text box spans x 43–358 and y 453–500; it must hold dark pixels, and
                    // both renderings must match there pixel for pixel.
                    var textBox = Enumerable.Range(43, 316).SelectMany(x => Enumerable.Range(453, 48), (x, y) => new Point(x, y)).ToList();
                    Assert.Contains(textBox, p => page.GetPixel(p.X, p.Y).R < 100);
                    Assert.All(textBox, p => Assert.Equal(filled.GetPixel(p.X, p.Y), page.GetPixel(p.X, p.Y)));
                }
            }
        }

        [Fact]
        public void ExportedPhotosPassThroughThePrinterProfileStoredForTheExportPrinterAndPaper()
        {
            string root = Path.Combine(Path.GetTempPath(), "idphotos-printicc-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            string photoPath = Path.Combine(root, "red.jpg");
            // One strong red, (220, 20, 20), fills the 350 × 450 photo, so any pixel inside the
            // box samples the same colour; the crop frame below is the whole image.
            using (var bmp = new Bitmap(350, 450))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.FromArgb(220, 20, 20));
                bmp.Save(photoPath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            var photo = new IDPhotoFile(photoPath, new MelnoLia.Imaging.AutoRotateOptions()) { CropFrame = new RectangleF(0, 0, 350, 450) };
            var helper = new PrintAndExportHelper
            {
                Template = IdPhotos.Nesting.NestingObject.LoadFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml"), true),
                Photos = new IDPhotoClassCollection(new[] { photo })
            };
            // The stored profiles are kept and put back afterwards.
            string stored = IdPhotos.HelperClasses.PrinterProfileManager.GetFilePath();
            string kept = File.Exists(stored) ? File.ReadAllText(stored) : null;
            try
            {
                Color plain;
                // Export returns the written page paths, [0] being the first page; this run comes
                // before any profile for the export printer is stored, giving the reference
                // colour.
                using (var page = new Bitmap(helper.Export(Path.Combine(root, "plain"), "order", 100m)[0]))
                    plain = page.GetPixel(112, 128);   // centre of the first box at 100 dpi
                // A profile for the export "printer" and the 10x15 paper, stored where the calibration window stores it.
                var manager = new IdPhotos.HelperClasses.PrinterProfileManager();
                // The profile is keyed by the export printer's name and paper 102x152, the
                // template's 10x15 page in millimetres.
                var profile = IdPhotos.HelperClasses.PrinterProfile.Zero(IdPhotos.HelperClasses.PrinterProfileManager.LayoutExportPrinterName, "102x152");
                profile.IcmProfilePath = (string)typeof(ImagingTests).GetMethod("MakeWideGamutProfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
                profile.IcmProcessor = IdPhotos.HelperClasses.BaseProfile.IcmProcessors.Software;
                manager.AddNewProfile(profile);
                manager.ExportToFile(stored);
                using (var page = new Bitmap(helper.Export(Path.Combine(root, "profiled"), "order", 100m)[0]))
                {
                    Color profiled = page.GetPixel(112, 128);
                    Assert.True(plain.R > 200);
                    // Worked example: plain red 220 sets the allowed range to 150–208; plain.R >
                    // 200 first makes sure the sample lies in the red area.
                    Assert.InRange(profiled.R, 150, plain.R - 12);   // sRGB red in the wider gamut's numbers
                }
            }
            finally
            {
                if (kept != null)
                    File.WriteAllText(stored, kept);
                else
                    File.Delete(stored);
            }
        }

        [Fact]
        public void CitizenPrinterReportsStateAndMediaOfItsStatusLibrary()
        {
            var cx2 = new CitizenCX2Printer();
            cx2.Refresh();
            Assert.Equal(PrinterStatus.GS102_Idle, cx2.PrinterStatus);
            Assert.True(cx2.IsReadyToPrint);
            Assert.Equal("152x203 (6\"x8\")", cx2.CurrentMedia.Name);
            // 65000 / (8 × 25.4) = 65000 / 203.2 ≈ 319.9, and the int cast truncates it to 319.
            Assert.Equal((int)(65000 / (8 * 25.4)), cx2.CurrentMedia.RemainsCount); // one 65 m roll of 8-inch prints
            Assert.Equal(PrinterBrand.Citizen, cx2.PrinterBrand);
            Assert.Equal("CX2", cx2.PrinterModelText);
            Assert.Equal(PrinterBrand.DNP, new MelnoLia.SDKPrinters.DNP.DnpDPQW410Printer().PrinterBrand); // the CZ01 handling under the DP-QW410 driver
        }

        [Fact]
        public void CitizenPrinterAtEndOfRollNeedsNewMedia()
        {
            var cy = new CitizenCYPrinter();
            cy.Refresh();
            // Value throws if the count is null, so the first Refresh must report a known
            // capacity.
            int capacity = cy.CurrentMedia.RemainsCount.Value;
            // The port named CY is opened and its counter set to that capacity; the next Refresh
            // must report paper end, no prints left and empty media. The counter is set back to 0
            // at the end.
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
            // FindDriver returns the registered driver object itself, checked with Assert.Same,
            // matched on both model and connection type; a model with no driver for the connection
            // gives null.
            Assert.Same(PrinterDrivers.EPSON_SL700_NET, PrinterDrivers.FindDriver(PrinterModel.SL700, ConnectionTypes.Network));
            Assert.Same(PrinterDrivers.FUJI_DX100, PrinterDrivers.FindDriver(PrinterModel.DX100, ConnectionTypes.LocalOrNetwork));
            Assert.Null(PrinterDrivers.FindDriver(PrinterModel.VIRTUAL_GENERIC, ConnectionTypes.LocalOrNetwork));
        }
    }
}
