/*
 * Renders a page layout into a Graphics or a new bitmap in three passes: image boxes, then photo
 * boxes, then text boxes, so each pass draws over the earlier ones. Photo boxes are filled from
 * the photo collection in turn. Each photo is processed to its box size, optionally turned, and
 * converted through a colour transform picked for the printer and paper. Loaded image files and
 * colour transforms are cached across calls and owned here: Clear releases the images and
 * processed pictures, while Dispose also releases the transforms. The overloads without out
 * parameters, and RenderToBitmap, all lead into the long RenderToGraphic.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using IdPhotos.HelperClasses;
using IdPhotos.Nesting;
using IdPhotos.Package;
using MelnoLia.Imaging;
using MelnoLia.Units;

namespace IdPhotos
{
    public class NestingProcessor : IDisposable
    {
        /// <summary>
        /// Pairs a processed bitmap with its colour corrections; it owns the bitmap, which Dispose
        /// releases.
        /// </summary>
        private class ProcessedPicInfo : IEquatable<NestingProcessor.ProcessedPicInfo>, IDisposable
        {
            public Bitmap ProcessedImage;

            public BitmapCorrections ColorCorrections;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IDPhotoFile idFile;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Size? fitToContainerSize;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal drawDpi;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private IdPhotoData.ColorModes colorMode;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private UnitValue cutMargin;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool fitToMode;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool rotated;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool drawFaceMask;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private PrinterProfile printProfile;

            public IDPhotoFile IDFile
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(IDPhotoFile);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public Size? FitToContainerSize
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(Size?);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public decimal DrawDpi
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(decimal);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public IdPhotoData.ColorModes ColorMode
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(IdPhotoData.ColorModes);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public UnitValue CutMargin
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(UnitValue);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public bool FitToMode
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return true;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public bool Rotated
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return true;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public bool DrawFaceMask
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return true;
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            public PrinterProfile PrintProfile
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return default(PrinterProfile);
                }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set
                {
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override int GetHashCode()
            {
                return default(int);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public bool Equals(NestingProcessor.ProcessedPicInfo other)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public override bool Equals(object obj)
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Dispose()
            {
                // The field is nulled after disposal, so a second Dispose does nothing.
                if (this.ProcessedImage != null)
                {
                    this.ProcessedImage.Dispose();
                    this.ProcessedImage = null;
                }
            }
        }

        /// <summary>
        /// Keyed by file path alone; the bitmaps belong to this cache and are disposed by Clear.
        /// </summary>
        private Dictionary<string, Bitmap> imagesCache;

        private List<NestingProcessor.ProcessedPicInfo> procPics;

        /// <summary>
        /// The face mask is drawn only in preview renders, and only when the caller does not
        /// disable it.
        /// </summary>
        private readonly bool isPreviewRender;

        private bool isDisposed;

        /// <summary>
        /// Font size found by the last GetFont call, 0 at first; the next call starts its search
        /// from it, so boxes of similar size are fitted in few steps.
        /// </summary>
        private float lastFontSize;

        /// <summary>
        /// Holds one transform per printer profile as the profile's own equality defines; it
        /// survives Clear and is released only by Dispose.
        /// </summary>
        private Dictionary<PrinterProfile, IcmTransform> icmTransformsCache;

        private Bitmap liSymbol_g;

        private Bitmap liSymbol_r;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static NestingProcessor.ProcessedPicInfo CreateRequiredProcessedPicInfo(IdPhotoData idpData, IDPhotoClassCollection idFiles, decimal drawDpi, PrinterProfile printProfile, bool forceUsingCutMargin, bool disableFaceMask)
        {
            return default(NestingProcessor.ProcessedPicInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawText(Graphics gr, Rectangle rect, TextContentProperties tcProp, string text, Color backColor, bool isCertificate)
        {
            // Color.Empty means no background; any other colour, even a transparent one, is filled
            // over the rectangle first.
            if (backColor != Color.Empty)
            {
                using (SolidBrush back = new SolidBrush(backColor))
                    gr.FillRectangle(back, rect);
            }
            // The text is centred both ways in black, in a font that GetFont sizes to fit the
            // rectangle.
            using (Font font = GetFont(gr, text, rect))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                gr.DrawString(text, font, Brushes.Black, rect, format);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Size CalcZoomPreviewParams(Size containerSize, Size photoSize)
        {
            return default(Size);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea)
        {
            SizeF size = gr.MeasureString(text, font);
            // Both measured sides must fit, and a side exactly equal to the area still counts as
            // inside.
            return size.Width <= myArea.Width && size.Height <= myArea.Height;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Font GetFont(Graphics gr, string text, Rectangle area)
        {
            // Grows from the last size while the text fits, then shrinks until it fits.
            float size = this.lastFontSize > 1f ? this.lastFontSize : 8f;
            // Starts at 8 when no earlier size is known. Example: start at 12 with text that fits
            // up to 15: sizes 13, 14 and 15 fit, 16 fails, and the shrink loop accepts 15. Start
            // at 20 with the same limit: 21 fails, the shrink loop fails on 20 down to 16, and it
            // stops at 15.
            while (size < 400f && IsTextInside(gr, text, new Font(FontFamily.GenericSansSerif, size + 1f, GraphicsUnit.Pixel), area))
                size += 1f;
            // The result stays between 1 and 400; at 1 it is returned even if the text still does
            // not fit.
            while (size > 1f && !IsTextInside(gr, text, new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel), area))
                size -= 1f;
            this.lastFontSize = size;
            // Sizes are in pixels of the target Graphics; the caller disposes the returned font.
            return new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap getCompanyLogoBitmap(IdPhotoData idpData)
        {
            return default(Bitmap);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public NestingProcessor(bool isPreviewRender)
        {
            this.isPreviewRender = isPreviewRender;
            // The caches start empty and fill on demand during rendering.
            this.imagesCache = new Dictionary<string, Bitmap>();
            this.procPics = new List<NestingProcessor.ProcessedPicInfo>();
            this.icmTransformsCache = new Dictionary<PrinterProfile, IcmTransform>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Clear()
        {
            // Disposing the cached bitmaps invalidates every bitmap GetImageFromCache handed out
            // earlier.
            foreach (Bitmap bmp in this.imagesCache.Values)
                bmp.Dispose();
            this.imagesCache.Clear();
            foreach (NestingProcessor.ProcessedPicInfo pic in this.procPics)
                pic.Dispose();
            this.procPics.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap GetImageFromCache(string imgPath, RotateFlipType rotateType, PixelFormat format = PixelFormat.Format24bppRgb, bool fillBkg = true)
        {
            Bitmap result;
            // A cache hit returns the bitmap as it was first made; the rotation, pixel format and
            // fill of a later call are not applied.
            if (!this.imagesCache.TryGetValue(imgPath, out result))
            {
                // The file is copied into a new bitmap and the source disposed at once, since a
                // bitmap loaded by Image.FromFile keeps its file locked while it lives.
                using (Image source = Image.FromFile(imgPath))
                {
                    result = new Bitmap(source.Width, source.Height, format);
                    using (Graphics gr = Graphics.FromImage(result))
                    {
                        // White shows through any transparent parts of the source.
                        if (fillBkg)
                            gr.Clear(Color.White);
                        // Width and height are passed so the copy keeps the source's pixel size
                        // whatever resolution the file records.
                        gr.DrawImage(source, 0, 0, source.Width, source.Height);
                    }
                }
                result.RotateFlip(rotateType);
                this.imagesCache[imgPath] = result;
            }
            // The caller must not dispose the result; it is released by Clear or Dispose.
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IcmTransform GetIcmTransformFromCache(PrinterProfile printerProfile, MonitorProfile monitorProfile)
        {
            // The program converts the colours only when the profile gives it the colour management
            // (not the printer driver, not off) and names a profile file.
            if (printerProfile == null || printerProfile.IcmProcessor != BaseProfile.IcmProcessors.Software || string.IsNullOrEmpty(printerProfile.IcmProfilePath) || !System.IO.File.Exists(printerProfile.IcmProfilePath))
                return null;
            IcmTransform transform;
            // The first request for a profile opens its file and builds the transform; later
            // requests reuse it until Dispose.
            if (!this.icmTransformsCache.TryGetValue(printerProfile, out transform))
            {
                // The photo (sRGB) converted into the printer's colours.
                transform = new IcmPrintTransform(IcmProfile.GetDefault(), new IcmProfile(printerProfile.IcmProfilePath)) { Intent = printerProfile.IcmIntent, BlackPointCompensation = printerProfile.IcmBlackPointCompensation };
                this.icmTransformsCache[printerProfile] = transform;
            }
            return transform;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderToGraphic(Graphics gr, NestingObject nObj, IDPhotoClassCollection idFiles, decimal drawDpi, string userText, AdditionalParams additionalParams, bool forceDrawCutLines, bool forceDrawCenterLines, bool forceUsingCutMargin, bool disableFaceMask, string printerName, string formatName)
        {
            bool allSizesValid;
            Dictionary<Guid, Rectangle> contentsLocation;
            // The sizes are not checked here, so the discarded allSizesValid stays true.
            RenderToGraphic(gr, nObj, idFiles, drawDpi, userText, additionalParams, forceDrawCutLines, forceDrawCenterLines, forceUsingCutMargin, disableFaceMask, printerName, formatName, false, out allSizesValid, out contentsLocation);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RenderToGraphic(Graphics gr, NestingObject nObj, IDPhotoClassCollection idFiles, decimal drawDpi, string userText, AdditionalParams additionalParams, bool forceDrawCutLines, bool forceDrawCenterLines, bool forceUsingCutMargin, bool disableFaceMask, string printerName, string formatName, bool validateSizesAndDrawWarningSignIfNeeded, out bool allSizesValid, out Dictionary<Guid, Rectangle> contentsLocation)
        {
            // Starts as if every size were valid and no box had been placed; each pass adds the
            // rectangles of its boxes.
            allSizesValid = true;
            contentsLocation = new Dictionary<Guid, Rectangle>();
            // Set on the caller's Graphics and left that way after the call.
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr.TextRenderingHint = TextRenderingHint.AntiAlias;

            // Image boxes first, as the page background, then the photos and the texts over them.
            foreach (ImageContent ic in nObj.ImageContentList)
            {
                // Box positions are converted to pixels at drawDpi, so every later step works in
                // page pixels.
                Rectangle rect = ic.GetRealUnitRectangle(drawDpi).ToRectangle();
                // Guid.Parse throws on a text that is not a GUID; boxes sharing a GUID overwrite
                // each other, and the last one wins.
                contentsLocation[Guid.Parse(ic.Data.GUID)] = rect;
                // A missing or empty path leaves the box empty but still recorded; the cached
                // image is stretched to the box.
                if (!string.IsNullOrEmpty(ic.Data.Path) && System.IO.File.Exists(ic.Data.Path))
                    gr.DrawImage(GetImageFromCache(ic.Data.Path, RotateFlipType.RotateNoneFlipNone), rect);
            }

            // The photos fill the photo boxes in order; when there are fewer photos than boxes
            // they repeat, so one prepared photo fills the whole page.
            int photoIndex = 0;
            // The photos go through the colour profile stored for this printer and paper.
            PrinterProfile printProfile = new PrinterProfileManager(printerName).GetProfileFor(printerName, formatName);
            // Null when the profile does not ask for software conversion, and the photos are then
            // drawn unconverted.
            IcmTransform icmTransform = GetIcmTransformFromCache(printProfile, null);
            // Without a forced or shown cut margin, the photos are processed with a zero margin.
            UnitValue cutMargin = forceUsingCutMargin || nObj.ShowCutMargin ? nObj.CutMargin : UnitValue.Mm(0m);
            foreach (PhotoContent pc in nObj.PhotoContentList)
            {
                Rectangle rect = pc.GetRealUnitRectangle(drawDpi).ToRectangle();
                contentsLocation[Guid.Parse(pc.Data.GUID)] = rect;
                // With no photos every box is still recorded, but nothing is drawn in it, not even
                // cut or centre lines.
                if (idFiles == null || idFiles.Count == 0)
                    continue;
                // Example: three photos and eight boxes give photos 0, 1, 2, 0, 1, 2, 0, 1; the
                // counter moves only when a photo is drawn.
                IDPhotoFile idFile = idFiles[photoIndex % idFiles.Count];
                photoIndex++;
                // An odd Rotate means a quarter or three-quarter turn, so the photo is processed
                // at the box's swapped size: a 300x400 box with Rotate 1 gets a 400x300 photo,
                // which the turn below makes 300x400 again.
                Size boxSize = pc.Data.Rotate % 2 == 1 ? new Size(rect.Height, rect.Width) : rect.Size;
                // The box turns a copy: libgdiplus aborts turning a bitmap that has been drawn on (double free).
                using (Bitmap processed = idFile.Photo.ProcessImage(cutMargin, drawDpi, false, !disableFaceMask && this.isPreviewRender, boxSize))
                using (Bitmap photo = processed.Clone(new Rectangle(Point.Empty, processed.Size), processed.PixelFormat))
                {
                    // The cast works because RotateFlipType counts clockwise quarter turns from 0
                    // (no turn) to 3 (270 degrees), with the flipped variants after that.
                    if (pc.Data.Rotate != 0)
                        photo.RotateFlip((RotateFlipType)pc.Data.Rotate);
                    // Colour is converted on the turned copy just before it is drawn, so the
                    // conversion sees the pixels in their final orientation.
                    if (icmTransform != null && !icmTransform.IsTransparent)
                        icmTransform.TranslateBitmapBits(photo);
                    gr.DrawImage(photo, rect);
                }
                // Checked only when asked; a box under 2 pixels on either side clears the flag,
                // while the photo is still drawn.
                if (validateSizesAndDrawWarningSignIfNeeded && (rect.Width < 2 || rect.Height < 2))
                    allSizesValid = false;
                if (forceDrawCutLines || nObj.ShowCutMargin)
                {
                    // DrawRectangle covers the width plus one pixel, so 1 is taken off each side
                    // to keep the 1-pixel line inside the box: a 100x50 box at 0,0 is outlined on
                    // columns 0 to 99.
                    using (Pen pen = new Pen(Color.LightGray, 1f))
                        gr.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
                if (forceDrawCenterLines)
                {
                    using (Pen pen = new Pen(Color.LightGray, 1f))
                    {
                        // Integer halves: a box 101 wide at x 0 gets its vertical line at x 50.
                        gr.DrawLine(pen, rect.Left + rect.Width / 2, rect.Top, rect.Left + rect.Width / 2, rect.Bottom);
                        gr.DrawLine(pen, rect.Left, rect.Top + rect.Height / 2, rect.Right, rect.Top + rect.Height / 2);
                    }
                }
            }

            // Text boxes print their own text, or the user's text when they have none, with the keywords filled in.
            foreach (TextContent tc in nObj.TextContentList)
            {
                Rectangle rect = tc.GetRealUnitRectangle(drawDpi).ToRectangle();
                contentsLocation[Guid.Parse(tc.Data.GUID)] = rect;
                // The keyword processing gets the box's own text, or the user's text when the box
                // has none.
                string text = ParametrizedTexts.Process(string.IsNullOrEmpty(tc.Data.Text) ? userText : tc.Data.Text, nObj, idFiles, userText, additionalParams, nObj.IsCertificate);
                if (!string.IsNullOrEmpty(text))
                    drawText(gr, rect, null, text, Color.Empty, nObj.IsCertificate);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap RenderToBitmap(NestingObject nObj, IDPhotoClassCollection idFiles, decimal drawDpi, Color bkColor, string userText, AdditionalParams additionalParams, bool forceDrawCutLines, bool forceDrawCenterLines, bool forceUsingCutLines, bool disableFaceMask, string printerName, string formatName)
        {
            bool allSizesValid;
            Dictionary<Guid, Rectangle> contentsLocation;
            return RenderToBitmap(nObj, idFiles, drawDpi, bkColor, userText, additionalParams, forceDrawCutLines, forceDrawCenterLines, forceUsingCutLines, disableFaceMask, printerName, formatName, false, out allSizesValid, out contentsLocation);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap RenderToBitmap(NestingObject nObj, IDPhotoClassCollection idFiles, decimal drawDpi, Color bkColor, string userText, AdditionalParams additionalParams, bool forceDrawCutLines, bool forceDrawCenterLines, bool forceUsingCutLines, bool disableFaceMask, string printerName, string formatName, bool validateSizesAndDrawWarningSignIfNeeded, out bool allSizesValid, out Dictionary<Guid, Rectangle> contentsLocation)
        {
            // The page at the drawing resolution: its size in pixels, filled with the background.
            Size size = new Size((int)Math.Round(nObj.MySize.Width.ConvertTo(Unit.Pixels(drawDpi)).Value), (int)Math.Round(nObj.MySize.Height.ConvertTo(Unit.Pixels(drawDpi)).Value));
            // Math.Round rounds halves to even, and Max(1, ...) keeps a zero-size layout from
            // reaching the Bitmap constructor, which rejects 0. Example: 102 mm at 300 dpi is
            // 1204.72 pixels, rounded to 1205.
            Bitmap result = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height), PixelFormat.Format24bppRgb);
            // Stores drawDpi in the bitmap so its physical size follows from its pixels.
            result.SetResolution((float)drawDpi, (float)drawDpi);
            using (Graphics gr = Graphics.FromImage(result))
            {
                // The background is laid first; every box is drawn over it.
                gr.Clear(bkColor);
                RenderToGraphic(gr, nObj, idFiles, drawDpi, userText, additionalParams, forceDrawCutLines, forceDrawCenterLines, forceUsingCutLines, disableFaceMask, printerName, formatName, validateSizesAndDrawWarningSignIfNeeded, out allSizesValid, out contentsLocation);
            }
            // The caller owns the bitmap and must dispose it.
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // A second call does nothing.
            if (!this.isDisposed)
            {
                Clear();
                // The transforms and the printer profiles they were built on were opened here; the default profile is shared.
                foreach (IcmTransform transform in this.icmTransformsCache.Values)
                {
                    // Only GetIcmTransformFromCache fills this cache, always with an
                    // IcmPrintTransform, which is why the cast holds.
                    transform.Dispose();
                    ((IcmPrintTransform)transform).PrinterProfile.Dispose();
                }
                this.icmTransformsCache.Clear();
                this.isDisposed = true;
            }
        }
    }
}
