/*
 * Tests the photo pipeline end to end on synthetic pictures whose geometry is known. DrawFace
 * paints a blurred portrait with the eyes, chin and shoulders at fixed coordinates. The tests feed
 * that picture, or rotated, shrunk, recoloured or retouched copies of it, to face detection,
 * colour corrections, the background edit, the photo window, the retouch canvas, and the format
 * crop-and-save path, then compare the results with those coordinates. Scratch files go to the
 * temp folder under fixed names, so each run overwrites them. Private members of the window and
 * the background marker are reached by reflection, and each window or format test initialises
 * IdCollection itself before use.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using MelnoLia.Imaging;
using SELVEMEX;
using Point = System.Drawing.Point;
using Xunit;

namespace IdPhotos.Tests
{
    public class ImagingTests
    {
        /// <summary>A drawn head-and-shoulders portrait (600x800), softened so the cascades see shading, not hard edges.</summary>
        internal static Bitmap DrawFace(bool withFace = true)
        {
            // The portrait is drawn at full size first and then softened; only the soft copy is
            // returned, so the caller owns it and this method disposes both intermediates.
            var sharp = new Bitmap(600, 800);
            using (var g = Graphics.FromImage(sharp))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // The flat background colour matters elsewhere: Rotated fills its uncovered
                // corners with pixel (0, 0), and the background-edit tests sample corner pixels
                // expecting this colour to be replaced.
                g.Clear(System.Drawing.Color.FromArgb(215, 225, 235));
                if (withFace)
                {
                    // Every feature is placed relative to this centre. With cx = 300 and cy = 380
                    // the eyes land at x = 225 and 375 on y = 350, and the face ellipse ends at
                    // 380 + 240 = 620, which is the chin level the detection test checks.
                    int cx = 300, cy = 380;
                    using (var hair = new SolidBrush(System.Drawing.Color.FromArgb(60, 40, 30)))
                    using (var skin = new SolidBrush(System.Drawing.Color.FromArgb(225, 180, 150)))
                    using (var dark = new SolidBrush(System.Drawing.Color.FromArgb(40, 50, 60)))
                    using (var brow = new Pen(System.Drawing.Color.FromArgb(70, 50, 40), 8))
                    {
                        // Shoulders: the upper half of an ellipse spanning y 480..880 covers y
                        // 480..680, and the rectangle below continues the same colour from 680
                        // past the bitmap's bottom edge at 800.
                        g.FillPie(new SolidBrush(System.Drawing.Color.FromArgb(40, 60, 90)), cx - 260, cy + 100, 520, 400, 180, 180);
                        g.FillRectangle(new SolidBrush(System.Drawing.Color.FromArgb(40, 60, 90)), cx - 260, cy + 300, 520, 200);
                        // The neck (y 530..650) is drawn before the face, because later fills
                        // paint over earlier ones; this leaves the face's lower edge on top.
                        g.FillRectangle(skin, cx - 60, cy + 150, 120, 120);
                        // The hair ellipse (x 95..505, y 90..590) is wider and taller than the
                        // face drawn next (x 120..480, y 140..620), so a rim of hair stays visible
                        // around the face.
                        g.FillEllipse(hair, cx - 205, cy - 40 - 250, 410, 500);
                        g.FillEllipse(skin, cx - 180, cy - 240, 360, 480);
                        // The fringe is the upper half of an ellipse spanning y 120..340, so it
                        // covers the top of the face down to y 230, above the brows.
                        g.FillPie(hair, cx - 180, cy - 260, 360, 220, 180, 180);
                        // s = -1 gives the left eye at x 225 and s = 1 gives the right eye at x
                        // 375.
                        foreach (int s in new[] { -1, 1 })
                        {
                            int ex = cx + s * 75, ey = cy - 30;
                            // The brow is the upper half of a 100 x 20 arc whose box starts 55 px
                            // above the eye centre, so it sits well clear of the eye white below
                            // it.
                            g.DrawArc(brow, ex - 50, ey - 55, 100, 20, 180, 180);
                            // Eye white, iris, pupil and outline are drawn in that order, each
                            // centred on (ex, ey), so each smaller one stays on top.
                            g.FillEllipse(Brushes.WhiteSmoke, ex - 38, ey - 18, 76, 36);
                            g.FillEllipse(new SolidBrush(System.Drawing.Color.FromArgb(40, 50, 60)), ex - 15, ey - 15, 30, 30);
                            g.FillEllipse(Brushes.Black, ex - 7, ey - 7, 14, 14);
                            g.DrawEllipse(new Pen(System.Drawing.Color.FromArgb(80, 60, 50), 3), ex - 38, ey - 18, 76, 36);
                        }
                        // Nose stroke at y 440, mouth below it at y 486..514; both lie between the
                        // eye line (350) and the chin (620).
                        g.DrawLine(new Pen(System.Drawing.Color.FromArgb(170, 120, 100), 6), cx - 18, cy + 60, cx + 18, cy + 60);
                        g.FillEllipse(new SolidBrush(System.Drawing.Color.FromArgb(170, 90, 90)), cx - 55, cy + 106, 110, 28);
                    }
                }
            }
            // soften: down to an eighth and back up with bicubic interpolation
            var small = new Bitmap(75, 100);
            // 75 x 100 is exactly an eighth of 600 x 800 in each direction.
            using (var g = Graphics.FromImage(small))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(sharp, 0, 0, 75, 100);
            }
            var soft = new Bitmap(600, 800);
            using (var g = Graphics.FromImage(soft))
            {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(small, 0, 0, 600, 800);
            }
            sharp.Dispose();
            small.Dispose();
            return soft;
        }

        /// <summary>
        /// Returns a new bitmap the same size as src with its content turned by angle degrees about
        /// the centre; the corners the turn leaves uncovered are filled with src's top-left pixel,
        /// so for DrawFace pictures they match the background.
        /// </summary>
        private static Bitmap Rotated(Bitmap src, float angle)
        {
            var dst = new Bitmap(src.Width, src.Height);
            using (var g = Graphics.FromImage(dst))
            {
                g.Clear(src.GetPixel(0, 0));
                // GDI+ prepends each transform by default, so a drawn point is first moved by
                // minus the centre, then rotated, then moved back; a positive angle turns
                // clockwise on screen because y grows downward.
                g.TranslateTransform(src.Width / 2f, src.Height / 2f);
                g.RotateTransform(angle);
                g.TranslateTransform(-src.Width / 2f, -src.Height / 2f);
                g.DrawImage(src, 0, 0, src.Width, src.Height);
            }
            return dst;
        }

        [Fact]
        public void DetectsFaceAndEyesOfADrawnPortrait()
        {
            using (var bmp = DrawFace())
            {
                // The portrait is upright, so the rotation search is turned off and the angle
                // comes only from the eye line.
                var ad = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(bmp, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                Assert.True(ad.IsFaceDetected && ad.IsLeftEyeDetected && ad.IsRightEyeDetected);
                // the eyes are drawn at (225, 350) and (375, 350), the chin at 620
                Assert.InRange(ad.LeftEyeCenter.X, 205, 245);
                Assert.InRange(ad.RightEyeCenter.X, 355, 395);
                Assert.InRange(ad.EyesLevel, 330, 370);
                Assert.InRange(ad.ChinLevel, 590, 650);
                // An upright drawing should give an eye-line angle within 3 degrees of zero.
                Assert.InRange(ad.RotateAngle_FrontView, -3, 3);
                // Smaller y is higher in the picture: the crown must lie above the hairline, and
                // the hairline above the eyes.
                Assert.True(ad.CrownLevel_Adult < ad.Hairline_Adult && ad.Hairline_Adult < ad.EyesLevel);
            }
        }

        [Fact]
        public void TiltedHeadGivesTheEyesLineAngle()
        {
            using (var bmp = DrawFace())
            using (var tilted = Rotated(bmp, 7))
            {
                var ad = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(tilted, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                Assert.True(ad.IsLeftEyeDetected && ad.IsRightEyeDetected);
                // The picture was turned 7 degrees, and the test expects a positive eye-line angle
                // within 3 degrees of that turn.
                Assert.InRange(ad.RotateAngle_FrontView, 4, 10);
            }
        }

        [Fact]
        public void NoFaceLeavesTheEyesForManualPlacement()
        {
            using (var bmp = DrawFace(withFace: false))
            {
                // The most extensive rotation search on a picture without a face must still find
                // nothing.
                var ad = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(bmp, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Extensive);
                Assert.False(ad.IsFaceDetected);
                Assert.False(ad.IsLeftEyeDetected || ad.IsRightEyeDetected);
                // With no eyes found, the eye level stays at 0 and the eye points are left for the
                // user to place by hand, while the photo's width is still reported (600).
                Assert.Equal(0f, ad.EyesLevel);
                Assert.Equal(600, ad.PhotoWidth);
            }
        }

        /// <summary>
        /// Mirrors lcms2's xyY chromaticity layout: three doubles in the order x, y, Y, passed by
        /// reference or in arrays to the native calls.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct CIExyY { public double x, y, Y; }

        /// <summary>
        /// A zero context makes lcms2 use its default context; the returned tone curve is shared by
        /// all three channels below.
        /// </summary>
        [DllImport("liblcms2.so.2")] private static extern IntPtr cmsBuildGamma(IntPtr context, double gamma);
        /// <summary>
        /// primaries must hold three entries in red, green, blue order, and transferFunction three
        /// curve handles in the same order.
        /// </summary>
        [DllImport("liblcms2.so.2")] private static extern IntPtr cmsCreateRGBProfile(ref CIExyY whitePoint, CIExyY[] primaries, IntPtr[] transferFunction);
        /// <summary>
        /// The default bool marshalling reads a 4-byte integer, which matches lcms2's int-based
        /// cmsBool return.
        /// </summary>
        [DllImport("liblcms2.so.2")] private static extern bool cmsSaveProfileToFile(IntPtr profile, string fileName);
        [DllImport("liblcms2.so.2")] private static extern bool cmsCloseProfile(IntPtr profile);

        /// <summary>An ICC file with the Adobe RGB (1998) primaries, gamma 2.2, D65 white, made with lcms2.</summary>
        private static string MakeWideGamutProfile()
        {
            // D65 white point chromaticity with luminance 1.
            var white = new CIExyY { x = 0.3127, y = 0.3290, Y = 1 };
            var primaries = new[] { new CIExyY { x = 0.64, y = 0.33, Y = 1 }, new CIExyY { x = 0.21, y = 0.71, Y = 1 }, new CIExyY { x = 0.15, y = 0.06, Y = 1 } };
            IntPtr gamma = cmsBuildGamma(IntPtr.Zero, 2.2);
            IntPtr profile = cmsCreateRGBProfile(ref white, primaries, new[] { gamma, gamma, gamma });
            // A fixed temp file name, overwritten on each run; the IcmProfile in the test opens it
            // from this path.
            string path = Path.Combine(Path.GetTempPath(), "imaging-test-printer.icc");
            cmsSaveProfileToFile(profile, path);
            cmsCloseProfile(profile);
            return path;
        }

        [Fact]
        public void PrintTransformConvertsSrgbRedThroughLcms2()
        {
            // The printer profile is the wide-gamut file and the source is
            // IcmProfile.CreateDefault(), which the test treats as sRGB.
            using (var printer = new IcmProfile(MakeWideGamutProfile()))
            using (var transform = new IcmPrintTransform(IcmProfile.CreateDefault(), printer) { Intent = IcmIntent.RelativeColorimetric })
            using (var bmp = new Bitmap(1, 1, PixelFormat.Format32bppArgb))
            {
                Assert.True(printer.IsValid());
                // "RGB built-in" is the description lcms2 writes into profiles made by
                // cmsCreateRGBProfile, so this shows the generated file itself was read.
                Assert.Equal("RGB built-in", printer.Description);
                // Opaque pure red is the one input pixel; the converted red channel must land near
                // 219, with green and blue near 0.
                bmp.SetPixel(0, 0, System.Drawing.Color.FromArgb(255, 255, 0, 0));
                using (Bitmap printed = transform.TranslateToNewBitmap(bmp))
                {
                    // sRGB red lies inside the wider gamut: about (219, 0, 0) there
                    System.Drawing.Color c = printed.GetPixel(0, 0);
                    Assert.InRange(c.R, 210, 228);
                    Assert.InRange(c.G, 0, 10);
                    Assert.InRange(c.B, 0, 10);
                }
                // a correction given the transform converts its result too (contrast 1 keeps pure red)
                using (var corrections = new BitmapCorrections { Contrast = 1 })
                    corrections.Apply(bmp, false, transform);
                // Apply changes bmp in place, so with the transform passed in, the same pixel must
                // carry the converted red value afterwards.
                Assert.InRange(bmp.GetPixel(0, 0).R, 210, 228);
            }
        }

        /// <summary>
        /// Fills a 4 x 4 bitmap with one colour, lets set configure the corrections, applies them
        /// and reads the inner pixel (1, 1). This lets each check state a single setting as a
        /// lambda.
        /// </summary>
        private static System.Drawing.Color Corrected(System.Drawing.Color color, Action<BitmapCorrections> set)
        {
            using (var bmp = new Bitmap(4, 4, PixelFormat.Format32bppArgb))
            using (var corrections = new BitmapCorrections())
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(color);
                set(corrections);
                corrections.Apply(bmp, false);
                return bmp.GetPixel(1, 1);
            }
        }

        [Fact]
        public void ExposureBrightensAndGrayscaleNeutralises()
        {
            var grey = System.Drawing.Color.FromArgb(100, 100, 100);
            // Starting from grey 100, exposure +50 must lift the red channel above 120, and -50
            // must bring it below 85.
            Assert.True(Corrected(grey, c => c.Exposure = 50).R > 120);
            Assert.True(Corrected(grey, c => c.Exposure = -50).R < 85);
            // with sharpening against the cached mask as well (a flat grey has nothing to sharpen)
            using (var bmp = new Bitmap(4, 4, PixelFormat.Format32bppArgb))
            using (var corrections = new BitmapCorrections { Exposure = 50, Sharpness = 10 })
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(grey);
                // Unlike Corrected, this passes true as the second argument together with a
                // sharpness setting; the exposure result must still come through.
                corrections.Apply(bmp, true);
                // The pixel's text is the failure message, so a failing run shows the actual
                // colour.
                Assert.True(bmp.GetPixel(1, 1).R > 120, bmp.GetPixel(1, 1).ToString());
            }
            // Black-and-white mode 1 must give equal R, G and B for a strongly coloured input.
            var red = Corrected(System.Drawing.Color.FromArgb(200, 60, 40), c => c.BWMode = 1);
            Assert.Equal(red.R, red.G);
            Assert.Equal(red.G, red.B);
        }

        [Fact]
        public void SepiaCorrectionCountsThePixelsIntoTheHistogram()
        {
            // left half black, right half white: sepia turns white into (255, 255, 191)
            var histogram = new HistogramRgbd();
            // 6 x 4 = 24 pixels; the left three columns (12 pixels) are black and the other 12 are
            // white.
            using (var bmp = new Bitmap(6, 4, PixelFormat.Format32bppArgb))
            using (var corrections = new BitmapCorrections { BWMode = 2 })
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(System.Drawing.Color.White);
                    g.FillRectangle(Brushes.Black, 0, 0, 3, 4);
                }
                corrections.Apply(bmp, false, null, histogram);
            }
            // The black pixels stay 0 in every channel, so bin 0 of each channel and of density
            // holds 12.
            Assert.Equal(new long[] { 12, 12, 12, 12 }, new[] { histogram.Red.Data[0], histogram.Green.Data[0], histogram.Blue.Data[0], histogram.Density.Data[0] });
            // The white pixels become (255, 255, 191), so their density bin is (255 + 255 + 191) /
            // 3 = 701 / 3 = 233 with integer division.
            Assert.Equal(new long[] { 12, 12, 12, 12 }, new[] { histogram.Red.Data[255], histogram.Green.Data[255], histogram.Blue.Data[191], histogram.Density.Data[(255 + 255 + 191) / 3] });
            // Blue holds the two bins of 12 and nothing else, so all 24 pixels were counted
            // exactly once.
            Assert.Equal(24, histogram.Blue.Data.Sum());
        }

        [Fact]
        public void WhiteBalanceFromEyedropperMakesThePickedColourGrey()
        {
            var bluish = System.Drawing.Color.FromArgb(120, 135, 170);
            // The white balance is taken from the picked colour itself, so applying it to that
            // same flat colour must bring R and G to within 3 of B.
            var wb = new WhiteBalance(new MelnoLia.Imaging.RGB(bluish));
            var balanced = Corrected(bluish, c => c.SetWhiteBalance(wb));
            Assert.InRange(balanced.R - balanced.B, -3, 3);
            Assert.InRange(balanced.G - balanced.B, -3, 3);
        }

        [Fact]
        public void BackgroundEditMakesTheBackgroundFlatAndKeepsTheFace()
        {
            using (var bmp = DrawFace())
            {
                // BackgroundMarker is looked up by name in the assembly that holds
                // AutoDetectProfile, and its static non-public Apply method is called through
                // reflection.
                var apply = typeof(IdPhotos.Package.AutoDetectProfile).Assembly.GetType("IdPhotos.Package.BackgroundMarker")
                    .GetMethod("Apply", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                // Apply returns a separate bitmap, which this test disposes, and the source
                // picture stays available for comparison.
                using (var edited = (Bitmap)apply.Invoke(null, new object[] { bmp }))
                {
                    // (30, 30) and (570, 200) lie outside the hair ellipse (x 95..505), so both
                    // are background and must turn pure white.
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), edited.GetPixel(30, 30).ToArgb());
                    Assert.Equal(System.Drawing.Color.White.ToArgb(), edited.GetPixel(570, 200).ToArgb());
                    // (300, 420) is inside the face and (150, 740) is on the shoulders; both must
                    // keep their original colour exactly.
                    Assert.Equal(bmp.GetPixel(300, 420).ToArgb(), edited.GetPixel(300, 420).ToArgb());
                    Assert.Equal(bmp.GetPixel(150, 740).ToArgb(), edited.GetPixel(150, 740).ToArgb());
                }
            }
        }

        [Fact]
        public void PhotoWindowKeepsTheRetouchedPictureForTheBackgroundEdit()
        {
            // The ID collection is initialised with language "EN" before any PhotoChildForm is
            // created.
            IdPhotos.Documents.IdCollection.Initialize(false, null, null, "EN");
            string path = Path.Combine(Path.GetTempPath(), "imaging-window.jpg");
            using (var bmp = DrawFace())
                bmp.Save(path, ImageFormat.Jpeg);
            using (var form = new PhotoChildForm(path, IdPhotos.Package.PhotoBox.Modes.PreloadFile))
            {
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // Opens the retouch panel and accepts it before the background edit runs, so the
                // edit works on the accepted retouch result and not only on the loaded file.
                typeof(PhotoChildForm).GetMethod("openRetouch", flags).Invoke(form, new object[] { true });
                ((IdPhotos.Package.RetouchControl)typeof(PhotoChildForm).GetField("retouchControl", flags).GetValue(form)).Accept();
                typeof(PhotoChildForm).GetMethod("corrBackgroundEditButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                var box = (IdPhotos.Package.PhotoBox)typeof(PhotoChildForm).GetField("photoBox", flags).GetValue(form);
                Assert.Equal(System.Drawing.Color.White.ToArgb(), box.PhotoFile.Photo.Image.GetPixel(30, 30).ToArgb());
            }
            // The same path is overwritten with a face-less drawing for the second window.
            using (var bmp = DrawFace(false))
                bmp.Save(path, ImageFormat.Jpeg);
            using (var form = new PhotoChildForm(path, IdPhotos.Package.PhotoBox.Modes.PreloadFile))
            {
                // no face: the background edit leaves the photo as it is
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                typeof(PhotoChildForm).GetMethod("corrBackgroundEditButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                var box = (IdPhotos.Package.PhotoBox)typeof(PhotoChildForm).GetField("photoBox", flags).GetValue(form);
                // Without a face the background edit must leave the corner in its original colour,
                // not white.
                Assert.NotEqual(System.Drawing.Color.White.ToArgb(), box.PhotoFile.Photo.Image.GetPixel(30, 30).ToArgb());
            }
        }

        [Fact]
        public void ExternalEditorNamedInTheSettingsEditsThePhoto()
        {
            IdPhotos.Documents.IdCollection.Initialize(false, null, null, "EN");
            string dir = Path.GetTempPath(), path = Path.Combine(dir, "imaging-external.jpg"), red = Path.Combine(dir, "imaging-external-red.bmp");
            using (var bmp = DrawFace())
                bmp.Save(path, ImageFormat.Jpeg);
            using (var bmp = new Bitmap(600, 800))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(System.Drawing.Color.Red);
                bmp.Save(red, ImageFormat.Bmp);
            }
            // the "editor": a script that saves a red picture over the file it is given
            string editor = Path.Combine(dir, "imaging-external-editor.sh");
            // The script copies the red BMP over whatever path it receives as its first argument;
            // the red path is single-quoted inside the script and the argument double-quoted.
            File.WriteAllText(editor, "#!/bin/sh\ncp '" + red + "' \"$1\"\n");
            // The script must be executable before the window launches it; WaitForExit makes sure
            // chmod has finished first.
            System.Diagnostics.Process.Start("chmod", "+x " + editor).WaitForExit();
            // Settings.Default is shared by the whole process. The editor path is cleared again in
            // the finally block so no later test launches the script, while the format setting is
            // left as set here.
            var settings = IdPhotos.Properties.Settings.Default;
            settings.ExternalPhotoEditor = editor;
            settings.ExternalPhotoEditorFormat = ".bmp";
            try
            {
                using (var form = new PhotoChildForm(path, IdPhotos.Package.PhotoBox.Modes.PreloadFile))
                {
                    var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                    typeof(PhotoChildForm).GetMethod("corrExternalRetourchButton_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                    var box = (IdPhotos.Package.PhotoBox)typeof(PhotoChildForm).GetField("photoBox", flags).GetValue(form);
                    // A red centre pixel shows the window waited for the editor and read the
                    // edited file back into the photo box.
                    Assert.Equal(System.Drawing.Color.Red.ToArgb(), box.PhotoFile.Photo.Image.GetPixel(300, 400).ToArgb());
                }
            }
            finally
            {
                settings.ExternalPhotoEditor = string.Empty;
            }
        }

        /// <summary>
        /// Subclasses the editor control only to reach its protected mouse, key and paint handlers
        /// from the tests.
        /// </summary>
        private class Canvas : MelnoLia.PhotoEditor.PhotoEditorControl
        {
            /// <summary>
            /// Sends mouse-down at the first point, a move for every point including the first, and
            /// mouse-up at the last. path must hold at least one point, or path[0] throws.
            /// </summary>
            public void Click(System.Windows.Forms.MouseButtons button, params Point[] path)
            {
                OnMouseDown(new System.Windows.Forms.MouseEventArgs(button, 1, path[0].X, path[0].Y, 0));
                foreach (var p in path)
                    OnMouseMove(new System.Windows.Forms.MouseEventArgs(button, 0, p.X, p.Y, 0));
                var last = path[path.Length - 1];
                OnMouseUp(new System.Windows.Forms.MouseEventArgs(button, 1, last.X, last.Y, 0));
            }

            public void Type(char c)
            {
                // as the message loop hands a typed character on: first the pre-processing (mnemonics), then the control
                var m = System.Windows.Forms.Message.Create(Handle, 0x0102, (IntPtr)c, IntPtr.Zero);
                // PreProcessMessage returns true when it consumed the key; only otherwise does the
                // control's own WndProc see the character.
                if (!PreProcessMessage(ref m))
                    WndProc(ref m);
            }

            /// <summary>
            /// Runs one paint into a throwaway bitmap of the control's size, so the control lays
            /// out the picture for the current zoom and scroll before strokes or invalidations are
            /// checked.
            /// </summary>
            public void PaintOnce()
            {
                using (var b = new Bitmap(Width, Height))
                using (var g = Graphics.FromImage(b))
                    OnPaint(new System.Windows.Forms.PaintEventArgs(g, ClientRectangle));
            }
        }

        [Fact]
        public void RetouchCloneStampStrokeAndUndo()
        {
            using (var bmp = new Bitmap(200, 200, PixelFormat.Format32bppArgb))
            using (var canvas = new Canvas { Size = new System.Drawing.Size(200, 200) })
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(System.Drawing.Color.Blue);
                    g.FillRectangle(Brushes.Red, 0, 0, 100, 200);
                }
                // The picture is red in x 0..99 and blue in x 100..199, so the clone results below
                // can be read from single pixels.
                canvas.SetImage(bmp, true);
                canvas.Zoom = 100;
                // ZoomIn must raise the zoom above 100; the zoom is then reset so the view and
                // image coordinates match for the strokes.
                canvas.ZoomIn();
                Assert.True(canvas.Zoom > 100);
                canvas.Zoom = 100;

                canvas.ActiveTool = canvas.Tools.CloneStampTool;
                canvas.ActiveTool.BrushSize = 20;
                // '[' makes the brush smaller, also in a window whose buttons take mnemonics (the main window's left bar)
                using (var form = new System.Windows.Forms.Form())
                {
                    form.Controls.Add(new MelnoLia.CustomLookControls.CustomLookButton());
                    form.Controls.Add(canvas);
                    canvas.Type('[');
                    // A 20 px brush becomes 15 px after one '['.
                    Assert.Equal(15, canvas.ActiveTool.BrushSize);
                    // The canvas is removed before the form is disposed, because disposing a form
                    // also disposes its child controls and the canvas is still needed.
                    form.Controls.Remove(canvas);
                }
                canvas.ActiveTool.BrushSize = 20;
                // A right click sets the clone source at (50, 100) in the red half. The left
                // stroke from (150, 100) to (150, 110) then paints red into the blue half.
                canvas.Click(System.Windows.Forms.MouseButtons.Right, new Point(50, 100));
                canvas.Click(System.Windows.Forms.MouseButtons.Left, new Point(150, 100), new Point(150, 110));
                Assert.True(canvas.CanUndo);
                Assert.True(canvas.CurrentImage.GetPixel(150, 105).R > 200);
                // (190, 105) is 40 px from the stroke, well beyond the 20 px brush, so it must
                // stay blue.
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), canvas.CurrentImage.GetPixel(190, 105).ToArgb());

                // Undo must restore the blue under the stroke and enable Redo, and Redo must bring
                // the red back.
                canvas.Undo();
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), canvas.CurrentImage.GetPixel(150, 105).ToArgb());
                Assert.True(canvas.CanRedo);
                canvas.Redo();
                Assert.True(canvas.CurrentImage.GetPixel(150, 105).R > 200);
                // a stroke over the picture's left edge lands where it was painted
                canvas.Click(System.Windows.Forms.MouseButtons.Right, new Point(150, 60));
                canvas.Click(System.Windows.Forms.MouseButtons.Left, new Point(3, 60));
                var dab = canvas.ToImagePoint(new Point(3, 60));
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), canvas.CurrentImage.GetPixel(dab.X + 8, dab.Y).ToArgb());
                // a key item's edit comes back on redo
                using (var history = new MelnoLia.PhotoEditor.PhotoEditorHistoryManager(bmp, true))
                {
                    history.AddItem(canvas.CurrentImage, new Rectangle(140, 90, 20, 20), true);
                    history.Undo();
                    history.Redo();
                    Assert.True(history.CurrentPhoto.GetPixel(150, 105).R > 200);
                }
                // a stroke on a picture smaller than the view (painted centred) repaints where it is shown
                canvas.Zoom = 50;
                canvas.PaintOnce();
                var repainted = new System.Collections.Generic.List<Rectangle>();
                canvas.Invalidated += (s, e) => repainted.Add(e.InvalidRect);
                canvas.Click(System.Windows.Forms.MouseButtons.Left, new Point(120, 100));
                // Each rectangle invalidated by the stroke must contain the clicked view point, so
                // the repaint covers where the change is shown.
                Assert.All(repainted, r => Assert.True(r.Contains(120, 100), r.ToString()));
                // a stroke beside the picture (the empty part of the view) records nothing and throws nothing
                canvas.Click(System.Windows.Forms.MouseButtons.Right, new Point(100, 100));
                canvas.Click(System.Windows.Forms.MouseButtons.Left, new Point(5, 5));
                // painting a zoomed, scrolled part leaves the picture where it is
                canvas.Zoom = 400;
                canvas.ScrollOffset = new Point(400, 0);
                canvas.PaintOnce();
                // Painting at zoom 400 with a scroll offset must not change the image: pixel (5,
                // 5) stays red.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), canvas.CurrentImage.GetPixel(5, 5).ToArgb());

                // the zoom tool centres the view on the clicked point, also when it zooms out
                canvas.ActiveTool = canvas.Tools.ZoomTool;
                canvas.Zoom = 500;
                canvas.ScrollOffset = new Point(400, 400);
                // At zoom 500 with scroll (400, 400), view point (40, 40) maps to image point (40
                // + 400) / 5 = 88. A right click halves the zoom to 250, where 88 lies at 220, and
                // the offset centres 220 in the viewport.
                canvas.Click(System.Windows.Forms.MouseButtons.Right, new Point(40, 40));
                Assert.Equal(250, canvas.Zoom);
                Assert.Equal(new Point(-(220 - canvas.ViewportSize.Width / 2), -(220 - canvas.ViewportSize.Height / 2)), canvas.ScrollOffset);
            }
        }

        /// <summary>
        /// Initialises the ID collection and returns the format with the given ID.
        /// </summary>
        private static IdPhotos.Documents.IdSpecification Format(string id)
        {
            IdPhotos.Documents.IdCollection.Initialize(false, null, null, "EN");
            return IdPhotos.Documents.IdCollection.Instance.FindByID(id);
        }

        /// <summary>
        /// Saves a DrawFace portrait as a JPEG under the given temp name and opens it with
        /// EXIF-based rotation enabled; the caller owns the returned file.
        /// </summary>
        private static IdPhotos.Package.IDPhotoFile OpenDrawnFace(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            using (var bmp = DrawFace())
                bmp.Save(path, ImageFormat.Jpeg);
            return new IdPhotos.Package.IDPhotoFile(path, new AutoRotateOptions { RotateAccordingToExif = true });
        }

        [Fact]
        public void ADigitalFormatWithAFileSizeLimitIsSavedWithinIt()
        {
            var spec = Format("IN_DRIVING_LICENSE_420x525px");
            // This format caps the JPEG at 20 KiB (20480 bytes).
            Assert.Equal(20 * 1024, spec.JpegFileSize.MaxSizeInBytes);
            using (var file = OpenDrawnFace("imaging-limit.jpg"))
            {
                file.AssignAutoDetectProfile(IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled), spec);
                string output = Path.Combine(Path.GetTempPath(), "imaging-limit-out.jpg");
                file.Save(output);
                // The saved file must be non-empty and no larger than the cap.
                Assert.InRange(new FileInfo(output).Length, 1, spec.JpegFileSize.MaxSizeInBytes);
            }
        }

        [Fact]
        public void PhotoJobOpensDetectsCropsAndSavesAtTheFormatSize()
        {
            var spec = Format("DE_PASSPORT");
            using (var file = OpenDrawnFace("imaging-job.jpg"))
            {
                Assert.False(file.IsCorrupted);
                var detected = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                file.AssignAutoDetectProfile(detected, spec);
                string output = Path.Combine(Path.GetTempPath(), "imaging-job-out.jpg");
                file.Save(output);
                // Falls back to 300 dpi when the format gives none, and the expected pixel size is
                // the format's size converted at that resolution.
                int dpi = spec.DPI > 0 ? spec.DPI : 300;
                using (var saved = (Bitmap)Image.FromFile(output))
                    Assert.Equal((System.Drawing.Size)spec.Size.ConvertTo(MelnoLia.Units.Unit.Pixels(dpi)), saved.Size);
                // in demo mode the saved photo carries the demo mark over the eyes: the face is looked for in the same crop without it
                using (var saved = file.Photo.ProcessImage(MelnoLia.Units.UnitValue.Mm(0), dpi, true, false))
                {
                    var again = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(saved, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                    Assert.True(again.IsFaceDetected);
                    // the face is centred in the saved photo
                    Assert.InRange(again.RotatePoint_FrontView.X, saved.Width * 0.42f, saved.Width * 0.58f);
                }
            }
        }

        [Fact]
        public void CropRuleScalesTheHeadToTheFormatAndKeepsTheTopOffset()
        {
            var spec = Format("DE_PASSPORT");
            using (var file = OpenDrawnFace("imaging-rule.jpg"))
            {
                var detected = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                file.AssignAutoDetectProfile(detected, spec);
                var view = file.Photo;
                RectangleF crop = view.CropFrame;
                // Head height in source-image pixels, from the top face line to the bottom one.
                float head = view.FaceBottomLine - view.FaceTopLine;
                // 36 mm of head in a 35 x 45 mm photo, 4.5 mm above the head
                Assert.Equal(45f / 36f, crop.Height / head, 2);
                Assert.Equal(35f / 45f, crop.Width / crop.Height, 2);
                Assert.Equal(4.5f / 36f, (view.FaceTopLine - crop.Top) / head, 2);
                // Compared to one decimal place, the crop's horizontal middle must lie on the
                // face's centre line.
                Assert.Equal(view.FaceCenterLine, crop.Left + crop.Width / 2, 1);
                // a child's head reaches higher above the eyes, so the same photo gets a larger frame
                spec.Age = IdPhotos.Documents.Age.Child;
                file.AssignAutoDetectProfile(detected, spec);
                Assert.True(file.Photo.CropFrame.Height > crop.Height);
                spec.Age = IdPhotos.Documents.Age.Adult;
            }
        }

        [Fact]
        public void CropChecksFlagAFaceOutOfTheCropAndTooLowAResolution()
        {
            var spec = Format("DE_PASSPORT");
            using (var box = new IdPhotos.Package.PhotoBox())
            {
                var file = OpenDrawnFace("imaging-checks.jpg");
                file.AssignAutoDetectProfile(IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled), spec);
                box.LoadPhotoFromFile(file, IdPhotos.Package.PhotoBox.Modes.Cropping);
                box.IdSpecification = spec;
                // A crop taken straight from detection must raise no error.
                Assert.Equal(IdPhotos.Package.PhotoBox.CropErrors.None, box.CropError);

                RectangleF crop = file.CropFrame;
                // The crop starts centred on the face. Moving it left by 0.6 of its width puts the
                // face centre 0.5 + 0.6 = 1.1 widths from the new left edge, beyond the right
                // edge.
                file.CropFrame = new RectangleF(crop.X - crop.Width * 0.6f, crop.Y, crop.Width, crop.Height);
                // The error is recomputed explicitly because CropFrame was changed on the file,
                // not through the box.
                box.UpdateCropErrors();
                Assert.Equal(IdPhotos.Package.PhotoBox.CropErrors.FaceOutOfCrop, box.CropError);

                // the same face in a photo a third as large: the crop has fewer pixels than the format needs
                string small = Path.Combine(Path.GetTempPath(), "imaging-small.jpg");
                using (var bmp = DrawFace())
                using (var reduced = new Bitmap(bmp, 200, 267))
                    reduced.Save(small, ImageFormat.Jpeg);
                var smallFile = new IdPhotos.Package.IDPhotoFile(small, new AutoRotateOptions());
                var detected = IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(smallFile.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled);
                Assert.True(detected.IsFaceDetected);
                smallFile.AssignAutoDetectProfile(detected, spec);
                box.LoadPhotoFromFile(smallFile, IdPhotos.Package.PhotoBox.Modes.Cropping);
                box.UpdateCropErrors();
                Assert.Equal(IdPhotos.Package.PhotoBox.CropErrors.TooLowResolution, box.CropError);
            }
        }

        [Fact]
        public void QuarterTurnAndBackAndBrightnessInThePhotoBox()
        {
            var spec = Format("DE_PASSPORT");
            using (var box = new IdPhotos.Package.PhotoBox())
            {
                var file = OpenDrawnFace("imaging-turn.jpg");
                file.AssignAutoDetectProfile(IdPhotos.Package.AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IdPhotos.Package.IcaoComplianceLevels.FaceAndEyes, RotateDetection.Disabled), spec);
                box.LoadPhotoFromFile(file, IdPhotos.Package.PhotoBox.Modes.Cropping);
                box.IdSpecification = spec;
                RectangleF crop = file.CropFrame;

                // A quarter turn makes the 600 x 800 photo 800 wide; turning back restores 600,
                // and the crop frame must return to within 3 px of where it was.
                box.Rotate(RotateFlipType.Rotate90FlipNone);
                Assert.Equal(800, file.Photo.Width);
                box.Rotate(RotateFlipType.Rotate270FlipNone);
                Assert.Equal(600, file.Photo.Width);
                Assert.InRange(file.CropFrame.X, crop.X - 3, crop.X + 3);
                Assert.InRange(file.CropFrame.Height, crop.Height - 3, crop.Height + 3);

                box.Mode = IdPhotos.Package.PhotoBox.Modes.ColorCorrections;
                int before = box.PreviewPhoto.Image.GetPixel(20, 20).R;
                box.PhotoCorrections.Exposure = 60;
                // The preview must reflect the new exposure as soon as the property is set, with
                // no explicit refresh call.
                Assert.True(box.PreviewPhoto.Image.GetPixel(20, 20).R > before);
            }
        }
    }
}
