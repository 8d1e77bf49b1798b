using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using MelnoLia.PhotoEditor.Common;

namespace MelnoLia.PhotoEditor.Tools
{
    /// <summary>
    /// Clone stamp: Alt-click (or right click) picks the source point, then strokes paint the pixels found at
    /// the same offset from the source. Taken over from CloneStamp.CloneStampTool onto the photo editor's tool API.
    /// </summary>
    public class PhotoEditorCloneStampTool : PhotoEditorTool
    {
        private readonly PhotoEditorControl editor;
        private Point? sourcePoint;
        private Point? initialSourcePoint;
        private bool aligned;
        private bool isCloning;
        private bool isDrawing;
        private string warningMessage;

        public PhotoEditorCloneStampTool(PhotoEditorControl editor, params Keys[] shortKeys)
            : base(shortKeys)
        {
            this.warningMessage = "Could not use the clone stamp tool because the area to clone has not been defined (Alt-click to define a source point).";
            this.editor = editor;
        }

        public bool Aligned
        {
            get { return this.aligned; }
            set
            {
                // Changing the mode drops the source, so a new one has to be picked before cloning.
                if (this.aligned != value)
                {
                    this.aligned = value;
                    this.initialSourcePoint = null;
                    this.sourcePoint = null;
                    this.isCloning = false;
                }
            }
        }

        public string WarningMessage
        {
            get { return this.warningMessage; }
            set { this.warningMessage = value; }
        }

        /// <summary>
        /// Mixes the source pixels into the work picture row by row through the brush alpha, capped by the opacity.
        /// </summary>
        private unsafe void BlendRows(int startRow, int endRow, int opacity, BitmapData target, BitmapData source, BitmapData mask)
        {
            int maxAlpha = Math.Max(0, Math.Min(255, opacity * 255 / 100));
            for (int row = startRow; row < endRow; row++)
            {
                byte* targetPixel = (byte*)target.Scan0 + row * target.Stride;
                byte* sourcePixel = (byte*)source.Scan0 + row * source.Stride;
                byte* maskPixel = (byte*)mask.Scan0 + row * mask.Stride;
                for (int column = 0; column < target.Width; column++)
                {
                    int alpha = this.AlphaCombineArray[maskPixel[3], maxAlpha];
                    int invAlpha = 255 - alpha;
                    targetPixel[0] = (byte)((targetPixel[0] * invAlpha + sourcePixel[0] * alpha) / 255);
                    targetPixel[1] = (byte)((targetPixel[1] * invAlpha + sourcePixel[1] * alpha) / 255);
                    targetPixel[2] = (byte)((targetPixel[2] * invAlpha + sourcePixel[2] * alpha) / 255);
                    targetPixel += 4;
                    sourcePixel += 4;
                    maskPixel += 4;
                }
            }
        }

        private void CloneAt(Point location, Bitmap bitmap)
        {
            Rectangle? region = this.GetMainCursorAffectRegion(location);
            if (region.HasValue && this.sourcePoint.HasValue && this.WorkBitmap != null)
            {
                Rectangle target = GetStandardCircleCursorBounds(location, this.BrushSize);
                Rectangle source = GetStandardCircleCursorBounds(this.sourcePoint.Value, this.BrushSize);
                // the source area has to lie within the picture
                if (!new Rectangle(Point.Empty, bitmap.Size).Contains(source))
                    return;
                MultithreadDraw(this.BlendRows, this.WorkBitmap, target, this.BrushBitmap, this.BrushOpacity, bitmap, source);
                this.DoNoticeChanges(Rectangle.Union(target, this.WorkChangeRegion ?? target));
            }
        }

        protected override void DoMouseDown(MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            if (button == MouseButtons.Left && !IsAltKeyPressed)
            {
                // Cloning needs a source point first, so a plain left click without one only shows the warning.
                if (!this.sourcePoint.HasValue)
                {
                    this.editor.ShowMessage(this.WarningMessage);
                }
                else
                {
                    this.isDrawing = true;
                    this.CloneAt(location, currentStatePhoto);
                    this.isCloning = true;
                }
            }
            // Alt-left or right click picks a new source and starts a fresh offset.
            if (button == MouseButtons.Left && IsAltKeyPressed || button == MouseButtons.Right)
            {
                this.sourcePoint = location;
                this.initialSourcePoint = location;
                this.isCloning = false;
            }
        }

        protected override void DoMouseMove(MouseButtons button, Point location, Point locationDelta, Bitmap currentStatePhoto)
        {
            if (this.isDrawing)
            {
                // The source moves with the brush, keeping a fixed distance between them during a stroke.
                this.sourcePoint = new Point(this.sourcePoint.Value.X + locationDelta.X, this.sourcePoint.Value.Y + locationDelta.Y);
                this.CloneAt(location, currentStatePhoto);
                return;
            }
            if (button == MouseButtons.Left && IsAltKeyPressed || button == MouseButtons.Right)
            {
                this.sourcePoint = location;
                this.initialSourcePoint = location;
                return;
            }
            // Between strokes, a non-aligned source keeps following the cursor so the next stroke continues at
            // the same offset. An aligned source goes back to where it was picked.
            if (this.isCloning)
            {
                if (!this.Aligned)
                {
                    this.sourcePoint = new Point(this.sourcePoint.Value.X + locationDelta.X, this.sourcePoint.Value.Y + locationDelta.Y);
                    return;
                }
                this.sourcePoint = this.initialSourcePoint;
            }
        }

        protected override void DoMouseUp(MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            if (this.isDrawing)
            {
                this.isDrawing = false;
                // In aligned mode, every stroke starts again from the picked source.
                if (this.Aligned)
                    this.sourcePoint = this.initialSourcePoint;
            }
        }

        public override Rectangle? GetMainCursorBounds(Point location)
        {
            return GetStandardCircleCursorBounds(location, this.BrushSize);
        }

        public override Rectangle? GetMainCursorAffectRegion(Point location)
        {
            // No region while Alt is held, so nothing is painted while a source is being picked.
            if (IsAltKeyPressed)
                return null;
            return GetStandardCircleCursorBounds(location, this.BrushSize);
        }

        public override void DrawMainCursor(Graphics gr, Rectangle cursorBounds)
        {
            DrawStandardCircleCursor(gr, cursorBounds);
        }

        public override Rectangle? GetSourceCursorBounds(Point location)
        {
            if (!this.sourcePoint.HasValue)
                return null;
            // The crosshair is never larger than the brush.
            return GetStandardCrossCursorBounds(this.sourcePoint.Value, Math.Min(this.editor.ToImageScale(10), this.BrushSize));
        }

        public override Rectangle? GetSourceCursorAffectRegion(Point location)
        {
            return this.GetSourceCursorBounds(location);
        }

        public override void DrawSourceCursor(Graphics gr, Rectangle cursorBounds)
        {
            DrawStandardCrossCursor(gr, cursorBounds);
        }
    }
}
