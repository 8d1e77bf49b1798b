/*
 * Exercises page layout of ID photos: building a page of boxes, rendering photos onto it, printing
 * and exporting pages while orders are recorded, and saving and reloading templates. It also
 * covers millimetre-to-pixel conversion, keeping boxes on the page, fitting and turning photos in
 * boxes, filling order and group sorting. Most tests use one 102x152 mm page with four 35x45 mm
 * photo boxes, filled with solid-colour JPEG photos made on the fly. Pixels are then read from the
 * rendered bitmap at millimetre positions converted at 25.4 mm per inch. JPEG is lossy, so colours
 * are checked with thresholds, except where the page must stay exactly white.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using IdPhotos.Nesting;
using IdPhotos.Package;
using MelnoLia.Imaging;
using MelnoLia.SDKPrinters;
using MelnoLia.Units;
using StatisticsStorage;
using Xunit;

namespace IdPhotos.Tests
{
    public class NestingTests
    {
        /// <summary>A 10x15 cm page with four 35x45 mm photo boxes, two by two, 10 mm apart.</summary>
        private static NestingObject FourPassportPhotosPage()
        {
            var page = new NestingObject(new UnitSize(102m, 152m, Unit.Mm), "Templates", "-", "-");
            for (int i = 0; i < 4; i++)
            {
                var box = new PhotoContent(null);
                page.AddNewContent(box);
                // i % 2 picks the column and i / 2 the row. Box 0 is at (11, 10) mm, box 1 at (56,
                // 10), box 2 at (11, 65) and box 3 at (56, 65), leaving 10 mm between boxes (46 to
                // 56 across, 55 to 65 down).
                box.Data.RealX = 11m + (i % 2) * 45m;
                box.Data.RealY = 10m + (i / 2) * 55m;
                box.Data.RealWidth = 35m;
                box.Data.RealHeight = 45m;
                page.PhotoContentList.Add(box);
            }
            return page;
        }

        private static string TempFile(string name)
        {
            // Every call makes a new folder, so files from different tests never meet; the folders
            // are not removed.
            string folder = Path.Combine(Path.GetTempPath(), "idphotos-nesting-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        /// <summary>A prepared photo of one colour: loaded and cropped to the whole picture.</summary>
        private static IDPhotoFile Photo(Color color)
        {
            // Each photo gets its own temporary folder, so several photos can exist at once under
            // the same file name.
            string path = TempFile("photo.jpg");
            using (var bmp = new Bitmap(350, 450))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(color);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            // The crop frame covers all 350x450 pixels, the 35:45 proportion of a box, so the
            // whole picture is used.
            var photo = new IDPhotoFile(path, new AutoRotateOptions());
            photo.CropFrame = new RectangleF(0, 0, 350, 450);
            return photo;
        }

        private static IDPhotoFile RedPhoto()
        {
            return Photo(Color.FromArgb(220, 20, 20));
        }

        [Fact]
        public void PhotosAreLaidOutOnAPageFromATemplateAndRendered()
        {
            // The default layout shipped beside the program: four 35x45 photos on a 10x15 page.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LayoutTemplates", "page_10x15_4x_35x45.xml");
            // Read from the shipped template; the pixel checks below use the same box positions as
            // FourPassportPhotosPage.
            NestingObject page = NestingObject.LoadFromFile(file, false);
            Assert.Equal(4, page.PhotoContentList.Count);

            using (var processor = new NestingProcessor(false))
            using (Bitmap sheet = processor.RenderToBitmap(page, new IDPhotoClassCollection(new[] { RedPhoto() }), 300m, Color.White, "", null, false, false, false, true, "", ""))
            {
                // 102 x 152 mm at 300 dpi.
                Assert.Equal(1205, sheet.Width);
                // 152 / 25.4 * 300 = 1795.3 gives 1795, while the width's 1204.7 gave 1205: page
                // sizes are rounded to the nearest pixel.
                Assert.Equal(1795, sheet.Height);
                // The one photo fills all four boxes (each box is red above the demo mark across its middle)...
                foreach (var centre in new[] { new PointF(28.5f, 22.5f), new PointF(73.5f, 22.5f), new PointF(28.5f, 77.5f), new PointF(73.5f, 77.5f) })
                {
                    // Each point is 17.5 mm right of a box's left edge and 12.5 mm below its top,
                    // 10 mm above the box's middle. At 300 dpi, (28.5, 22.5) mm is pixel (336,
                    // 265).
                    Color c = sheet.GetPixel((int)(centre.X / 25.4f * 300f), (int)(centre.Y / 25.4f * 300f));
                    Assert.True(c.R > 180 && c.G < 80, "box at " + centre + " is " + c);
                }
                // ...and the page between and below them stays white.
                Assert.Equal(Color.White.ToArgb(), sheet.GetPixel((int)(51f / 25.4f * 300f), (int)(32.5f / 25.4f * 300f)).ToArgb());
                Assert.Equal(Color.White.ToArgb(), sheet.GetPixel(600, 1700).ToArgb());
            }

            // Disposing the processor releases the colour transform it built for a printer profile.
            var profile = IdPhotos.HelperClasses.PrinterProfile.Zero("P", "102x152");
            // The profile file comes from a private static helper of ImagingTests, reached by
            // reflection.
            profile.IcmProfilePath = (string)typeof(ImagingTests).GetMethod("MakeWideGamutProfile", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            profile.IcmProcessor = IdPhotos.HelperClasses.BaseProfile.IcmProcessors.Software;
            IcmTransform transform;
            // The transform is fetched inside the using block and checked only after the processor
            // is disposed.
            using (var processor = new NestingProcessor(false))
                transform = processor.GetIcmTransformFromCache(profile, null);
            // Both the transform and the printer profile it holds must be disposed by then.
            Assert.True(transform.IsDisposed && ((IcmPrintTransform)transform).PrinterProfile.IsDisposed, "transform not released");
        }

        [Fact]
        public void PrintingToTheVirtualPrinterAndExportingWriteThePagesAndRecordOrders()
        {
            // One temporary folder holds the statistics database, the printed pages and the
            // exported pages.
            string root = Path.GetDirectoryName(TempFile("x"));
            // Reset is called before initialising and again in finally, bracketing the statistics
            // database this test uses.
            StatisticsDb.ResetInitialized();
            Assert.True(StatisticsDb.InitializeDatabase(false, Path.Combine(root, "stats"), "Stats"));
            try
            {
                // The virtual printer writes pages as files into its output folder; Refresh is
                // called after the folder is changed.
                var printer = (VirtualPrinter)PrinterDrivers.VIRTUAL_FILE.CreatePrinter(null);
                printer.OutputFolder = Path.Combine(root, "printed");
                printer.Refresh();
                // Five photos on four boxes a page: two pages.
                var helper = new PrintAndExportHelper { Template = FourPassportPhotosPage(), Photos = new IDPhotoClassCollection(new[] { RedPhoto(), RedPhoto(), RedPhoto(), RedPhoto(), RedPhoto() }) };
                Assert.Equal(2, helper.PagesCount);

                helper.Print(printer, "order1");
                string[] printed = Directory.GetFiles(printer.OutputFolder);
                Assert.Equal(2, printed.Length);
                using (var page = new Bitmap(printed[0]))
                {
                    // The printed page is the full 102x152 mm page at 300 dpi, the same 1205x1795
                    // as the render above.
                    Assert.Equal(new Size(1205, 1795), page.Size);
                    // Pixel (337, 266) is about 28.5 mm across and 22.5 mm down on the page.
                    Assert.True(page.GetPixel(337, 266).R > 180 && page.GetPixel(337, 266).G < 80);   // first box, above the demo mark
                    Assert.True(page.GetPixel(600, 1700).G > 215);                                     // below the boxes: white
                }

                // Export at 100 dpi returns the paths of the files it wrote, one per page.
                string[] exported = helper.Export(Path.Combine(root, "export"), "order2", 100m);
                Assert.Equal(2, exported.Length);
                using (var page = new Bitmap(exported[1]))
                    Assert.Equal(402, page.Width);

                // Today's orders, expected in the order they were made: the print first, then the
                // export.
                var orders = StatisticsDb.GetOrdersInRange(DateTime.Today, DateTime.Today.AddDays(1));
                Assert.Equal(new[] { (int)StatisticsDb.OrderTypes.Prints, (int)StatisticsDb.OrderTypes.Export }, Array.ConvertAll(orders, o => o.OrderTypeID));
                Assert.All(orders, o => Assert.Equal(5, o.HeadsCount));
                // Each order counts the five photos as heads and the two pages. The print order
                // also records the page format "102x152".
                Assert.All(orders, o => Assert.Equal(2, o.Count));
                Assert.Equal("102x152", orders[0].PrintFormat);
            }
            finally
            {
                StatisticsDb.ResetInitialized();
            }
        }

        [Fact]
        public void TemplateSavedAndReloadedKeepsItsPageAndBoxes()
        {
            string file = TempFile("template.xml");
            NestingObject saved = FourPassportPhotosPage();
            saved.PosWeight = 7;
            // A 1x1 bitmap is enough for the logo's picture; its path is set to the bare name
            // "logo.png".
            var logo = new ImageContent(new Bitmap(1, 1));
            saved.AddNewContent(logo);
            logo.Data.Path = "logo.png";
            logo.Data.RealX = 5m; logo.Data.RealY = 120m; logo.Data.RealWidth = 40m; logo.Data.RealHeight = 20m;
            saved.ImageContentList.Add(logo);
            // Saved under an .xml name in a fresh folder.
            saved.SaveToFile(file);

            NestingObject loaded = NestingObject.LoadFromFile(file, false);

            Assert.Equal(file, loaded.SourceFileName);
            // Kept as a layout file alone in its folder (no xml beside it), the page knows its file too.
            string layout = TempFile("template" + EnviromentValues.NestingExtension);
            saved.SaveToFile(layout);
            Assert.Equal(layout, NestingObject.LoadFromFile(layout, false).SourceFileName);
            Assert.Equal(7, loaded.PosWeight);
            Assert.Equal(102m, loaded.MySize.Width.ConvertTo(Unit.Mm).Value);
            Assert.Equal(152m, loaded.MySize.Height.ConvertTo(Unit.Mm).Value);
            Assert.Equal(4, loaded.PhotoContentList.Count);
            IdPhotoData last = loaded.PhotoContentList[3].Data;
            // Boxes keep their GUIDs through save and load, so the fourth loaded box matches the
            // fourth saved one, at (56, 65) mm.
            Assert.Equal(saved.PhotoContentList[3].Data.GUID, last.GUID);
            Assert.Equal(new[] { 56m, 65m, 35m, 45m }, new[] { last.RealX, last.RealY, last.RealWidth, last.RealHeight });
            // An image box (a logo) comes back too, its picture beside the template.
            Assert.Equal(new[] { 5m, 120m, 40m, 20m }, new[] { loaded.ImageContentList[0].Data.RealX, loaded.ImageContentList[0].Data.RealY, loaded.ImageContentList[0].Data.RealWidth, loaded.ImageContentList[0].Data.RealHeight });
            // On load, the bare name is turned into a path in the template's own folder.
            Assert.Equal(Path.Combine(Path.GetDirectoryName(file), "logo.png"), loaded.ImageContentList[0].Data.Path);

            // A save that cannot be written (here into a folder that is not there) reaches the caller.
            Assert.ThrowsAny<Exception>(() => saved.SaveToFile(Path.Combine(Path.GetDirectoryName(file), "missing", "template.xml")));
        }

        [Fact]
        public void BoxesAreMeasuredInMillimetresAndDrawnAtTheResolutionAsked()
        {
            NestingObject page = FourPassportPhotosPage();
            // Box 1 sits at (56, 10) mm and measures 35x45 mm.
            PhotoContent box = page.PhotoContentList[1];

            // 56 mm from the left at 300 dpi is 661 px; 35 mm is 413 px.
            Rectangle at300 = box.GetRealUnitRectangle(300m).ToRectangle();
            // 10 mm is 118.1 px and 45 mm is 531.5 px at 300 dpi, which with 661 and 413 gives
            // (661, 118, 413, 531).
            Assert.Equal(new Rectangle(661, 118, 413, 531), at300);
            // At 150 dpi, 56 mm is 330.7 px and 35 mm is 206.7 px, which become 331 and 207:
            // values are rounded to the nearest pixel, not cut.
            Rectangle at150 = box.GetRealUnitRectangle(150m).ToRectangle();
            Assert.Equal(331, at150.X);
            Assert.Equal(207, at150.Width);

            // A drag passing over the box leaves its image.
            box.ImageContent = new IdImage();
            // OnDragOver is non-public, so it is invoked by reflection with an empty data object,
            // so nothing is offered for dropping.
            typeof(PhotoContent).GetMethod("OnDragOver", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(box, new object[] { new System.Windows.Forms.DragEventArgs(new System.Windows.Forms.DataObject(), 0, 0, 0, System.Windows.Forms.DragDropEffects.All, System.Windows.Forms.DragDropEffects.None) });
            Assert.NotNull(box.ImageContent);
        }

        [Fact]
        public void BoxReachingPastThePageIsMovedBackOntoItAndCutToIt()
        {
            NestingObject page = FourPassportPhotosPage();
            IdPhotoData d = page.PhotoContentList[3].Data;
            // Box 3 now reaches past the right edge (90 + 35 = 125 > 102 mm) and above the top.
            d.RealX = 90m;
            d.RealY = -5m;
            // CalculateSizes, given the page size and a resolution, pulls the box back: x becomes
            // 102 - 35 = 67 and y becomes 0, with the size unchanged.
            page.PhotoContentList[3].CalculateSizes(page.MySize, 300m);
            Assert.Equal(new[] { 67m, 0m, 35m, 45m }, new[] { d.RealX, d.RealY, d.RealWidth, d.RealHeight });

            d.RealWidth = 200m;
            // A box wider than the page is cut to the page width, 102 mm, and placed at x = 0.
            page.PhotoContentList[3].CalculateSizes(page.MySize, 300m);
            Assert.Equal(0m, d.RealX);
            Assert.Equal(102m, d.RealWidth);
        }

        [Fact]
        public void SquarePhotoKeepsItsProportionsCentredInAPassportBox()
        {
            IDPhotoFile square = RedPhoto();
            // A square crop of 350x350 pixels.
            square.CropFrame = new RectangleF(0, 0, 350, 350);
            using (var processor = new NestingProcessor(false))
            using (Bitmap sheet = processor.RenderToBitmap(FourPassportPhotosPage(), new IDPhotoClassCollection(new[] { square }), 100m, Color.White, "", null, false, false, false, true, "", ""))
            {
                // The first box is 35x45 mm from (11, 10): the photo fills its width, 35 mm high, 5 mm of white above and below.
                Func<float, float, Color> at = (x, y) => sheet.GetPixel((int)(x / 25.4f * 100f), (int)(y / 25.4f * 100f));
                Assert.Equal(Color.White.ToArgb(), at(28.5f, 12.5f).ToArgb());
                Assert.True(at(12f, 18f).R > 180 && at(12f, 18f).G < 80);
                Assert.True(at(45f, 47f).R > 180 && at(45f, 47f).G < 80);
                Assert.Equal(Color.White.ToArgb(), at(28.5f, 52.5f).ToArgb());
            }

            // A turned box (45 mm wide, 35 high, Rotate 90) takes a 35x45 photo turned: it fills the box to its sides.
            NestingObject page = FourPassportPhotosPage();
            IdPhotoData turned = page.PhotoContentList[1].Data;
            // Box 1 now spans 56 to 101 mm across and 10 to 45 mm down.
            turned.Rotate = 1; turned.RealWidth = 45m; turned.RealHeight = 35m;
            using (var processor = new NestingProcessor(false))
            using (Bitmap sheet = processor.RenderToBitmap(page, new IDPhotoClassCollection(new[] { RedPhoto() }), 100m, Color.White, "", null, false, false, false, true, "", ""))
            {
                Func<float, float, Color> at = (x, y) => sheet.GetPixel((int)(x / 25.4f * 100f), (int)(y / 25.4f * 100f));
                // (58, 12) and (99, 42) mm are near opposite corners of the turned box, so red at
                // both shows the photo reaching its sides.
                Assert.True(at(58f, 12f).R > 180 && at(58f, 12f).G < 80);
                Assert.True(at(99f, 42f).R > 180 && at(99f, 42f).G < 80);
            }
        }

        [Fact]
        public void MorePhotosThanBoxesFillThePageInOrderAndTheRestWait()
        {
            NestingObject page = FourPassportPhotosPage();
            Color green = Color.FromArgb(20, 200, 20);
            // Five photos for four boxes: red, green, red, red, green.
            var photos = new IDPhotoClassCollection(new[] { RedPhoto(), Photo(green), RedPhoto(), RedPhoto(), Photo(green) });

            using (var processor = new NestingProcessor(false))
            using (Bitmap sheet = processor.RenderToBitmap(page, photos, 100m, Color.White, "", null, false, false, false, true, "", ""))
            {
                // Boxes take photos 1..4: red, green, red, red (the fifth photo is not on this page); looked at above the demo mark.
                Func<float, float, Color> at = (x, y) => sheet.GetPixel((int)(x / 25.4f * 100f), (int)(y / 25.4f * 100f));
                Assert.True(at(28.5f, 22.5f).R > 180);
                // The second box, at (73.5, 22.5) mm, holds the green second photo, which confirms
                // the order.
                Assert.True(at(73.5f, 22.5f).G > 150);
                Assert.True(at(28.5f, 77.5f).R > 180);
                Assert.True(at(73.5f, 77.5f).R > 180);
            }
        }

        [Fact]
        public void GroupsSortByNameAlsoWithAGroupWithoutName()
        {
            // One group has no name. List.Sort uses the groups' own comparison, which has to
            // handle the null name.
            var groups = new System.Collections.Generic.List<NestingGroup> { new NestingGroup("A", "-", "-"), new NestingGroup(null, "-", "-"), new NestingGroup("B", "-", "-") };
            groups.Sort();
            // The expected order puts B before A and the unnamed group last.
            Assert.Equal(new[] { "B", "A", null }, groups.ConvertAll(g => g.GroupName));
        }

    }
}
