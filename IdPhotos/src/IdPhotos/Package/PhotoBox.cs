/*
 * Shows an ID photo's preview and guides the user through a fixed order of steps (the mode):
 * placing the eyes, the head-top and chin lines, cropping, then colour work. The loaded photo file
 * holds the state: eyes, face lines, rotation angle, crop frame and eyes band. The control's
 * properties forward to it and, after each change, refresh the eyes band, the step flags and the
 * screen. OnPaint fits the preview into the client area, draws it turned level and lays marks over
 * it by mode; the mouse handlers undo that same fit to edit eyes, lines and frame in preview
 * pixels. Colour corrections and the monitor transform each keep a cached bitmap that is thrown
 * away whenever the preview changes, and repeated Tick calls make crop errors blink.
 */
namespace IdPhotos.Package {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;

    using MelnoLia.Imaging;
    using MelnoLia.Units;
    using MelnoLia.Utilities;

    using IdPhotos.Documents;

    /// <summary>
    /// Almost every eye, line, angle and frame member reads photoFile with no null check, so a file
    /// must be loaded with LoadPhotoFromFile before they are used.
    /// </summary>
    public class PhotoBox: Control {
        /// <summary>
        /// Passed to ModeChanging handlers before the Mode setter switches steps. If a handler sets
        /// Cancel, the setter returns with mode, formerMode and the step flags unchanged, and it
        /// raises no ModeChanged.
        /// </summary>
        public class ModeChangingEventArgs: System.EventArgs {
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal ModeChangingEventArgs(PhotoBox.Modes oldMode, PhotoBox.Modes newMode) {
                this.OldMode = oldMode;
                this.NewMode = newMode;
            }
            public PhotoBox.Modes OldMode {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return this.oldMode; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                private set { this.oldMode = value; }
            }
            public PhotoBox.Modes NewMode
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return this.newMode; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                private set { this.newMode = value; }
            }
            /// <summary>
            /// The only member handlers may set. All handlers share one instance and the setter
            /// reads it after every handler has run, so the last handler to write it decides.
            /// </summary>
            public bool Cancel {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get { return this.cancel; }
                [MethodImpl(MethodImplOptions.NoInlining)]
                set { this.cancel = value; }
            }
            private PhotoBox.Modes newMode;
            private PhotoBox.Modes oldMode;
            private bool cancel;
        }
        /// <summary>
        /// The order of values matters: OnPaint compares modes with &lt;= and &gt;= (the face oval
        /// up to Cropping, the veil from ColorCorrections to Finished), and stepComplete is indexed
        /// by each value's number.
        /// </summary>
        public enum Modes {
            PreloadFile, LoadingFile, LeftEyeSelection, RightEyeSelection, FaceBottomLineSelection,
            FaceTopLineSelection, Cropping, ColorCorrections, BackgroundChecking, SavingToPhotoRep, Finished, PrintPage, FlexibleFrame
        }
        /// <summary>
        /// Set by UpdateCropErrors. Any value other than None turns the frame red and makes Tick
        /// blink it; in the crop step OnPaint also draws the wide edge and the warning mark.
        /// </summary>
        public enum CropErrors {
            None, TooLowResolution, FaceOutOfCrop, NotEnoughImage, EyesOutOfArea
        }
        
        private Size  oryginalControlSize;
        private Point oryginalControlPosition;

        /// <summary>
        /// The chosen ID format. Its size gives the frame's aspect and the millimetre scale of the
        /// measures, and its face mask gives the face-width measure. Frame placement and frame
        /// drawing are skipped while it is null.
        /// </summary>
        private IdSpecification idSpecification; 

        /// <summary>
        /// The user's colour corrections. Its Changed event copies them into the file's corrections
        /// and, in the colour step, rebuilds the corrected preview.
        /// </summary>
        private BitmapCorrections photoCorrections;

        private Modes mode;
        private CropErrors cropError;

        /// <summary>
        /// The blink state. While an error exists, each Tick flips the half-cycle flag and flips
        /// isCropErrorShown on every second call, so the error shows for two ticks and hides for
        /// two. UpdateCropErrors resets the half-cycle.
        /// </summary>
        private bool isCropErrorShown;
        private bool cropErrorPulseHideCycle;

        /// <summary>
        /// Set on entering the ColorCorrections mode. While it is set, the corrected bitmap stands
        /// in for the file's preview in drawing and in PreviewPhoto and Photo.
        /// </summary>
        private bool useColorCorrections;

        private float previewImageMakedRotateAngle;
        
        /// <summary>
        /// The base font of the millimetre measures. When drawn it is scaled by the line thickness,
        /// which is one screen pixel in preview units, so the text keeps its screen size at any
        /// zoom.
        /// </summary>
        private System.Drawing.Font measureValueFont;
        
        private IDPhotoFile photoFile;

        /// <summary>
        /// Both bitmaps belong to the control. The corrected one is built by
        /// updatePreviewPhotoObject and disposed before each rebuild. The calibrated one is built
        /// lazily from whichever bitmap is shown and is dropped with it or when the calibration
        /// changes.
        /// </summary>
        private System.Drawing.Bitmap previewBmpWithColorCorrections;
        private System.Drawing.Bitmap cachedPreviewBmpWithMonitorCalibration;
        
        /// <summary>
        /// The mode that was active before the last accepted change; the Mode setter reads it to
        /// decide whether the step just entered counts as complete.
        /// </summary>
        private Modes formerMode;

        /// <summary>
        /// Set together by SetLoadModeViews. In OnPaint they gate the crop frame, the face lines
        /// and eye marks, and the face oval.
        /// </summary>
        private bool loadModeViewOptionsShowCrop;
        private bool loadModeViewOptionsShowLines;
        private bool loadModeViewOptionsShowMask;

        private bool rotateEnabled;

        private decimal previewDrawDpi;

        /// <summary>
        /// The client position from the previous mouse move. Hit tests use this position, not the
        /// current one, so a drag keeps what was under the pointer when the move began, and the
        /// drag step is the current point minus this one.
        /// </summary>
        private Point lastMouseLocation;

        /// <summary>
        /// One completion flag for each Modes value, indexed by the value's number.
        /// </summary>
        private bool[] stepComplete;

        private Color borderColor;

        private bool isCropVisible;

        /// <summary>
        /// Only the transform is used in drawing; while it is null or transparent, the bitmap is
        /// shown unchanged.
        /// </summary>
        private BitmapCorrections monitorCorrections;
        private IcmDisplayTransform monitorTransformation;

        /// <summary>
        /// Filled while the corrected preview is built, since ApplyToNewBitmap receives it, and
        /// cleared before each rebuild. OnPaint draws it only when its MaxValue is above zero. The
        /// rectangle is worked out again on each paint.
        /// </summary>
        private HistogramRgbd histogram;
        private Rectangle histogramRect;

        /// <summary>
        /// afterRgb, when set, is passed to the histogram drawer; OnPaint uses new RGB(255) when it
        /// is null.
        /// </summary>
        private RGB beforeRgb;
        private RGB afterRgb;


