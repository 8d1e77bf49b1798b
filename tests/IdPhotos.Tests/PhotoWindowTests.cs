/*
 * Drives the photo editing child window from outside, reaching its private fields and handlers by
 * reflection, through opening photos, choosing ID formats, colour correction, eyes placed by
 * mouse, cropping, the group strip and saving. Test photos come from ImagingTests.DrawFace, drawn
 * with or without a face and written as JPEGs under fixed names in the temp folder, so the
 * expected detection outcome is known in advance. Every test initializes IdCollection in English
 * before looking formats up by ID. Saved outputs are read back and their pixel sizes compared with
 * what the chosen format specifies.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IdPhotos.CustomMessageBoxes;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.Package;
using MelnoLia.Imaging;
using Xunit;

namespace IdPhotos.Tests
{
    public class PhotoWindowTests
    {
        /// <summary>
        /// GetMethod returns null for an unknown name, so a misspelled handler fails here with a
        /// NullReferenceException at Invoke.
        /// </summary>
        private static object Call(PhotoChildForm form, string method, params object[] args)
        {
            return typeof(PhotoChildForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// The cast to T throws InvalidCastException when the field holds another type.
        /// </summary>
        private static T Field<T>(PhotoChildForm form, string field)
        {
            return (T)typeof(PhotoChildForm).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Calls a protected mouse handler such as OnMouseDown or OnMouseMove with one click and no
        /// wheel delta; x and y are the control's client pixels.
        /// </summary>
        private static void Mouse(Control box, string method, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>
        /// The same name is overwritten on each run; the bitmap is disposed once the JPEG is
        /// written.
        /// </summary>
        private static string DrawnPhoto(string name, bool withFace)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            using (var bmp = ImagingTests.DrawFace(withFace))
                bmp.Save(path, ImageFormat.Jpeg);
            return path;
        }

        [Fact]
        public void OpensAPhotoChoosesAFormatAndSavesTheCropAtItsPixelSize()
        {
            // The selector manager is set up for DE after the collection, before any lookup.
            IdCollection.Initialize(false, null, null, "EN");
            IdCollection.InitializeIdSelectorManager(null, "DE");
            var spec = IdCollection.Instance.FindByID("DE_PASSPORT");
            // PreloadFile opens and analyses the file during construction, so PhotoFile and its
            // face detection are ready right after.
            using (var form = new PhotoChildForm(DrawnPhoto("photo-window.jpg", true), PhotoBox.Modes.PreloadFile))
            {
                var box = Field<PhotoBox>(form, "photoBox");
                Assert.NotNull(box.PhotoFile);
                Assert.True(box.PhotoFile.AutoDetectProfile.IsFaceDetected);

                // the format chooser pops up; its choice becomes the photo's format
                Call(form, "showAdvancedFormatSelectionForm", (string)null);
                // The chooser is kept in the idForm field; its close handler is called directly
                // with OK and the spec in place of a user's choice, then the test closes the
                // chooser itself.
                var chooser = Field<IdFormatSelectForm>(form, "idForm");
                Call(form, "idForm_OdIdFormatSelectClose", DialogResult.OK, spec);
                chooser.Close();
                Assert.Same(spec, box.IdSpecification);
                Assert.Equal(PhotoBox.CropErrors.None, box.CropError);

                // raising the brightness slider brightens the preview
                int before = box.PreviewPhoto.Image.GetPixel(20, 20).R;
                // Setting the exposure slider to 60 should raise the red channel of preview pixel
                // (20, 20) above the value read before.
                Field<IdPhotos.CustomControls.CorrTrackBar>(form, "acExposureTrackBar").Value = 60;
                Assert.True(box.PreviewPhoto.Image.GetPixel(20, 20).R > before);
                // the presets' Zero takes the correction off the preview and the photo again
                Call(form, "corrZeroButton_Click", null, System.EventArgs.Empty);
                Assert.Equal(before, box.PreviewPhoto.Image.GetPixel(20, 20).R);
                Assert.Equal(0, box.PhotoFile.ColorCorrections.Exposure);
                // the white balance eyedropper: a click on the bluish background balances it, once
                var dropper = Field<MelnoLia.ExDevExpressControls.ExCheckButton>(form, "acWhiteBalanceEyedropperButton");
                // Undocking and sizing the box to 400×400 fixes how click points map onto the
                // preview; (200, 10) is at the top centre, on the background.
                dropper.Checked = true;
                box.Dock = DockStyle.None;
                box.Size = new Size(400, 400);
                Mouse(box, "OnMouseDown", MouseButtons.Left, 200, 10);
                // One sample of the bluish background gives a positive Temp, the temperature
                // slider takes the same value, and the eyedropper unchecks after that single
                // click.
                Assert.True(box.PhotoCorrections.Temp > 0);
                Assert.Equal(box.PhotoCorrections.Temp, Field<IdPhotos.CustomControls.CorrTrackBar>(form, "acTempTrackBar").Value);
                Assert.False(dropper.Checked);

                string output = Path.Combine(Path.GetTempPath(), "photo-window-out.jpg");
                // The old output is deleted first so a file from an earlier run cannot pass the
                // size check; File.Delete does not throw when the file is missing.
                File.Delete(output);
                Call(form, "doSaveFile", output, ImageFileFormat.JpegFile, PhotosSelectionMessageBox.RenderType.FullProcessed);
                // The expected size is spec.Size converted to pixels at the spec's DPI, or at 300
                // when its DPI is zero or less; for example, 25.4 mm at 300 dpi is 300 px.
                using (var saved = (Bitmap)Image.FromFile(output))
                    Assert.Equal((Size)spec.Size.ConvertTo(MelnoLia.Units.Unit.Pixels(spec.DPI > 0 ? spec.DPI : 300)), saved.Size);
                // a name with the JPEG extension in capitals, as cameras write it, keeps its one extension
                Assert.Equal("IMG_0001.JPG", Path.GetFileName((string)Call(form, "burnForm_OnSaveExecutedFile", "IMG_0001.JPG", 1, PhotosSelectionMessageBox.RenderType.FullProcessed)));
            }
        }

        [Fact]
        public void AFormatWithoutRoomBelowTheChinTakesThePlacedCropAndFlagsOneMovedUp()
        {
            // face 0.9 and top 0.1 of the height: the placed crop ends on the chin line
            IdCollection.Initialize(false, null, null, "EN");
            // The comment above notes that this format's placed crop ends on the chin line,
            // leaving no room below the chin.
            var spec = IdCollection.Instance.FindByID("AU_PASSPORT_35mmx45mm");
            using (var form = new PhotoChildForm(DrawnPhoto("photo-window-au.jpg", true), PhotoBox.Modes.PreloadFile))
            {
                var box = Field<PhotoBox>(form, "photoBox");
                Assert.True(box.PhotoFile.AutoDetectProfile.IsFaceDetected);
                // Applying the format through the chooser's close handler places the crop with no
                // error.
                Call(form, "idForm_OdIdFormatSelectClose", DialogResult.OK, spec);
                Assert.Equal(PhotoBox.CropErrors.None, box.CropError);

                // One step up moves the crop frame above the chin line, so the face no longer fits
                // and FaceOutOfCrop is set.
                Call(form, "crCropUpButton_Click", null, System.EventArgs.Empty);
                Assert.Equal(PhotoBox.CropErrors.FaceOutOfCrop, box.CropError);

                // formats that share an ID: the tile's own (the last of them) is the one the photo takes
                var citizenship = IdCollection.Instance.FindLast(p => p.ID == "AU_CITIZENSHIP");
                // Assert.Same compares references, so only the last format with this ID passes,
                // not an equal-looking earlier one.
                Call(form, "idForm_OdIdFormatSelectClose", DialogResult.OK, citizenship);
                Assert.Same(citizenship, box.IdSpecification);
                Assert.Same(citizenship, Field<IdSpecification>(form, "currentIdSpec"));
            }
        }

        [Fact]
        public void AClickOnAThumbnailOfTheGroupStripShowsThatPhoto()
        {
            IdCollection.Initialize(false, null, null, "EN");
            // The third photo is drawn without a face.
            string[] group = { DrawnPhoto("group-1.jpg", true), DrawnPhoto("group-2.jpg", true), DrawnPhoto("group-3.jpg", false) };
            // The window opens with no file; the group is loaded afterwards.
            using (var form = new PhotoChildForm(null, PhotoBox.Modes.PreloadFile))
            {
                form.LoadGroupFiles(group, false);
                var strip = Field<IdPhotos.CustomControls.ImagesPreview>(form, "imagesPreview");
                var items = strip.Items;
                // Strip items follow the order of the array, and the first item starts focused.
                Assert.Equal(group, items.Select(i => i.PhotoFile.FilePath));
                Assert.True(items[0].IsFocused);

                // a plain click (away from the check strip at the thumbnail's left edge)
                Cursor.Position = new Point(Screen.PrimaryScreen.Bounds.Width - 1, 0);
                // The real pointer is parked far from the strip before this click and placed over
                // the second thumbnail's left edge before the check click, so Cursor.Position
                // agrees with the event's coordinates each time.
                Mouse(items[2], "OnMouseDown", MouseButtons.Left, 30, 30);
                // FileName is compared with the full path the photo was drawn to.
                Assert.Equal(group[2], Field<PhotoBox>(form, "photoBox").PhotoFile.FileName);
                Assert.Same(items[2], strip.FocusedItem);
                Assert.True(items[2].IsFocused);
                Assert.False(items[0].IsFocused);
                // The label shows the 1-based position, then the group size.
                Assert.Equal("3 / 3", Field<Label>(form, "opGroupIndexLabel").Text);
                // the marks: the first photo's crop passed the checks, the third has no face
                Assert.True(items[0].PhotoFile.FormatInfo.State.IsCorrect());
                Assert.False(items[2].PhotoFile.FormatInfo.State.IsCorrect());

                // a click on the check strip at a thumbnail's left edge checks it and tells the strip
                bool told = false;
                strip.CheckedItemsChanged += (s, e) => told = true;
                // The point is given in strip coordinates and converted to screen coordinates,
                // matching the (2, 2) client point of the click below.
                Cursor.Position = strip.PointToScreen(new Point(items[1].Left + 2, items[1].Top + 2));
                Mouse(items[1], "OnMouseDown", MouseButtons.Left, 2, 2);
                // One string checks both that the thumbnail is checked and that
                // CheckedItemsChanged fired.
                Assert.Equal("True True", items[1].IsChecked + " " + told);
            }
        }

        [Fact]
        public void FindFaceKeepsTheEyesOfATiltedFaceLevelled()
        {
            IdCollection.Initialize(false, null, null, "EN");
            // The same path is written twice: first with the tilted photo, then with the photo
            // turned on its side.
            string path = Path.Combine(Path.GetTempPath(), "photo-window-tilted.jpg");
            using (var face = ImagingTests.DrawFace(true))
            using (var tilted = new Bitmap(face.Width, face.Height))
            {
                using (var g = Graphics.FromImage(tilted))
                {
                    // Translating, then rotating, then drawing at (-300, -400) turns the face 6
                    // degrees about its point (300, 400), which stays in place.
                    g.TranslateTransform(300, 400);
                    g.RotateTransform(6);
                    g.DrawImage(face, -300, -400);
                }
                tilted.Save(path, ImageFormat.Jpeg);
            }
            using (var form = new PhotoChildForm(path, PhotoBox.Modes.PreloadFile))
            {
                var box = Field<PhotoBox>(form, "photoBox");
                // Opening the photo already finds the tilt and stores a nonzero angle.
                float levelled = box.RotateAngle;
                Assert.NotEqual(0f, levelled);
                // Running Find face again must reproduce the same angle to 2 decimals, and the
                // angle spin edit must show it to 1 decimal.
                Call(form, "rotateAutoBtn_Click", null, System.EventArgs.Empty);
                Assert.Equal(levelled, box.RotateAngle, 2);
                Assert.Equal(levelled, (double)Field<DevExpress.XtraEditors.SpinEdit>(form, "chRotateUpDown_lngi").Value, 1);
            }
            // a photo on its side: no face is found on opening, Find face finds it and the window leaves the eye steps
            using (var face = ImagingTests.DrawFace(true))
            {
                // A quarter turn lays the face on its side before saving over the same path.
                face.RotateFlip(RotateFlipType.Rotate90FlipNone);
                face.Save(path, ImageFormat.Jpeg);
            }
            using (var form = new PhotoChildForm(path, PhotoBox.Modes.PreloadFile))
            {
                var box = Field<PhotoBox>(form, "photoBox");
                // When no face is found, the window opens in the left-eye step.
                Assert.Equal(PhotoBox.Modes.LeftEyeSelection, box.Mode);
                // its eyes placed by hand level it: the angle box keeps the quarter turn
                box.Dock = DockStyle.None;
                box.Size = new Size(400, 400);
                // The left eye at (224, 162) and the right eye at (224, 237) share x, so the eyes
                // line is vertical and levelling needs close to a quarter turn.
                Mouse(box, "OnMouseDown", MouseButtons.Left, 224, 162);
                Call(form, "nextButtonItem_Click", null, System.EventArgs.Empty);
                Mouse(box, "OnMouseDown", MouseButtons.Left, 224, 237);
                Assert.True(System.Math.Abs(box.RotateAngle) > 80);
                Assert.Equal(box.RotateAngle, (double)Field<DevExpress.XtraEditors.SpinEdit>(form, "chRotateUpDown_lngi").Value, 1);
                // Once the photo is levelled by hand, Find face detects the face and moves the
                // window on to cropping.
                Call(form, "rotateAutoBtn_Click", null, System.EventArgs.Empty);
                Assert.True(box.PhotoFile.AutoDetectProfile.IsFaceDetected);
                Assert.Equal(PhotoBox.Modes.Cropping, box.Mode);
            }
        }

        [Fact]
        public void APhotoWithoutAFaceIsCroppedFromTheEyesPlacedByHand()
        {
            IdCollection.Initialize(false, null, null, "EN");
            using (var form = new PhotoChildForm(DrawnPhoto("photo-window-noface.jpg", false), PhotoBox.Modes.PreloadFile))
            {
                var box = Field<PhotoBox>(form, "photoBox");
                Assert.Equal(PhotoBox.Modes.LeftEyeSelection, box.Mode);
                // With no face found, the error label shows a message.
                Assert.NotEqual("", Field<MelnoLia.Controls.BulletLabel>(form, "opErrorInfo_lngi").Text);

                // a click in the photo box places the left eye, in preview pixels
                Call(form, "idForm_OdIdFormatSelectClose", DialogResult.OK, IdCollection.Instance.FindByID("DE_PASSPORT"));
                // The box is undocked at 400×400 so that a click at (165, 200) maps to preview
                // pixel (230, 400); the asserted point is in preview pixels, not box pixels.
                box.Dock = DockStyle.None;
                box.Size = new Size(400, 400);
                Mouse(box, "OnMouseDown", MouseButtons.Left, 165, 200);
                Assert.Equal(new PointF(230, 400), box.LeftEye);

                // Next, the right eye: the eyes line goes between the eyes, the picture is levelled and the
                // format's frame is placed round the face lines
                Call(form, "nextButtonItem_Click", null, System.EventArgs.Empty);
                // This click is 70 box pixels right of the left eye and 7 lower, a slope of about
                // 5.7 degrees, which the levelling angle must exceed 5 to follow.
                Mouse(box, "OnMouseDown", MouseButtons.Left, 235, 207);
                // The eyes line must match the photo's eyes midpoint Y to 1 decimal.
                Assert.Equal(box.PhotoFile.EyesMiddlePointOnPhoto.Y, box.EyesLine, 1);
                Assert.True(box.RotateAngle > 5);
                Assert.True(box.FaceTopLine < box.EyesLine && box.EyesLine < box.FaceBottomLine);
                // The placed frame is kept so the drag below can be measured against it.
                RectangleF placed = box.CropFrame;
                Assert.True(placed.Top < box.FaceTopLine && placed.Bottom >= box.FaceBottomLine);

                // in the crop step the frame is dragged with the mouse and the crop check follows it
                Call(form, "nextButtonItem_Click", null, System.EventArgs.Empty);
                Assert.Equal(PhotoBox.CropErrors.None, box.CropError);
                // A move without a button sets the start point; the next move with the left button
                // held drags the frame 40 box pixels right, pushing the face out of the crop.
                Mouse(box, "OnMouseMove", MouseButtons.None, 200, 150);
                Mouse(box, "OnMouseMove", MouseButtons.Left, 240, 150);
                Assert.True(box.CropFrame.X > placed.X);
                Assert.Equal(PhotoBox.CropErrors.FaceOutOfCrop, box.CropError);

                // another format chosen keeps the eyes placed by hand
                PointF leftEye = box.LeftEye;
                // Choosing another format must not reset the left eye placed by hand.
                Call(form, "idForm_OdIdFormatSelectClose", DialogResult.OK, IdCollection.Instance.FindByID("FR_PASSPORT"));
                Assert.Equal(leftEye, box.LeftEye);
            }
        }

        [Fact]
        public void AFormatWithoutAHeadHeightGetsAFrameOfItsOwnProportionsAroundTheFace()
        {
            IdCollection.Initialize(false, null, null, "EN");
            // Both formats are tried in one loop and write to the same input and output names on
            // each pass.
            foreach (string id in new[] { "UA_PAP100x150_Dok", "NL_PF_ORG_1082x2316" })
            {
                var spec = IdCollection.Instance.FindByID(id);
                var file = new IDPhotoFile(DrawnPhoto("photo-window-nl.jpg", true), null);
                // Face detection runs with the FaceAndEyes level and rotation detection disabled;
                // assigning the result together with the spec places the crop frame.
                file.AssignAutoDetectProfile(AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Disabled), spec);
                RectangleF frame = file.Photo.CropFrame;
                // The frame's width-to-height ratio must match FotoSize to 2 decimals, and the
                // face lines must lie inside it.
                Assert.Equal((float)spec.FotoSize.Width / spec.FotoSize.Height, frame.Width / frame.Height, 2);
                Assert.True(frame.Top <= file.Photo.FaceTopLine && file.Photo.FaceBottomLine <= frame.Bottom);

                string output = Path.Combine(Path.GetTempPath(), "photo-window-nl-out.jpg");
                file.Save(output);
                // The saved image must come out at exactly FotoSize in pixels.
                using (var saved = Image.FromFile(output))
                    Assert.Equal(spec.FotoSize, saved.Size);
            }
        }

        [Fact]
        public void InDemoModeTheSavedPhotoCarriesTheDemoMarkAndIsOtherwiseTheCrop()
        {
            // The test fails at once unless the licence object reports demo mode.
            Assert.True(LIC3.PassfotoLicenceObject.DemoMode);
            IdCollection.Initialize(false, null, null, "EN");
            var file = new IDPhotoFile(DrawnPhoto("photo-window-demo.jpg", true), null);
            var spec = IdCollection.Instance.FindByID("DE_PASSPORT");
            file.AssignAutoDetectProfile(AutoDetectProfile.AutoDetectionAndAutoRotation(file.Photo.Image, IcaoComplianceLevels.FaceAndEyes, SELVEMEX.RotateDetection.Disabled), spec);
            // The same DPI fallback is used as in the size check, 300 when the spec gives none.
            int dpi = spec.DPI > 0 ? spec.DPI : 300;
            // The output is PNG so pixels are stored losslessly, which the exact colour comparison
            // below relies on.
            string output = Path.Combine(Path.GetTempPath(), "photo-window-demo.png");
            file.Save(output);
            // clean is a second render of the same crop at the same DPI, used as the reference
            // without the mark.
            using (var saved = new Bitmap(output))
            using (var clean = file.Photo.ProcessImage(MelnoLia.Units.UnitValue.Mm(0), dpi, true, false))
            {
                // the mark: a band 8 mm high across the middle of the photo
                int band = (int)System.Math.Round(8 * dpi / 25.4), top = (saved.Height - band) / 2, bottom = top + band, marked = 0;
                // At 300 dpi the band is round(8 × 300 / 25.4) = round(94.49) = 94 rows, centred
                // as top = (height − 94) / 2; every third pixel in each direction is sampled, and
                // outside the band every sample must match clean exactly.
                for (int y = 0; y < saved.Height; y += 3)
                    for (int x = 0; x < saved.Width; x += 3)
                    {
                        bool same = saved.GetPixel(x, y) == clean.GetPixel(x, y);
                        if (y < top || y >= bottom)
                            Assert.True(same, $"({x},{y}) outside the mark differs");
                        else if (!same)
                            marked++;
                    }
                // At least one sample inside the band must differ from clean, which shows the mark
                // was drawn there.
                Assert.True(marked > 0);
            }
        }
    }
}
