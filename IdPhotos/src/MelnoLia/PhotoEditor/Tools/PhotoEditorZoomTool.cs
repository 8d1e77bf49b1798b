/*
 * A zoom tool for the editor control. A left click doubles the control's zoom up to 32, a right
 * click halves it down to the control's minimum, and the view is then moved to the clicked picture
 * point scaled by the new zoom. The cursor is one of two bitmaps, picked by the current zoom and
 * placed so that its point (8,8) sits on the mouse.
 */
using System.Drawing;
using MelnoLia.PhotoEditor.Common;

namespace MelnoLia.PhotoEditor.Tools
{
    /// <summary>
    /// 縮放游標
    /// </summary>
    public class PhotoEditorZoomTool : PhotoEditorTool
    {
        /// <summary>
        /// The control whose ZoomFactor and view position this tool changes.
        /// </summary>
        private readonly PhotoEditorControl parentControl;
        private readonly Bitmap zoomInCursor = null;
        private readonly Bitmap zoomOutCursor = null;
        /// <summary>
        /// Hotspot of both cursor images; the cursor bounds are offset by it.
        /// </summary>
        private readonly Point cursorAnchorPoint = new Point(8, 8);

        public PhotoEditorZoomTool(PhotoEditorControl parentControl, params System.Windows.Forms.Keys[] shortKeys)
            : base(shortKeys)
        {
            this.parentControl = parentControl;
            this.zoomInCursor = Properties.Resources.ZoomInCursor;
            this.zoomOutCursor = Properties.Resources.ZoomOutCursor;
        }

        /// <summary>
        /// Below zoom 1 the zoom-out image shows; otherwise the zoom-in image shows.
        /// </summary>
        private Bitmap Cursor { get { return parentControl.ZoomFactor < 1.0 ? this.zoomOutCursor : this.zoomInCursor; } }

        /// <summary>
        /// 取得主要游標位置
        /// </summary>
        /// <param name="location">滑鼠位置</param>
        /// <returns>游標位置</returns>
        public override Rectangle? GetMainCursorBounds(Point location)
        {
            return new Rectangle(location.X - this.cursorAnchorPoint.X, location.Y - this.cursorAnchorPoint.Y, this.Cursor.Width, this.Cursor.Height);
        }
        /// <summary>
        /// 取得影響區塊
        /// </summary>
        /// <param name="location">滑鼠位置</param>
        /// <returns>影響區塊</returns>
        public override Rectangle? GetMainCursorAffectRegion(Point location)
        {
            // The repaint area equals the image bounds because nothing is drawn outside them.
            return this.GetMainCursorBounds(location);
        }

        /// <summary>
        /// 畫游標
        /// </summary>
        /// <param name="gr">畫布</param>
        /// <param name="cursorBounds">主要游標</param>
        public override void DrawMainCursor(Graphics gr, Rectangle cursorBounds)
        {
            gr.DrawImage(this.Cursor, cursorBounds);
        }

        protected override void DoMouseDown(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
            // The factor is read back from the control after it is set and then clamped, e.g. zoom
            // 20 doubles to 40 and is reset to 32.
            if (button == System.Windows.Forms.MouseButtons.Left)
                if ((this.parentControl.ZoomFactor *= 2) > 32)
                    this.parentControl.ZoomFactor = 32;
            // Buttons other than left and right leave the zoom alone but still move the view
            // below.
            if (button == System.Windows.Forms.MouseButtons.Right)
                if ((this.parentControl.ZoomFactor /= 2) < PhotoEditorControl.MIN_ZOOM_FACTOR)
                    this.parentControl.ZoomFactor = PhotoEditorControl.MIN_ZOOM_FACTOR;
            // The location is in picture pixels; the view is centred on it at the new zoom.
            this.parentControl.SetLocation(new Point((int)(location.X * this.parentControl.ZoomFactor), (int)(location.Y * this.parentControl.ZoomFactor)));
        }

        /// <summary>
        /// Moves and releases do nothing; the base MouseDown has already copied the photo into
        /// WorkBitmap and raised BeginChanges on the first press.
        /// </summary>
        protected override void DoMouseMove(System.Windows.Forms.MouseButtons button, Point location, Point locationDelta, Bitmap currentStatePhoto)
        {
        }

        protected override void DoMouseUp(System.Windows.Forms.MouseButtons button, Point location, Bitmap currentStatePhoto)
        {
        }
    }
}