        private bool showHistogram;
        /// <summary>
        /// True by default. While it is on, a left click outside the eye steps reads a preview
        /// pixel and raises WhiteBalanceEyedropper.
        /// </summary>
        private bool whiteBalanceEyedropperEnabled;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disposeCachedPreviewBmpWithMonitorCalibration() {
            // Setting the field to null after Dispose tells drawPreviewPhoto that the cache must
            // be built again on the next paint.
            if (this.cachedPreviewBmpWithMonitorCalibration != null) {
                this.cachedPreviewBmpWithMonitorCalibration.Dispose();
                this.cachedPreviewBmpWithMonitorCalibration = null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disposePreviewBmpWithColorCorrections() {
            if (this.previewBmpWithColorCorrections != null) {
                this.previewBmpWithColorCorrections.Dispose();
                this.previewBmpWithColorCorrections = null;
            }
        }
        /// <summary>
        /// Both are dropped together because the calibrated copy is made from the corrected bitmap;
        /// keeping it would show the old colours.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void disposePreviewBitmaps() {
            this.disposeCachedPreviewBmpWithMonitorCalibration();
            this.disposePreviewBmpWithColorCorrections();
        }
        /// <summary>
        /// Handler of photoCorrections.Changed, wired in the constructor. The copy into the file
        /// happens in any step; the preview is rebuilt and repainted only once the colour step has
        /// been entered.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void colorCorrections_Changed(object sender, EventArgs e) {
            // the saved photo takes the same corrections as the preview
            if (this.photoFile != null && this.photoFile.ColorCorrections != null) {
                this.photoFile.ColorCorrections.CopyFrom(this.photoCorrections);
            }
            if (this.useColorCorrections) {
                this.updatePreviewPhotoObject();
                this.Refresh();
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updatePreviewPhotoObject() {
            // The corrected preview is the file's preview passed through the photo corrections.
            this.disposePreviewBitmaps();
            // Cleared before every rebuild, because ApplyToNewBitmap is given it to collect the
            // counts of the new preview.
            this.histogram.Clear();
            // Without the colour step or without a loaded preview the field stays null, and
            // drawing falls back to the file's own preview.
            if (this.useColorCorrections && this.photoFile != null && this.photoFile.Preview != null) {
                this.previewBmpWithColorCorrections = this.photoCorrections.ApplyToNewBitmap(this.photoFile.Preview.Image, false, null, this.histogram);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateCropFrame(bool doNotUpdateXPos, bool doNotUpdateYPos) {
            // The file places its crop frame by the chosen format's rule; the checks follow.
            if (this.photoFile == null || this.idSpecification == null) {
                // Without a file or a format there is nothing to place, and the crop errors are
                // not rechecked either.
                return;
            }
            // A new format is handed to the file through its property; an unchanged format goes
            // through placeCropFrame instead.
            if (this.photoFile.IdSpecification != this.idSpecification) {
                this.photoFile.IdSpecification = this.idSpecification;
            } else {
                // the same format: its frame follows the face lines as they now lie
                this.photoFile.placeCropFrame(this.idSpecification);
            }
            // The errors are rechecked after every placement, so the frame's colour and blink
            // match its new position.
            this.UpdateCropErrors();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateCropEyesArea() {
            // The band the eyes line may take moves with the crop frame: the format's eyes level
            // measured from the frame's bottom edge (without one the file's band stays).
            if (this.photoFile == null || this.idSpecification == null || this.CropFrame.IsEmpty) {
                // Called from every eye and face-line setter and from UpdateCropErrors, so this
                // early return also covers the moments before a format or a frame exists.
                return;
            }
            this.photoFile.placeEyesBand(this.idSpecification);
        }

        /// <summary>
        /// Keeps the size and moves the rectangle so its middle lies at (x, y). The halves use
        /// integer division, which rounds toward zero: a 301-wide rectangle centred at x=500 starts
        /// at 350.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Rectangle centerRectTo(Rectangle sourceRect, int x, int y) {
            return new Rectangle(x - sourceRect.Width / 2, y - sourceRect.Height / 2, sourceRect.Width, sourceRect.Height);
        }

        /// <summary>
        /// An upright plus sign of the given size centred on pos; the size is in the units of the
        /// current transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawCross(Graphics gr, Pen pen, PointF pos, Size size) {
            gr.DrawLine(pen, pos.X - size.Width / 2f, pos.Y, pos.X + size.Width / 2f, pos.Y);
            gr.DrawLine(pen, pos.X, pos.Y - size.Height / 2f, pos.X, pos.Y + size.Height / 2f);
        }
        /// <summary>
        /// The same cross turned by 45 degrees: its two diagonals pass through pos.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawCross45(Graphics gr, Pen pen, PointF pos, Size size) {
            gr.DrawLine(pen, pos.X - size.Width / 2f, pos.Y - size.Height / 2f, pos.X + size.Width / 2f, pos.Y + size.Height / 2f);
            gr.DrawLine(pen, pos.X - size.Width / 2f, pos.Y + size.Height / 2f, pos.X + size.Width / 2f, pos.Y - size.Height / 2f);
        }
        /// <summary>
        /// A line across the whole preview height at posX, in preview pixels; it needs a loaded
        /// preview.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawStriteVLine(Graphics gr, Pen pen, float posX) {
            gr.DrawLine(pen, posX, 0, posX, this.photoFile.Preview.Height);
        }
        /// <summary>
        /// A line across the whole preview width at posY, in preview pixels.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawStriteHLine(Graphics gr, Pen pen, float posY) {
            gr.DrawLine(pen, 0, posY, this.photoFile.Preview.Width, posY);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawToPointArea(Graphics gr, Pen pen, float posY1, float posY2, float posToY)
        {
            // The band (across the crop frame) where the point must lie, and an arrow from the
            // point to the band while it lies outside.
            RectangleF crop = this.CropFrame;
            // The two ends of the band may come in either order, so the top and bottom eyes
            // positions can be passed as they are.
            float top = Math.Min(posY1, posY2), bottom = Math.Max(posY1, posY2);
            // A fill with alpha 48 of the pen colour tints the band without hiding the face under
            // it.
            using (Brush brush = new SolidBrush(Color.FromArgb(48, pen.Color))) {
                gr.FillRectangle(brush, crop.Left, top, crop.Width, bottom - top);
            }
            gr.DrawLine(pen, crop.Left, top, crop.Right, top);
            gr.DrawLine(pen, crop.Left, bottom, crop.Right, bottom);
            // The arrow runs down the frame's middle from the point to the nearer edge of the band
            // and ends in an X there. For a band from 200 to 260 and a point at 300, the line goes
            // from 300 up to 260.
            if (posToY < top || posToY > bottom) {
                float x = crop.Left + crop.Width / 2, edge = posToY < top ? top : bottom;
                gr.DrawLine(pen, x, posToY, x, edge);
                this.drawCross45(gr, pen, new PointF(x, edge), new Size((int)(pen.Width * 8) + 1, (int)(pen.Width * 8) + 1));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SizeF drawVString(Graphics gr, string text,  Font font,
                                    Brush foreBrush, Rectangle rect,
                                    StringFormat strFormat, int angle) {
            // The text turned by the angle round the middle of the rectangle.
            SizeF size = gr.MeasureString(text, font);
            // Save and Restore put back the caller's zoom transform once the turned text is drawn.
            var state = gr.Save();
            gr.TranslateTransform(rect.X + rect.Width / 2f, rect.Y + rect.Height / 2f);
            gr.RotateTransform(angle);
            // The text is laid out centred on the moved origin, so it turns round its own middle,
            // which sits on the rectangle's middle.
            gr.DrawString(text, font, foreBrush, new RectangleF(-size.Width / 2, -size.Height / 2, size.Width, size.Height), strFormat);
            gr.Restore(state);
            return size;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawPreviewPhoto(Graphics gr) {
            // The picture shown: the corrected preview in the colour step, then through the
            // monitor profile (cached until the preview changes).
            Bitmap bmp = this.useColorCorrections && this.previewBmpWithColorCorrections != null
                ? this.previewBmpWithColorCorrections : this.photoFile.Preview.Image;
            if (this.monitorTransformation != null && !this.monitorTransformation.IsTransparent) {
                // Built on the first paint after the cache was dropped, so the costly profile
                // translation runs once per preview change and not on every repaint.
                if (this.cachedPreviewBmpWithMonitorCalibration == null) {
                    this.cachedPreviewBmpWithMonitorCalibration = this.monitorTransformation.TranslateToNewBitmap(bmp);
                }
                bmp = this.cachedPreviewBmpWithMonitorCalibration;
            }
            // The photo is shown levelled: turned back by the eyes-line angle round its root point.
            PointF root = this.photoFile.Preview.RotateRootPoint;
            var state = gr.Save();
            gr.TranslateTransform(root.X, root.Y);
            // The angle is negated so the tilt measured from the eyes is undone. The pair of
            // translations makes the turn pivot on the root point instead of the top-left corner.
            gr.RotateTransform(-this.RotateAngle);
            gr.TranslateTransform(-root.X, -root.Y);
            gr.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
            gr.Restore(state);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawLeftEyeSelection(Graphics gr) {
            // The eye marker (drawn in the picture's own turn, as the eyes are points of the
            // picture); the eye of the current step stands out.
            float unit = 1 / this.drawScale;
            // The unit is one screen pixel in preview units, because the graphics is scaled by
            // drawScale: at scale 0.5 the unit is 2, so the current eye's 2-unit pen is 4 preview
            // pixels and 2 screen pixels wide.
            bool current = this.mode == Modes.LeftEyeSelection;
            // The eye of the current step gets a red pen twice as wide and an extra diagonal
            // cross; the other eye is a thin yellow plus.
            using (Pen pen = new Pen(current ? Color.Red : Color.Yellow, (current ? 2 : 1) * unit)) {
                this.drawCross(gr, pen, this.LeftEye, new Size((int)(30 * unit), (int)(30 * unit)));
                if (current) {
                    this.drawCross45(gr, pen, this.LeftEye, new Size((int)(14 * unit), (int)(14 * unit)));
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawRightEyeSelection(Graphics gr) {
            float unit = 1 / this.drawScale;
            // Same marking rule as the left eye: red and doubled while RightEyeSelection is the
            // current step.
            bool current = this.mode == Modes.RightEyeSelection;
            using (Pen pen = new Pen(current ? Color.Red : Color.Yellow, (current ? 2 : 1) * unit)) {
                this.drawCross(gr, pen, this.RightEye, new Size((int)(30 * unit), (int)(30 * unit)));
                if (current) {
                    this.drawCross45(gr, pen, this.RightEye, new Size((int)(14 * unit), (int)(14 * unit)));
                }
                // the eyes line joins both placed eyes
                if (!this.LeftEye.IsEmpty) {
                    // The width and dash are changed on the same pen after the crosses are drawn,
                    // so only the joining line is thin and dashed.
                    pen.Width = unit;
                    pen.DashStyle = DashStyle.Dash;
                    gr.DrawLine(pen, this.LeftEye, this.RightEye);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFaceCenterAndEyesLine(Graphics gr) {
            // Elements[0] of the transform is the x scale while no turn is active, which holds
            // because OnPaint calls this outside its turned block; dividing by it keeps the pen
            // one screen pixel wide.
            using (Pen pen = new Pen(Color.Yellow, 1 / gr.Transform.Elements[0])) {
                gr.DrawLine(pen, 0, this.EyesLine, this.PreviewPhoto.Width, this.EyesLine);
                gr.DrawLine(pen, this.FaceCenterLine, 0, this.FaceCenterLine, this.PreviewPhoto.Height);
                gr.DrawLine(pen, 0, this.FaceTopLine, this.PreviewPhoto.Width, this.FaceTopLine);
                gr.DrawLine(pen, 0, this.FaceBottomLine, this.PreviewPhoto.Width, this.FaceBottomLine);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFaceBottomLineSelection(Graphics gr) {
            // The chin line, with a grip on the face centre line; it can be dragged with the mouse.
            float unit = 1 / this.drawScale;
            bool current = this.mode == Modes.FaceBottomLineSelection;
            // Red and doubled while the chin-line step is current, orange otherwise; the cross
            // sits where the line meets the face centre line.
            using (Pen pen = new Pen(current ? Color.Red : Color.Orange, (current ? 2 : 1) * unit)) {
                this.drawStriteHLine(gr, pen, this.FaceBottomLine);
                this.drawCross(gr, pen, new PointF(this.FaceCenterLine, this.FaceBottomLine), new Size((int)(20 * unit), (int)(20 * unit)));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFaceTopLineSelection(Graphics gr) {
            // The head-top line, with a grip on the face centre line; it can be dragged with the mouse.
            float unit = 1 / this.drawScale;
            bool current = this.mode == Modes.FaceTopLineSelection;
            // Same rule as the chin line: red and doubled only in the head-top step.
            using (Pen pen = new Pen(current ? Color.Red : Color.Orange, (current ? 2 : 1) * unit)) {
                this.drawStriteHLine(gr, pen, this.FaceTopLine);
                this.drawCross(gr, pen, new PointF(this.FaceCenterLine, this.FaceTopLine), new Size((int)(20 * unit), (int)(20 * unit)));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFaceTemplate(Graphics gr) {
            // An oval of a face between the head-top and chin lines, on the face centre line.
            float height = this.FaceBottomLine - this.FaceTopLine, width = height * 0.75f;
            using (Pen pen = new Pen(Color.FromArgb(160, Color.White), 1 / this.drawScale)) {
                pen.DashStyle = DashStyle.Dot;
                gr.DrawEllipse(pen, this.FaceCenterLine - width / 2, this.FaceTopLine, width, height);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawVerticalMeasureValue(Graphics gr,
            float pxTop, float pxBottom, float pxXLevel, string text, Brush textBrush, 
            Color linesColor, float linesThickness, float pxTextOffsetY = 0.0f) {
            // A dimension line with end ticks; the value is written upwards beside it.
            float tick = 5 * linesThickness;
            // The tick length and the font size grow with the line thickness. Callers pass one
            // screen pixel in preview units, so both keep a fixed screen size at any zoom.
            using (Pen pen = new Pen(linesColor, linesThickness)) {
                gr.DrawLine(pen, pxXLevel, pxTop, pxXLevel, pxBottom);
                gr.DrawLine(pen, pxXLevel - tick, pxTop, pxXLevel + tick, pxTop);
                gr.DrawLine(pen, pxXLevel - tick, pxBottom, pxXLevel + tick, pxBottom);
            }
            using (Font font = new Font(this.measureValueFont.FontFamily, this.measureValueFont.Size * linesThickness)) {
                SizeF size = gr.MeasureString(text, font);
                // The rectangle's width and height are swapped because the text is turned by 270
                // degrees. Its top places the turned text midway between top and bottom, moved by
                // pxTextOffsetY, and it starts one tick right of the line.
                this.drawVString(gr, text, font, textBrush,
                    new Rectangle((int)(pxXLevel + tick), (int)((pxTop + pxBottom - size.Width) / 2 + pxTextOffsetY), (int)size.Height, (int)size.Width),
                    StringFormat.GenericDefault, 270);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawHorizontalMeasureValue(Graphics gr,
            float pxLeft, float pxRight, float pxYLevel, string text, Brush textBrush,
            Color linesColor, float linesThickness) {
            // A single measure is the double one with the inner ticks placed on the outer ends.
            this.drawHorizontalMeasureDoubleValue(gr, pxLeft, pxRight, pxLeft, pxRight, pxYLevel, text, textBrush, linesColor, linesThickness);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawHorizontalMeasureDoubleValue(Graphics gr,
           float pxOuterLeft, float pxOuterRight,
           float pxInnerLeft, float pxInnerRight,
           float pxYLevel, string text, Brush textBrush,
           Color linesColor, float linesThickness) {
            // A dimension line with long ticks at the outer and short ones at the inner ends; the
            // value is written under its middle.
            float tick = 5 * linesThickness;
            using (Pen pen = new Pen(linesColor, linesThickness)) {
                gr.DrawLine(pen, pxOuterLeft, pxYLevel, pxOuterRight, pxYLevel);
                gr.DrawLine(pen, pxOuterLeft, pxYLevel - tick, pxOuterLeft, pxYLevel + tick);
                gr.DrawLine(pen, pxOuterRight, pxYLevel - tick, pxOuterRight, pxYLevel + tick);
                // The inner ticks are half as long and mark a second, narrower width inside the
                // outer one.
                gr.DrawLine(pen, pxInnerLeft, pxYLevel - tick / 2, pxInnerLeft, pxYLevel + tick / 2);
                gr.DrawLine(pen, pxInnerRight, pxYLevel - tick / 2, pxInnerRight, pxYLevel + tick / 2);
            }
            using (Font font = new Font(this.measureValueFont.FontFamily, this.measureValueFont.Size * linesThickness)) {
                SizeF size = gr.MeasureString(text, font);
                // The value sits one tick below the line, centred on the outer span.
                gr.DrawString(text, font, textBrush, (pxOuterLeft + pxOuterRight - size.Width) / 2, pxYLevel + tick);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFrontViewHelperLines(Graphics gr) {
            // A front view has the face on the frame's middle: the frame's centre lines.
            RectangleF crop = this.CropFrame;
            // Half-transparent border colour, dashed and one screen pixel wide, through the
            // frame's middle both ways.
            using (Pen pen = new Pen(Color.FromArgb(128, this.borderColor), 1 / this.drawScale)) {
                pen.DashStyle = DashStyle.Dash;
                gr.DrawLine(pen, crop.Left + crop.Width / 2, crop.Top, crop.Left + crop.Width / 2, crop.Bottom);
                gr.DrawLine(pen, crop.Left, crop.Top + crop.Height / 2, crop.Right, crop.Top + crop.Height / 2);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawCropLines(Graphics gr) {
            // The crop step: the eyes band of the format, the head height and the frame's width in
            // the photo's millimetres, the face width the format asks for.
            RectangleF crop = this.CropFrame;
            float unit = 1 / this.drawScale;
            // Preview pixels per millimetre of the printed photo, taken from the frame height,
            // which stands for the format's full height: a 450-pixel frame for a 45 mm format
            // gives 10 px/mm.
            float pxPerMm = crop.Height / (float)this.idSpecification.Size.Height.ConvertTo(Unit.Mm).Value;
            // The eyes band is drawn only when its bottom lies below its top, that is when the
            // file holds a real band.
            if (this.BottomEyesLinePos > this.TopEyesLinePos) {
                using (Pen pen = new Pen(Color.DeepSkyBlue, unit)) {
                    this.drawToPointArea(gr, pen, this.TopEyesLinePos, this.BottomEyesLinePos, this.EyesLine);
                }
            }
            // The head height in millimetres is the face-line distance divided by px/mm: 340
            // pixels at 10 px/mm reads "34 mm". It is placed 6 screen pixels right of the frame.
            this.drawVerticalMeasureValue(gr, this.FaceTopLine, this.FaceBottomLine, crop.Right + 6 * unit,
                ((this.FaceBottomLine - this.FaceTopLine) / pxPerMm).ToString("0.#") + " mm", Brushes.White, Color.White, unit);
            // The frame width in millimetres, drawn 6 screen pixels below the frame.
            this.drawHorizontalMeasureValue(gr, crop.Left, crop.Right, crop.Bottom + 6 * unit,
                (crop.Width / pxPerMm).ToString("0.#") + " mm", Brushes.White, Color.White, unit);
            FaceMask mask = this.idSpecification.FaceMask;
            // Drawn only for formats that ask for it and have a positive outer width. Both widths
            // are halved into offsets from the face centre line and drawn on the eyes line.
            if (this.idSpecification.ShowFaceWidthMeasure && mask != null && mask.OuterWidth.Value > 0) {
                // An outer width of 20 mm at 10 px/mm gives 100 pixels on each side of the centre
                // line.
                float outer = (float)mask.OuterWidth.ConvertTo(Unit.Mm).Value * pxPerMm / 2;
                float inner = (float)mask.InnerWidth.ConvertTo(Unit.Mm).Value * pxPerMm / 2;
                this.drawHorizontalMeasureDoubleValue(gr, this.FaceCenterLine - outer, this.FaceCenterLine + outer,
                    this.FaceCenterLine - inner, this.FaceCenterLine + inner, this.EyesLine,
                    this.idSpecification.FaceWidthMeasureOuterText ?? "", Brushes.White, Color.White, unit);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawCropFrame(Graphics gr, bool flexFrame = false) {
            RectangleF crop = this.CropFrame;
            // Red only in the shown half of a blink; with no error, or while the error is hidden,
            // the configured border colour.
            Color color = this.cropError == CropErrors.None || !this.isCropErrorShown ? this.borderColor : Color.Red;
            // Two screen pixels wide, since dividing by the current x scale undoes the zoom.
            using (Pen pen = new Pen(color, 2 / gr.Transform.Elements[0])) {
                gr.DrawRectangle(pen, crop.X, crop.Y, crop.Width, crop.Height);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawCropErrors(Graphics gr, bool flashEdge, bool drawIcon) {
            // A crop error blinks: a wide red edge round the frame and a warning mark on its corner.
            if (this.cropError == CropErrors.None || !this.isCropErrorShown) {
                return;
            }
            // The frame is read once and used for both the edge and the mark.
            RectangleF crop = this.CropFrame;
            float unit = 1 / this.drawScale;
            // A half-transparent band 6 screen pixels wide lies over the frame's own edge.
            if (flashEdge) {
                using (Pen pen = new Pen(Color.FromArgb(128, Color.Red), 6 * unit)) {
                    gr.DrawRectangle(pen, crop.X, crop.Y, crop.Width, crop.Height);
                }
            }
            if (drawIcon) {
                // A red disc 22 screen pixels across, centred on the top-right corner, with a bold
                // "!" centred on the same corner.
                float d = 22 * unit;
                gr.FillEllipse(Brushes.Red, crop.Right - d / 2, crop.Top - d / 2, d, d);
                using (Font font = new Font(this.Font.FontFamily, 12 * unit, FontStyle.Bold)) {
                    SizeF size = gr.MeasureString("!", font);
                    gr.DrawString("!", font, Brushes.White, crop.Right - size.Width / 2, crop.Top - size.Height / 2);
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void drawFinalPreview(Graphics gr) {
            // After the crop the photo is seen as it will be: what lies outside the frame is veiled.
            using (System.Drawing.Region outside = new System.Drawing.Region(this.ClientToPhoto((RectangleF)this.ClientRectangle)))
            using (Brush veil = new SolidBrush(Color.FromArgb(200, this.BackColor))) {
                // The region starts as the whole client area turned into preview pixels; removing
                // the frame leaves only its surround, and a fill with alpha 200 of the back colour
                // dims everything outside the crop.
                outside.Exclude(this.CropFrame);
                gr.FillRegion(veil, outside);
            }
        }

        protected override Cursor DefaultCursor {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return base.DefaultCursor;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs pe) {
            // Base painting comes first; with no file or no preview, only the background is drawn.
            base.OnPaint(pe);
            if (this.photoFile == null || this.photoFile.Preview == null) {
                return;
            }
            // preview pixels are scaled to fit the control and centred
            float scale = this.drawScale;
            // The translation is applied before the scale because the offset is in client pixels
            // and centres the scaled preview: a 1000x800 preview in a 500x500 client gets scale
            // 0.5 and the offset (0, 50).
            pe.Graphics.TranslateTransform((this.ClientSize.Width - this.photoFile.Preview.Width * scale) / 2,
                                           (this.ClientSize.Height - this.photoFile.Preview.Height * scale) / 2);
            pe.Graphics.ScaleTransform(scale, scale);
            // Everything below is drawn in preview pixels under this one transform.
            pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
            this.drawPreviewPhoto(pe.Graphics);
            // The veil needs a visible frame, the crop view option, a format and a non-empty
            // frame. It is drawn before the overlays so the marks stay above it.
            bool cropPlaced = this.isCropVisible && this.loadModeViewOptionsShowCrop && this.idSpecification != null && !this.CropFrame.IsEmpty;
            if (cropPlaced && this.mode >= Modes.ColorCorrections && this.mode <= Modes.Finished) {
                this.drawFinalPreview(pe.Graphics);
            }
            // the face lines once they are placed (found, or from the eyes placed by hand)
            bool linesPlaced = this.FaceBottomLine > this.FaceTopLine;
            // The face lines are shown only when the file carries an auto-detect profile.
            if (this.loadModeViewOptionsShowLines && this.photoFile.AutoDetectProfile != null && linesPlaced) {
                this.drawFaceCenterAndEyesLine(pe.Graphics);
            }
            // The face oval shows only up to the crop step.
            if (this.loadModeViewOptionsShowMask && linesPlaced && this.mode <= Modes.Cropping) {
                this.drawFaceTemplate(pe.Graphics);
            }
            // the eye markers lie on the picture, so they turn with it
            bool eyeSteps = this.mode == Modes.LeftEyeSelection || this.mode == Modes.RightEyeSelection;
            // In the two eye steps the eye marks are always drawn; in other steps up to Cropping,
            // only with the line option on.
            if (eyeSteps || (this.loadModeViewOptionsShowLines && this.mode <= Modes.Cropping)) {
                PointF root = this.photoFile.Preview.RotateRootPoint;
                // The same turn as in drawPreviewPhoto, applied on top of the zoom, so eyes stored
                // in picture coordinates land on the turned picture.
                var state = pe.Graphics.Save();
                pe.Graphics.TranslateTransform(root.X, root.Y);
                pe.Graphics.RotateTransform(-this.RotateAngle);
                pe.Graphics.TranslateTransform(-root.X, -root.Y);
                // An empty point stands for an eye that has not been placed.
                if (!this.LeftEye.IsEmpty) {
                    this.drawLeftEyeSelection(pe.Graphics);
                }
                if (!this.RightEye.IsEmpty) {
                    this.drawRightEyeSelection(pe.Graphics);
                }
                pe.Graphics.Restore(state);
            }
            // Both face lines show in their own two steps and in the crop step, where they can be
            // dragged.
            if (linesPlaced && (this.mode == Modes.FaceTopLineSelection || this.mode == Modes.FaceBottomLineSelection || this.mode == Modes.Cropping)) {
                this.drawFaceTopLineSelection(pe.Graphics);
                this.drawFaceBottomLineSelection(pe.Graphics);
            }
            // The crop step alone adds the measures, the centre lines for frontal formats, and the
            // error edge and mark.
            if (cropPlaced && this.mode == Modes.Cropping) {
                this.drawCropLines(pe.Graphics);
                if (this.idSpecification.FaceView == FaceViewType.Frontal) {
                    this.drawFrontViewHelperLines(pe.Graphics);
                }
                this.drawCropErrors(pe.Graphics, true, true);
            }
            // The frame itself is drawn last so it lies above the measures; unlike the veil it is
            // drawn even while it is empty.
            if (this.isCropVisible && this.loadModeViewOptionsShowCrop && this.idSpecification != null) {
                this.drawCropFrame(pe.Graphics);
            }
            if (this.showHistogram && this.useColorCorrections && this.histogram.MaxValue > 0) {
                // the corrected preview's histogram (collected by the corrections), lower left
                pe.Graphics.ResetTransform();
                // In client pixels after the reset: a 256 by 100 box 10 pixels from the left and
                // 10 above the bottom edge.
                this.histogramRect = new Rectangle(10, this.ClientSize.Height - 110, 256, 100);
                HistogramDrawer.Draw(this.histogram, pe.Graphics, this.histogramRect, Color.FromArgb(40, 40, 40), Color.Gray, 4, this.afterRgb ?? new RGB(255));
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            // Without a file or a preview the mouse move is ignored and lastMouseLocation is not
            // updated.
            if (this.photoFile == null || this.photoFile.Preview == null) {
                return;
            }
            // What lies under the mouse where it was: a face line (grip of 5 screen pixels) or the
            // crop frame; with the left button down it follows the mouse.
            Point last = this.ClientToPhoto((PointF)this.lastMouseLocation), now = this.ClientToPhoto((PointF)e.Location);
            // The 5-pixel screen grip in preview pixels: at scale 0.5, a line within 10 preview
            // pixels of the pointer counts as grabbed.
            int grip = this.ClientToPhoto(5.0f);
            bool linesPlaced = this.FaceBottomLine > this.FaceTopLine;
            bool onTopLine = linesPlaced && Math.Abs(last.Y - this.FaceTopLine) <= grip;
            // The top line wins when both are within the grip, so two lines lying close together
            // never move at once.
            bool onBottomLine = linesPlaced && !onTopLine && Math.Abs(last.Y - this.FaceBottomLine) <= grip;
            bool inFrame = this.idSpecification != null && this.CropFrame.Contains(last);
            if (e.Button == MouseButtons.Left) {
                // In a line step the line follows the pointer wherever it is; in the crop step it
                // moves only if it was grabbed. Each move places the frame again.
                if (this.mode == Modes.FaceTopLineSelection || (this.mode == Modes.Cropping && onTopLine)) {
                    this.FaceTopLine = now.Y;
                    this.updateCropFrame(false, false);
                } else if (this.mode == Modes.FaceBottomLineSelection || (this.mode == Modes.Cropping && onBottomLine)) {
                    this.FaceBottomLine = now.Y;
                    this.updateCropFrame(false, false);
                } else if (this.mode == Modes.Cropping && inFrame) {
                    // A frame drag moves by the pointer's step in preview pixels and keeps the
                    // frame on the preview.
                    this.MoveCropFrame(now.X - last.X, now.Y - last.Y, true);
                }
            } else if (this.mode == Modes.LeftEyeSelection || this.mode == Modes.RightEyeSelection) {
                // With no button down only the cursor changes, to show what a drag would grab.
                this.Cursor = Cursors.Cross;
            } else if (this.mode == Modes.Cropping) {
                this.Cursor = onTopLine || onBottomLine ? Cursors.SizeNS : inFrame ? Cursors.SizeAll : Cursors.Default;
            }
            // Stored after every move, ignored ones included, so the next step is measured from
            // here.
            this.lastMouseLocation = e.Location;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            // In the eye steps a click places that eye (by hand, when detection found none); the
            // client point is taken back through the fit-and-centre of OnPaint to preview pixels.
            if (this.photoFile == null || this.photoFile.Preview == null || e.Button != MouseButtons.Left) {
                return;
            }
            // The same inverse as ClientToPhoto, but kept as floats, so an eye can land between
            // pixels instead of on a rounded one.
            float scale = this.drawScale;
            PointF p = new PointF((e.X - (this.ClientSize.Width - this.photoFile.Preview.Width * scale) / 2) / scale,
                                  (e.Y - (this.ClientSize.Height - this.photoFile.Preview.Height * scale) / 2) / scale);
            bool eyeStep = this.mode == Modes.LeftEyeSelection || this.mode == Modes.RightEyeSelection;
            // Outside the eye steps a click matters only while the eyedropper is on.
            if (!eyeStep && !this.whiteBalanceEyedropperEnabled) {
                return;
            }
            // The picture is shown levelled: the click is turned back to a point of the picture.
            using (Matrix turn = new Matrix()) {
                // The angle here is positive, against the negative one used in drawing: this is
                // the inverse turn round the same root point, taking a point of the shown picture
                // back into the stored image.
                turn.RotateAt(this.RotateAngle, this.photoFile.Preview.RotateRootPoint);
                PointF[] points = { p };
                turn.TransformPoints(points);
                p = points[0];
            }
            if (!eyeStep) {
                // the eyedropper: the photo's colour at the click gives the white balance
                Bitmap picture = this.photoFile.Preview.Image;
                // The bounds check makes a click beside the picture do nothing. GetPixel gets the
                // float point truncated, so (10.7, 4.2) reads pixel (10, 4).
                if (this.whiteBalanceEyedropper != null && p.X >= 0 && p.Y >= 0 && p.X < picture.Width && p.Y < picture.Height) {
                    this.whiteBalanceEyedropper(this, new WhiteBalanceArgs(new WhiteBalance(new RGB(picture.GetPixel((int)p.X, (int)p.Y)))));
                }
                return;
            }
            // The setter stores the point in the file, moves the eyes band, marks the step
            // complete and repaints.
            if (this.mode == Modes.LeftEyeSelection) {
                this.LeftEye = p;
            } else {
                this.RightEye = p;
            }
            // Both eyes placed: the picture is levelled round the point between them, the eyes line
            // and the face centre go through it, the head-top and chin lines (while not yet placed)
            // about 1.8 eye distances above and below, and the format's frame follows.
            PointF left = this.LeftEye, right = this.RightEye;
            if (!left.IsEmpty && !right.IsEmpty) {
                // The middle point comes from the file, so it uses both eyes just stored.
                PointF middle = this.photoFile.EyesMiddlePointOnPhoto;
                this.photoFile.Preview.RotateRootPoint = middle;
                // The angle comes from the two eyes as whole pixels; setting RotateAngle raises
                // RotateChanged and repaints.
                this.RotateAngle = (float)SELVEMEX.FaceDetection.CalcRotateAngle((int)left.X, (int)left.Y, (int)right.X, (int)right.Y);
                this.EyesLine = middle.Y;
                this.FaceCenterLine = middle.X;
                // Lines that are already placed, with the bottom below the top, keep their
                // positions. Otherwise an eye distance of 100 puts them 180 above and 180 below
                // the middle point.
                if (this.FaceBottomLine <= this.FaceTopLine) {
                    float headHalf = this.photoFile.EyesDist * 1.8f;
                    this.FaceTopLine = middle.Y - headHalf;
                    this.FaceBottomLine = middle.Y + headHalf;
                }
                // The frame is placed after the lines so it follows the face as now marked.
                this.updateCropFrame(false, false);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDoubleClick(MouseEventArgs e) {
            base.OnMouseDoubleClick(e);
            // In the crop step a double click centres the crop frame on the point.
            if (this.photoFile == null || this.photoFile.Preview == null || this.idSpecification == null
                || this.mode != Modes.Cropping || e.Button != MouseButtons.Left) {
                return;
            }
            // The frame is rounded to whole pixels first. The move is the difference between the
            // centred position and the current one, and it is not held on the preview, so the
            // frame may reach past the preview's edge.
            Point p = this.ClientToPhoto((PointF)e.Location);
            Rectangle crop = Rectangle.Round(this.CropFrame);
            Rectangle centred = this.centerRectTo(crop, p.X, p.Y);
            this.MoveCropFrame(centred.X - crop.X, centred.Y - crop.Y, false);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);
        }

        public Color BorderColor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.borderColor;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // No repaint here; the new colour shows on the next paint.
                this.borderColor = value;
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public Modes Mode {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.mode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Setting the same mode does nothing: no event and no change to the step flags.
                if (value != this.mode) {
                    // Handlers can veto the change; the setter then returns before any state
                    // changes.
                    if (this.modeChanging != null) {
                        ModeChangingEventArgs changingArgs = new ModeChangingEventArgs(this.mode, value);
                        this.modeChanging(this, changingArgs);
                        if (changingArgs.Cancel) {
                            return;
                        }
                    }
                    // Entering the colour step turns the corrected preview on and builds it before
                    // the mode field changes, so ModeChanged handlers already see the corrected
                    // bitmap.
                    if (value == Modes.ColorCorrections) {
                        this.useColorCorrections = true;
                        this.updatePreviewPhotoObject();
                    }
                    this.formerMode = this.mode;
                    this.mode = value;

                    // A step is marked complete on entry unless it was entered from Finished, or
                    // from PreloadFile straight into ColorCorrections. For example, going from
                    // PreloadFile to LeftEyeSelection marks the eye step complete at once.
                    if (!this.IsStepCompleted(this.mode)) {
                        if (this.formerMode != Modes.Finished
                            && !(this.formerMode == Modes.PreloadFile
                                 && this.mode == Modes.ColorCorrections)) {
                            this.stepComplete[(int)this.mode] = true;
                        }
                    }

                    // StepCompleteStatusChanged is raised on every accepted change, whether a flag
                    // moved or not, and after ModeChanged.
                    if (this.modeChanged != null) {
                        this.modeChanged(this, System.EventArgs.Empty);
                    }
                    if (this.stepCompleteStatusChanged != null)  {
                        this.stepCompleteStatusChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        public Modes FormerMode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.formerMode;
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public IDPhotoView PreviewPhoto {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // In the colour step each read wraps the corrected bitmap in a new view with the
                // file's pixel format, and is null until that bitmap exists. Before that step it
                // is the file's own preview, or null with no file.
                if (this.useColorCorrections) {
                    if (this.PreviewPhotoWithColorCorrections != null) {
                        return new IDPhotoView(this.PreviewPhotoWithColorCorrections, this.photoFile.PixelFormat);
                    } else {
                        return null;
                    }   
                } else {
                    if (this.photoFile != null) {
                        return this.photoFile.Preview;
                    } else {
                        return null;
                    }
                }
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public IDPhotoView Photo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Outside the colour step this is the file's full photo; inside it, the same
                // corrected-preview wrapper that PreviewPhoto gives.
                if (this.useColorCorrections) {
                    if (this.PreviewPhotoWithColorCorrections != null) {
                        return new IDPhotoView(this.PreviewPhotoWithColorCorrections, this.photoFile.PixelFormat);
                    } else {
                        return null;
                    }   
                } else {
                    if (this.photoFile != null) {
                        return this.photoFile.Photo;
                    } else {
                        return null;
                    }
                }
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public IDPhotoFile PhotoFile {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.photoFile; }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public Bitmap PreviewPhotoWithColorCorrections {
            // The control's own bitmap. It is disposed and replaced on every rebuild, so a
            // reference kept by a caller can end up pointing at a disposed bitmap.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.previewBmpWithColorCorrections; }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public BitmapCorrections PhotoCorrections {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoCorrections; 
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public IdSpecification IdSpecification {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.idSpecification; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // The frame is placed again only when a preview exists; the repaint happens either
                // way.
                this.idSpecification = value;
                if (this.PreviewPhoto != null) {
                    this.updateCropFrame(false, false);
                }
                this.Refresh();
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public PointF LeftEye {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // Read straight from the file, so a file must be loaded.
                return this.photoFile.LeftEye; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Any assignment marks the current mode's step complete, even with an unchanged
                // value; the step event is raised only if the flag was off.
                this.photoFile.LeftEye = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public PointF RightEye {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.RightEye; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.photoFile.RightEye = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public float RotateAngle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.RotateAngle;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // RotateChanged is raised on every assignment, changed or not, before the step
                // flag and the repaint.
                this.photoFile.RotateAngle = value;
                if (this.rotateChanged != null) {
                    this.rotateChanged(this, System.EventArgs.Empty);
                }
                if (false == this.IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public bool RotateEnabled
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.rotateEnabled; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.rotateEnabled = value;
                this.Refresh();
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public PointF RotateRootPoint {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // The middle of the client area in client pixels, e.g. (250, 200) for a 500x400
                // client. The preview's RotateRootPoint is a separate point, in preview pixels.
                return new PointF(this.ClientSize.Width / 2.0f,
                                    this.ClientSize.Height / 2.0f);
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public float EyesLine {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.EyesLine; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Equality is checked before writing, so EyesLineChanged fires only for a new
                // value and only after the repaint. The eyes band and the step flag are updated
                // either way.
                bool canRaiseEvent = this.photoFile.EyesLine != value; 
                this.photoFile.EyesLine = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
                if (canRaiseEvent) {
                    if (this.eyesLineChanged != null) {
                        this.eyesLineChanged(this, System.EventArgs.Empty);

                    }
                }
            }
        }


        [ReadOnly(true)]
        [Browsable(false)]
        public float FaceCenterLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.FaceCenterLine; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Same pattern as EyesLine: its event fires only for a new value, after the
                // repaint.
                bool canRaiseEvent = this.photoFile.FaceCenterLine != value; 
                this.photoFile.FaceCenterLine = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
                if (canRaiseEvent) {
                    if (this.faceCenterLineChanged != null) {
                        this.faceCenterLineChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }


        [Browsable(false)]
        [ReadOnly(true)]
        public float FaceBottomLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.FaceBottomLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Same pattern: the band, the flag and the repaint always happen;
                // FaceBottomLineChanged only on a real change. The crop errors are not rechecked
                // here.
                bool canRaiseEvent = this.photoFile.FaceBottomLine != value; 
                this.photoFile.FaceBottomLine = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
                if (canRaiseEvent) {
                    if (this.faceBottomLineChanged != null) {
                        this.faceBottomLineChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public float FaceTopLine
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.FaceTopLine;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Same pattern as the chin line; mouse drags call updateCropFrame afterwards to
                // move the frame with it.
                bool canRaiseEvent = this.photoFile.FaceTopLine != value; 
                this.photoFile.FaceTopLine = value;
                this.updateCropEyesArea();
                if (false == IsStepCompleted(Mode)) {
                    SetStepCompleteStatus(Mode, true);
                }
                this.Refresh();
                if (canRaiseEvent) {
                    if (this.faceTopLineChanged != null) {
                        this.faceTopLineChanged(this, System.EventArgs.Empty);
                    }
                }
            }
        }

        [Browsable(false)]
        [ReadOnly(true)]
        public RectangleF CropFrame
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                // In preview pixels, read from the file on every access.
                return this.photoFile.CropFrame; 
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public float TopEyesLinePos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.TopEyesLinePos; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Stored in the file and repainted, without rechecking the crop errors.
                this.photoFile.TopEyesLinePos = value;
                this.Refresh();
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public float BottomEyesLinePos
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.photoFile.BottomEyesLinePos; 
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                this.photoFile.BottomEyesLinePos = value;
                this.Refresh();
            }
        }

        [ReadOnly(true)]
        [Browsable(false)]
        public CropErrors CropError {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.cropError; }
        }

        public bool IsCropVisible
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.isCropVisible;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set {
                this.isCropVisible = value;
            }
        }

        public bool ShowHistogram
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return this.showHistogram;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
                // Repaints through Refresh, so it also works when set from the constructor.
                this.showHistogram = value;
                this.Refresh();
            }
        }

        public bool WhiteBalanceEyedropperEnabled {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.whiteBalanceEyedropperEnabled; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.whiteBalanceEyedropperEnabled = value; }
        }

        /// <summary>
        /// Backing delegates of the explicit events below; the code that raises them checks for
        /// null first.
        /// </summary>
        private System.EventHandler modeChanged;
        private System.EventHandler<ModeChangingEventArgs> modeChanging;
        private System.EventHandler stepCompleteStatusChanged;
        private System.EventHandler loadingFile;
        private System.EventHandler rotateChanged;
        private System.EventHandler eyesLineChanged;
        private System.EventHandler faceCenterLineChanged;
        private System.EventHandler faceBottomLineChanged;
        private System.EventHandler faceTopLineChanged;
        private System.EventHandler cropFrameChanged;
        private System.EventHandler cropErrorChanged;
        private System.EventHandler cropVisibilityChanged;
        private System.EventHandler<ErrorEventArgs> onException;
        private System.EventHandler<WhiteBalanceArgs> whiteBalanceEyedropper;
        private System.EventHandler<ColorInfoArgs> colorInfo;

        /// <summary>
        /// Occurs when Mode has been changed
        /// </summary>
        public event System.EventHandler ModeChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.modeChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.modeChanged -= value;
            }
        }
        /// <summary>
        /// Occurs before Mode has been changed
        /// </summary>
        public event System.EventHandler<ModeChangingEventArgs> ModeChanging
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.modeChanging += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.modeChanging -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.Mode completed status has been changed
        /// </summary>
        public event System.EventHandler StepCompleteStatusChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.stepCompleteStatusChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.stepCompleteStatusChanged -= value;
            }
        }
        public event System.EventHandler LoadingFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.loadingFile += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.loadingFile -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.RotateAngle has been changed
        /// </summary>
        public event System.EventHandler RotateChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.rotateChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.rotateChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.EyesLine has been changed
        /// </summary>
        public event System.EventHandler EyesLineChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.eyesLineChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.eyesLineChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.FaceCenterLine has been changed
        /// </summary>
        public event System.EventHandler FaceCenterLineChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.faceCenterLineChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.faceCenterLineChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.FaceBottomLine has been changed
        /// </summary>
        public event System.EventHandler FaceBottomLineChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.faceBottomLineChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.faceBottomLineChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.FaceTopLine has been changed
        /// </summary>
        public event System.EventHandler FaceTopLineChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.faceTopLineChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.faceTopLineChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.CopFrame has been changed
        /// </summary>
        public event System.EventHandler CropFrameChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.cropFrameChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.cropFrameChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.CropError has been changed
        /// </summary>
        public event System.EventHandler CropErrorChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.cropErrorChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.cropErrorChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when PhotoBox.CropVisibility has been changed
        /// </summary>
        public event System.EventHandler CropVisibilityChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.cropVisibilityChanged += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.cropVisibilityChanged -= value;
            }
        }
        /// <summary>
        /// Occurs when Exeption has been throwed
        /// </summary>
        public event System.EventHandler<ErrorEventArgs> OnException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.onException += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.onException -= value;
            }
        }

        public event EventHandler<WhiteBalanceArgs> WhiteBalanceEyedropper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.whiteBalanceEyedropper += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.whiteBalanceEyedropper -= value;
            }
        }
        /// <summary>
        /// Occurs when a eyedropper click
        /// </summary>
        public event System.EventHandler<ColorInfoArgs> ColorInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add {
                this.colorInfo += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove {
                this.colorInfo -= value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PhotoBox() {
            // ResizeRedraw repaints on every resize because the fit scale depends on the client
            // size; double buffering keeps the frequent Tick repaints from flickering.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.Selectable, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.AllowDrop = true;
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.DoubleBuffered = true;
            this.TabStop = false;
            // The inherited font is scaled by fixed factors, and measureValueFont below is built
            // on the result.
            this.Font = new System.Drawing.Font(this.Font.FontFamily,
                                                this.Font.Size * 0.769230769f * 1.5f);

            // The measure font is a quarter larger than the control font.
            this.measureValueFont = new System.Drawing.Font(this.Font.FontFamily, this.Font.Size * 1.25f);

            this.photoCorrections = new BitmapCorrections();
            // Wired before any file is loaded; the handler checks for a file itself.
            this.photoCorrections.Changed += new System.EventHandler(colorCorrections_Changed);
            this.photoCorrections.ShowHistogram = false;
            this.monitorCorrections = new BitmapCorrections();
            this.monitorTransformation = new IcmDisplayTransform();
            // Starts with a new pair of calibration objects; SetMonitorCalibration also drops the
            // calibrated cache and repaints.
            this.SetMonitorCalibration(this.monitorCorrections, this.monitorTransformation);

            this.isCropVisible = true;
            this.useColorCorrections = false;
            this.cropError = CropErrors.None;

            this.previewImageMakedRotateAngle = 0.0f;

            this.oryginalControlSize = this.Size;
            this.oryginalControlPosition = this.Location;

            this.mode = Modes.PreloadFile;
            // One flag for each mode, sized by the last enum value, so a mode added after
            // FlexibleFrame needs this bound moved.
            this.stepComplete = new bool[(int)Modes.FlexibleFrame + 1];

            this.loadModeViewOptionsShowCrop = true;
            this.loadModeViewOptionsShowLines = true;
            this.loadModeViewOptionsShowMask = true;

            this.rotateEnabled = true;

            this.lastMouseLocation = new Point(0, 0);

            this.borderColor = Color.Lime;

            this.histogram = new HistogramRgbd();
            this.histogramRect = new Rectangle();
            // Set through the property, so this also repaints.
            this.ShowHistogram = true;
            // A change of the corrections' histogram visibility only triggers a repaint.
            this.PhotoCorrections.HistogramVisibilityChanged += () => this.Refresh();

            this.whiteBalanceEyedropperEnabled = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetMonitorCalibration(BitmapCorrections monitorCorrections,
                                           IcmDisplayTransform monitorTransformation) {
            // Both objects are replaced by the caller's. Only the transform affects drawing.
            this.monitorCorrections = monitorCorrections;
            this.monitorTransformation = monitorTransformation;
            // The cached bitmap was made with the old transform, so it is dropped; the corrected
            // bitmap stays.
            this.disposeCachedPreviewBmpWithMonitorCalibration();
            this.Refresh();
                                           }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static RectangleF moveFrame(RectangleF orgFrame, float moveDeltaX, float moveDeltaY, RectangleF maxArea) {
            // The frame moved by the deltas; a frame that fits in the area is kept inside it.
            RectangleF frame = orgFrame;
            frame.Offset(moveDeltaX, moveDeltaY);
            // An empty area means no limit. Each axis is clamped only when the frame fits on it: a
            // 300-wide frame in an 800-wide area moved to x=600 ends at x=500, while a frame wider
            // than the area keeps its moved x.
            if (!maxArea.IsEmpty) {
                if (frame.Width <= maxArea.Width) {
                    frame.X = Math.Max(maxArea.Left, Math.Min(frame.X, maxArea.Right - frame.Width));
                }
                if (frame.Height <= maxArea.Height) {
                    frame.Y = Math.Max(maxArea.Top, Math.Min(frame.Y, maxArea.Bottom - frame.Height));
                }
            }
            return frame;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MoveCropFrame(int xOffset, int yOffset, bool moveToPhotoSize) {
            // Offsets in preview pixels; the internal frame moves with the crop frame.
            RectangleF area = moveToPhotoSize ? new RectangleF(0, 0, this.photoFile.Preview.Width, this.photoFile.Preview.Height) : RectangleF.Empty;
            // With moveToPhotoSize the frame is held inside the preview; without it, the offsets
            // apply as given.
            RectangleF crop = this.CropFrame;
            RectangleF moved = moveFrame(crop, xOffset, yOffset, area);
            RectangleF internalFrame = this.photoFile.Preview.InternalFrame;
            // The internal frame gets the shift actually applied after clamping, so the two frames
            // keep their distance from each other.
            internalFrame.Offset(moved.X - crop.X, moved.Y - crop.Y);
            this.SetCropFrame(moved, internalFrame);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetCropFrame(RectangleF cropFrame, RectangleF internalFrame) {
            // The order is: store both frames, recheck the errors, then raise CropFrameChanged, so
            // handlers see the new CropError.
            this.photoFile.CropFrame = cropFrame;
            this.photoFile.Preview.InternalFrame = internalFrame;
            this.UpdateCropErrors();
            if (this.cropFrameChanged != null) {
                this.cropFrameChanged(this, System.EventArgs.Empty);
            }
            this.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadPhotoFromFile(IDPhotoFile file, Modes openInMode) {
            // The control owns the file: loading another one disposes the previous one, while
            // loading the same instance again keeps it.
            if (this.photoFile != null && this.photoFile != file) {
                this.photoFile.Dispose();
            }
            this.photoFile = file;
            // the corrected preview of the new photo
            this.updatePreviewPhotoObject();
            // The flags are cleared before the mode is set, so the Mode setter's entry rule marks
            // the opening step again. If openInMode equals the current mode, the setter does
            // nothing and no step is marked.
            this.ResetStepCompleteStatus();
            this.Mode = openInMode;
            // Placed after the mode change, with the current format, for the new file.
            this.updateCropFrame(false, false);
            this.Refresh();
            // the new photo's angle (the eyes levelled) shows in the window
            if (this.rotateChanged != null) {
                // Raised whether or not the angle changed, so listeners show the new file's angle.
                this.rotateChanged(this, System.EventArgs.Empty);
            }
        }

        //with autorotation
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadPhotoFromFile(string fileName, Modes openInMode, AutoRotateOptions autoRotateOptions) {
            // The file is built from the path with the given rotation options and then goes
            // through the same path as a ready file.
            this.LoadPhotoFromFile(new IDPhotoFile(fileName, autoRotateOptions), openInMode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SavePhotoToFile(string fileName, bool isSaveAsOperation = false)
        {
            // Without a loaded file nothing is saved and no error is raised.
            if (this.photoFile != null) {
                this.photoFile.Save(fileName);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SavePhotoToFileAsCopy(string fileName) {
            if (this.photoFile != null)
            {
                this.photoFile.SaveAsCopy(fileName);
            }
        }

        /// <summary>Client pixels per preview pixel: the preview fitted into the control.</summary>
        private float drawScale {
            get {
                // Without a preview the scale is 1, so length conversions pass values through
                // unchanged.
                if (this.photoFile == null || this.photoFile.Preview == null) {
                    return 1.0f;
                }
                // The smaller ratio keeps the whole preview in view: a 600x900 preview in a
                // 300x300 client gives min(0.5, 0.333) = 0.333.
                return Math.Min((float)this.ClientSize.Width / this.photoFile.Preview.Width,
                                (float)this.ClientSize.Height / this.photoFile.Preview.Height);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int ClientToPhoto(float pixels) {
            // A length in client pixels turned into preview pixels and rounded: 5 at scale 0.5
            // gives 10.
            return (int)Math.Round(pixels / this.drawScale);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Point ClientToPhoto(PointF point) {
            // the fit-and-centre of OnPaint taken back
            float scale = this.drawScale;
            // With scale 0.5 and the offset (0, 50), the client point (100, 150) becomes the
            // preview pixel (200, 200). A preview must be loaded.
            return Point.Round(new PointF((point.X - (this.ClientSize.Width - this.photoFile.Preview.Width * scale) / 2) / scale,
                                          (point.Y - (this.ClientSize.Height - this.photoFile.Preview.Height * scale) / 2) / scale));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Size ClientToPhoto(SizeF size) {
            // Each side is converted and rounded on its own.
            return new Size(this.ClientToPhoto(size.Width), this.ClientToPhoto(size.Height));
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle ClientToPhoto(RectangleF rect) {
            // The corner goes through the point conversion and the size through the length
            // conversion, each rounded separately.
            return new Rectangle(this.ClientToPhoto(rect.Location), this.ClientToPhoto(rect.Size));
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateSourceAfterRetouch(Bitmap newSource) {
            if (this.photoFile != null) {
                // The retouched bitmap replaces the file's source and the corrected preview is
                // rebuilt from it; the face lines and the frame stay where they are.
                this.photoFile.UpdateSource(newSource);
                this.updatePreviewPhotoObject();
                this.Refresh();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Rotate(RotateFlipType rotate)
        {
            if (this.photoFile != null) {
                // The angle is zeroed before and after the file's quarter turn or flip. Each
                // assignment raises RotateChanged and repaints; then the preview and the frame are
                // rebuilt for the new geometry.
                this.RotateAngle = 0.0f;
                this.photoFile.Rotate(rotate);
                this.RotateAngle = 0.0f;
                this.updatePreviewPhotoObject();
                this.updateCropFrame(false, false);
                this.Refresh();
                if (this.rotateChanged != null) {
                    this.rotateChanged(this, System.EventArgs.Empty);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AutoRotate() {
            if (this.photoFile != null) {
                // Same order as Rotate, with the file choosing the turn itself.
                this.RotateAngle = 0.0f;
                this.photoFile.AutoRotate();
                this.RotateAngle = 0.0f;
                this.updatePreviewPhotoObject();
                this.updateCropFrame(false, false);
                this.Refresh();
                if (this.rotateChanged != null) {
                    this.rotateChanged(this, System.EventArgs.Empty);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FillToRectRegion(Rectangle rect) {
            if (this.photoFile != null) {
                RectangleF cropFrame = this.CropFrame;
                this.photoFile.CropFrame = cropFrame;
                this.photoFile.CanvasResize(rect);
                // prevents refreshing the source preview image with a lost rotation
                this.previewImageMakedRotateAngle = 0.0f;
                // The angle is zeroed only while the preview is rebuilt and put back afterwards
                // directly on the file, bypassing RotateAngle, so no event fires.
                float savePhotoRotateAngle = this.photoFile.RotateAngle;
                this.photoFile.RotateAngle = 0.0f;
                this.updatePreviewPhotoObject();
                this.photoFile.RotateAngle = savePhotoRotateAngle;
            }
            // Frame placement and repaint also run without a file; updateCropFrame then returns at
            // once.
            this.updateCropFrame(false, false);
            this.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateCropErrors() {
            // Kept so CropErrorChanged fires only when the result differs from the error held
            // before this call.
            CropErrors formerCropError = this.cropError;

            // The eyes band is refreshed before the checks, which read its two positions in some
            // branches.
            this.updateCropEyesArea();

            // A crop of the photo narrower than the required photo width (in pixels) cannot be
            // fixed by cropping, so it overrides every geometric check. The check needs
            // idSpecification to be set.
            if (this.PreviewPhoto != null
                && this.photoFile.Photo.CropFrame.Width < this.photoFile.OutputPixelSize(SizeF.Empty).Width) {
                this.cropError = CropErrors.TooLowResolution;
            } else {
                if (this.photoFile != null) {
                    // The checks start clean, so an error that was mended does not stay.
                    this.cropError = CropErrors.None;
                    // The ideal frame below is centred on the point midway between the eyes.
                    PointF eyesMiddlePoint = this.photoFile.EyesMiddlePointOnPhoto;
                    float eyesDist = this.photoFile.EyesDist;
                    

                    if (eyesDist <= 0.0f) {
                        eyesDist = 1.0f;
                    }

                    float topLine = this.FaceTopLine;
                    float bottomLine = this.FaceBottomLine;
                    RectangleF cropFrame = this.CropFrame;

                    // The format's width over its height in millimetres: 35 by 45 mm gives about
                    // 0.778.
                    float cropAspect = (float)(this.idSpecification.Size.Width.ConvertTo(Unit.Mm).Value / this.idSpecification.Size.Height.ConvertTo(Unit.Mm).Value);

                    // The ideal frame is the face: as high as the face lines lie apart, with the
                    // photo aspect, centred between the eyes. For example, face lines 375px apart
                    // and an aspect of 0.8 give a 300px by 375px frame.
                    float idealFrameWidth = (bottomLine - topLine)*cropAspect;
                    // The ideal height is the face-line distance again, so the ideal frame is the
                    // face span at the format's aspect.
                    float idealFrameHeight = idealFrameWidth/cropAspect;
                    PointF idealFrameCenter = eyesMiddlePoint;
                    float idealFrameLeft = idealFrameCenter.X - (idealFrameWidth/2.0f);
                    float idealFrameRight = idealFrameCenter.X + (idealFrameWidth/2.0f);
                    float idealFrameTop = idealFrameCenter.Y - (idealFrameHeight/2.0f);
                    float idealFrameBottom = idealFrameCenter.Y + (idealFrameHeight/2.0f);

                    // A positive error means the face line lies below the ideal edge. With the
                    // eyes' middle at y=500 and lines at 300 and 675, the ideal edges are 312.5
                    // and 687.5, so both errors are -12.5.
                    float topError = topLine - idealFrameTop;
                    float bottomError = bottomLine - idealFrameBottom;

                    // a difference below 3px counts as a perfect fit
                    if (Math.Abs(topError) < 3.0f) {
                        topError = 0;
                    }
                    if (Math.Abs(bottomError) < 3.0f) {
                        bottomError = 0;
                    }

                    // The frame counts as visible when it overlaps the face-line span by more than
                    // 2 pixels at both ends; a frame ending 1 pixel below the head-top line hides
                    // it.
                    this.IsCropVisible = cropFrame.Bottom - topLine > 2.0f
                                          && bottomLine - cropFrame.Top > 2.0f;

                    // A frame clear of the face shows no error at all.
                    if (!this.IsCropVisible) {
                        this.cropError = CropErrors.None;
                    } else {
                        // The frame fails to contain the ideal face frame on at least one side.
                        if (cropFrame.Left > idealFrameLeft
                            || cropFrame.Right < idealFrameRight
                            || cropFrame.Top > idealFrameTop
                            || cropFrame.Bottom < idealFrameBottom) {
                            if (Math.Abs(topError) > 2.0f
                                || Math.Abs(bottomError) > 2.0f) {
                                int pxBottomTopLine;

                                // Only one error is off here. NotEnoughImage is set, and both
                                // errors are measured again against the top edge of the eyes band
                                // when bottomError is positive, or the bottom edge otherwise.
                                if (Math.Abs(topError) <= 2.0f) {
                                    // eyes space is too big for crop zone
                                    if (bottomError > 0.0f) {
                                        pxBottomTopLine = this.TopEyesLinePos
                                                                .TruncToInt();
                                    } else {
                                        pxBottomTopLine = this.BottomEyesLinePos
                                                                .CeilToInt();
                                    }
                                    if (Math.Abs(topError) <= 2.0f) {
                                        this.cropError = CropErrors
                                                            .NotEnoughImage;
                                    }
                                    topError = (topLine - pxBottomTopLine)
                                                        .Truncate();
                                    bottomError = (bottomLine - pxBottomTopLine)
                                                        .Truncate();
                                } else if (Math.Abs(bottomError) <= 2.0f) {
                                    // eyes space is too big for crop zone
                                    if (bottomError > 0.0f) {
                                        pxBottomTopLine = this.TopEyesLinePos
                                                                .TruncToInt();
                                    } else {
                                        pxBottomTopLine = this.BottomEyesLinePos
                                                                .CeilToInt();
                                    }
                                    if (Math.Abs(bottomError) <= 2.0f) {
                                        this.cropError = CropErrors
                                                            .NotEnoughImage;
                                    }
                                    topError = (topLine - pxBottomTopLine)
                                                        .Truncate();
                                    bottomError = (bottomLine - pxBottomTopLine)
                                                        .Truncate();
                                } else {
                                    // Both edges off by more than 2 pixels: the eyes cannot be
                                    // placed in their band.
                                    this.cropError = CropErrors.EyesOutOfArea;
                                }

                            }
                            // A frame cut off at the left or right of the ideal width overrides
                            // the vertical results.
                            if (cropFrame.Left > idealFrameLeft
                                || cropFrame.Right < idealFrameRight) {
                                this.cropError = CropErrors.FaceOutOfCrop;
                            }
                        }
                        // The sum of both sizes plus the size of their sum: any combined offset
                        // above 2 pixels is FaceOutOfCrop, so errors of -12.5 and -12.5 give 50.
                        if (Math.Abs(topError) + Math.Abs(bottomError)
                            + Math.Abs(topError + bottomError) > 2.0f) {
                            this.cropError = CropErrors.FaceOutOfCrop;
                        }

                        // A final containment check when nothing else found an error.
                        if (this.cropError == CropErrors.None)
                        {
                            if (cropFrame.Left > idealFrameLeft
                                || cropFrame.Right < idealFrameRight
                                || cropFrame.Top > idealFrameTop
                                || cropFrame.Bottom < idealFrameBottom)
                            {
                                this.cropError = CropErrors.FaceOutOfCrop;
                            }
                        }
                    }
                } else {
                    this.cropError = CropErrors.None;
                }
            }

            // Restarting the half-cycle keeps a new error's blink in step from this call on.
            this.cropErrorPulseHideCycle = false;
            if (formerCropError != this.cropError && this.cropErrorChanged != null) {
                this.cropErrorChanged(this, System.EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsStepCompleted(Modes mode) {
            // Indexed by the mode's number, which stays inside the array for every declared mode.
            return this.stepComplete[(int)mode];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetStepCompleteStatus(Modes mode, bool value) {
            // The event fires only when the flag really changes.
            if (value != this.stepComplete[(int)mode]) {
                this.stepComplete[(int)mode] = value;
                if (this.stepCompleteStatusChanged != null) {
                    this.stepCompleteStatusChanged(this, System.EventArgs.Empty);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ResetStepCompleteStatus() {
            // Clears every flag and raises the event once, even if nothing was set.
            for (int i = 0; i < this.stepComplete.Length; i++) {
                this.stepComplete[i] = false;
            }
            if (this.stepCompleteStatusChanged != null) {
                this.stepCompleteStatusChanged(this, System.EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SignalAllStepCompleteStatus(bool state) {
            // Sets every flag to the same state and raises the event once.
            for (int i = 0; i < this.stepComplete.Length; i++) {
                this.stepComplete[i] = state;
            }
            if (this.stepCompleteStatusChanged != null) {
                this.stepCompleteStatusChanged(this, System.EventArgs.Empty);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetLoadModeViews(bool showCrop, bool showLine, bool showMask) {
            // No repaint; the options take effect on the next paint.
            this.loadModeViewOptionsShowCrop = showCrop;
            this.loadModeViewOptionsShowLines = showLine;
            this.loadModeViewOptionsShowMask = showMask;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Tick() {
            // While loading, each call switches to LeftEyeSelection and back through the Mode
            // setter, so the mode handlers run twice per call and formerMode ends as
            // LeftEyeSelection.
            if (this.mode == Modes.LoadingFile) {
                Modes prevMode = this.Mode;
                this.Mode = Modes.LeftEyeSelection;
                this.Mode = prevMode;
            }
            // With an error, the shown state flips on every second call; without one, the blink
            // stands still.
            if (this.cropError != CropErrors.None) {
                this.cropErrorPulseHideCycle = !this.cropErrorPulseHideCycle;
                if (this.cropErrorPulseHideCycle == true) {
                    this.isCropErrorShown = !this.isCropErrorShown;
                }
            }
            
            // Every call repaints, so the blink and any loading state reach the screen.
            this.Refresh();
        }
    }
}
