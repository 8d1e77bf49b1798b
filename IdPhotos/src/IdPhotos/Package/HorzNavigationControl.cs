/*
 * Draws a thin strip whose bottom pixel row is filled green as an indicator, and lets a
 * left-button drag that starts on the strip drive cursor tracking in a linked PhotoBox. The
 * LinkedPhotoBox setter moves the subscriptions to the box's mode, face-centre-line and
 * move/resize events, so the strip repaints when the box changes. A drag is armed in OnMouseDown
 * and driven in OnMouseMove through TrackCursor, whose result becomes FaceCenterPosition.
 * OnMouseUp ends it with FinishCursorTrack. Each paint is drawn into an off-screen bitmap of the
 * control's size, which is then copied to the screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using IdPhotos.Package;
using IdPhotos.Properties;
using ControlExtension;

namespace IdPhotos.Package
{
    public class HorzNavigationControl : Control
    {
        public enum SideType { Top, Bottom };

        /// <summary>
        /// Passed to TrackCursor as a top/bottom flag; set back to Top whenever the linked box
        /// enters Face mode.
        /// </summary>
        private SideType side = SideType.Top;
        private PhotoBox linkedPhotoBox = null;
        /// <summary>
        /// True only from a left press over the indicator, with a box linked, until the next
        /// mouse-up of any button.
        /// </summary>
        private bool dragIndicatorMode = false;

        /// <summary>
        /// Modes other than Face are ignored; on Face the side returns to Top and Refresh repaints
        /// at once, not later.
        /// </summary>
        private void linkedPhotoBox_ModeChanged(object sender, EventArgs e)
        {
            PhotoBox pb = (PhotoBox)sender;

            if (pb.Mode != PhotoBox.Modes.Face)
                return;

            try
            {
                side = SideType.Top;

                Refresh();
            }
            catch (Exception exce)
            {
            }
        }

        /// <summary>
        /// Copies the box's face centre line into FaceCenterPosition, then repaints at once.
        /// </summary>
        private void linkedPhotoBox_FaceCenterLineChanged(object sender, EventArgs e)
        {
            PhotoBox pb = (PhotoBox)sender;

            FaceCenterPosition = pb.GetFaceCenterLine();

            Refresh();
        }

        /// <summary>
        /// Invalidate only queues a repaint, so a burst of moves or resizes collapses into one
        /// paint.
        /// </summary>
        private void linkedPhotoBox_MoveOrResize(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Only Y is tested, so any point above the bottom edge counts, including negative Y. With
        /// Height 20, Y 19 is over the indicator and Y 20 is not.
        /// </summary>
        private bool isPointOverIndicator(Point p)
        {
            return p.Y < Height;
        }

        /// <summary>
        /// The rectangle starts on the last row and reaches past the bottom, so clipping leaves one
        /// visible row. With Height 20 it starts at y 19 and only row 19 shows.
        /// </summary>
        private void drawIndicator(Graphics gr)
        {
            using (Brush dotBrush = new SolidBrush(Color.LawnGreen))
                gr.FillRectangle(dotBrush, new Rectangle(0, Height - 1, Width, Height));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // A Bitmap of zero width or height cannot be created, so a collapsed control paints
            // nothing.
            if (Width == 0 || Height == 0)
                return;

            using (Image bgImage = new Bitmap(Width, Height, PixelFormat.Format32bppPArgb))
            using (Graphics gr = Graphics.FromImage(bgImage))
            {
                gr.Clear(BackColor);

                drawIndicator(gr);

                pe.Graphics.DrawImageUnscaled(bgImage, 0, 0);
            }

            base.OnPaint(pe);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Cursor.Position is in screen coordinates, while e.Location is client-relative.
            // Tracking runs only when Helper.IsMouseNeedTrack accepts the screen position.
            if (((e.Button & MouseButtons.Left) == MouseButtons.Left) && dragIndicatorMode)
            {
                Cursor = Cursors.Hand;

                if (Helper.IsMouseNeedTrack(Cursor.Position))
                    FaceCenterPosition = linkedPhotoBox.TrackCursor(side == SideType.Top, isPointOverIndicator(e.Location), Cursor.Position);

                return;
            }
            else if (((e.Button & MouseButtons.Left) == MouseButtons.Left) && (!dragIndicatorMode))
            {
                // A left drag that did not start on the indicator only sets this static flag on
                // PhotoClipper and leaves the cursor as it is.
                IdPhotos.PhotoClipper.myPlayerInitializedPos = true;

                return;
            }

            // With no left button held, the cursor just shows whether the pointer is over the
            // indicator.
            Cursor = isPointOverIndicator(e.Location) ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A linked box is required here because OnMouseMove calls linkedPhotoBox directly
            // while dragIndicatorMode is set.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
                dragIndicatorMode = linkedPhotoBox != null && isPointOverIndicator(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Runs for every button release, so FinishCursorTrack is called on a linked box even
            // when no drag was armed.
            dragIndicatorMode = false;
            if (linkedPhotoBox != null)
                linkedPhotoBox.FinishCursorTrack();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            Invalidate();
        }

        public HorzNavigationControl()
            : base()
        {
        }

        private bool isCompleted(PhotoBox.Modes mode)
        {
            return true;
        }

        [Browsable(false), ReadOnly(true)]
        public float FaceCenterPosition
        {
            set;
            get;
        }

        public SideType Side
        {
            set
            {
                side = value;
            }
            get
            {
                return side;
            }
        }

        /// <summary>
        /// The old box is detached before the new one is attached, so setting the same box again
        /// still leaves one subscription per event. Setting null only detaches.
        /// </summary>
        public PhotoBox LinkedPhotoBox
        {
            set
            {
                if (linkedPhotoBox != null)
                {
                    linkedPhotoBox.ModeChanged -= linkedPhotoBox_ModeChanged;
                    linkedPhotoBox.FaceCenterLineStationChanged -= linkedPhotoBox_FaceCenterLineChanged;
                    linkedPhotoBox.MoveOrResize -= linkedPhotoBox_MoveOrResize;
                }

                linkedPhotoBox = value;

                if (linkedPhotoBox != null)
                {
                    linkedPhotoBox.ModeChanged += linkedPhotoBox_ModeChanged;
                    linkedPhotoBox.FaceCenterLineStationChanged += linkedPhotoBox_FaceCenterLineChanged;
                    linkedPhotoBox.MoveOrResize += linkedPhotoBox_MoveOrResize;
                }
            }
            get
            {
                return linkedPhotoBox;
            }
        }
    }
}
