/*
 * Shows a bitmap in a scrollable, zoomable view and passes mouse and keyboard input to the active
 * editing tool, storing committed strokes in an undo history. Points move between client space and
 * image space through the ToView and ToImage conversions. These depend on three shared values: the
 * zoom percentage, the scroll-bar position, and the centring offset that OnPaint recomputes. Mouse
 * events convert the pointer to image coordinates, feed the tool, repaint what it reports and
 * redraw the cursor overlays, and releasing a button ends the tool's work mode. The tool's
 * CommitChanges event reaches Tool_Committed, which adds the result to the history. Until an image
 * is loaded CurrentImage is null, so painting, scroll ranges and zoom re-centring do nothing, and
 * application code listens through the Add/Remove method pairs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using ToolEvents;
using MelnoLia.PhotoEditor.Common;
using MelnoLia.PhotoEditor.Tools;

namespace MelnoLia.PhotoEditor
{
    /// <summary>
    /// Custom-painted control. The scroll bars are child controls, and all image drawing happens in
    /// OnPaint.
    /// </summary>
    public class PhotoEditorControl : Control
    {
        /// <summary>
        /// Undo history holding the loaded and edited bitmaps. It is null until an image is loaded,
        /// and CanUndo, CanRedo and CurrentImage all test it before use.
        /// </summary>
        private PhotoEditorHistoryManager document;
        /// <summary>
        /// Client-space shift that centres the image when the zoomed image is smaller than the
        /// viewport. Only OnPaint recomputes it, so conversions made between a zoom change and the
        /// next paint use the previous value.
        /// </summary>
        private Point imageOffset;
        private PhotoEditorToolsCollection tools;
        private DevExpress.XtraEditors.VScrollBar vScrollBar;
        private DevExpress.XtraEditors.HScrollBar hScrollBar;
        /// <summary>
        /// Recursion guard that limits UpdateScrollBars to exactly one extra pass.
        /// </summary>
        private bool updatingScrollBars;
        /// <summary>
        /// Zoom as a percentage, where 100 means one image pixel per screen pixel. The starting
        /// value 33 is one of ZoomPresets.
        /// </summary>
        private int zoom = 33;
        /// <summary>
        /// Last pointer position in image coordinates. It is null when the pointer has left or no
        /// image is loaded, and it drives the cursor overlays and the pixel-info event.
        /// </summary>
        private Point? cursorImagePoint;
        /// <summary>
        /// Image-space areas the tool last reported for its main and source cursors. They are kept
        /// so the next overlay update can repaint where those cursors were drawn.
        /// </summary>
        private Rectangle? lastCursorBounds;
        private Rectangle? lastOverlayBounds;
        /// <summary>
        /// Records whether this control hid the system cursor, so Cursor.Hide and Cursor.Show stay
        /// paired.
        /// </summary>
        private bool cursorHidden;
        private PhotoEditorTool activeTool;
        /// <summary>
        /// Tool that was active before Space switched to the hand tool. It is non-null only while
        /// Space is held, and meanwhile it blocks shortcut-key tool changes.
        /// </summary>
        private PhotoEditorTool previousTool;
        /// <summary>
        /// Client point the pan last moved from. It is reset on each mouse move, so every move
        /// scrolls only by the distance since the previous one.
        /// </summary>
        private Point? panStart;
        /// <summary>
        /// Tick count of the last digit key and the digits typed within 2000 ms of each other, used
        /// to enter brush opacity as a number.
        /// </summary>
        private long lastDigitTick;
        private string typedDigits = string.Empty;
        /// <summary>
        /// Event delegates, exposed through the Add/Remove method pairs further down.
        /// </summary>
        private EventHandler documentChanged;
        private EventHandler<ToolStateEventArgs> pixelInfoChanged;
        private EventHandler activeToolChanged;
        private EventHandler edited;
        private EventHandler zoomChanged;

        /// <summary>
        /// Read only by StepToolSize: these are the brush sizes that ']' and '[' step through.
        /// </summary>
        public static readonly int[] ZoomSteps = new int[]
        {
            5, 6, 7, 8, 9, 10, 15, 20, 25, 30, 35, 40, 45, 50, 60, 70, 80, 90, 100, 125, 150, 175, 200, 250, 300, 400, 500, 600, 700, 800, 900
        };

        /// <summary>
        /// Zoom levels that StepZoom steps through. The first and last entries also bound every
        /// zoom in SetZoom, so zoom always stays between 10 and 500.
        /// </summary>
        public static readonly int[] ZoomPresets = new int[]
        {
            10, 17, 25, 33, 50, 67, 100, 150, 200, 250, 300, 400, 500
        };

        /// <summary>
        /// Brush hardness levels that '}' and '{' step through.
        /// </summary>
        public static readonly int[] StrengthSteps = new int[]
        {
            0, 25, 50, 75, 100
        };

        public const double MIN_ZOOM_FACTOR = 0.1;

        /// <summary>
        /// Enables double-buffered custom painting and focus, then places the two scroll bars along
        /// the right and bottom edges, anchored so they follow resizes. Finally it activates the
        /// first tool.
        /// </summary>
        public PhotoEditorControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | 
                ControlStyles.Selectable | ControlStyles.UserMouse | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.ResizeRedraw = true;
            
            vScrollBar = new DevExpress.XtraEditors.VScrollBar();
            hScrollBar = new DevExpress.XtraEditors.HScrollBar();
            
            vScrollBar.Parent = this;
            hScrollBar.Parent = this;
            vScrollBar.Left = ClientSize.Width - vScrollBar.Width;
            vScrollBar.Top = 0;
            vScrollBar.Height = ClientSize.Height - hScrollBar.Height;
            vScrollBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            vScrollBar.ValueChanged += new EventHandler(ScrollBar_ValueChanged);

            hScrollBar.Left = 0;
            hScrollBar.Top = ClientSize.Height - hScrollBar.Height;
            hScrollBar.Width = ClientSize.Width - hScrollBar.Width;
            hScrollBar.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            hScrollBar.ValueChanged += new EventHandler(ScrollBar_ValueChanged);

            tools = new PhotoEditorToolsCollection(this);
            // Assigned through the property rather than the field, so the first tool gets its
            // event handlers and IsActive flag.
            ActiveTool = tools[0];
        }

        /// <summary>
        /// Converts an image length to a screen length, rounded. At zoom 33, 300 image pixels
        /// become round(99.0) = 99.
        /// </summary>
        internal int ToViewScale(int value)
        {
            return (int)Math.Round(value * zoom / 100.0);
        }

        internal Size ToViewSize(Size size)
        {
            return new Size(ToViewScale(size.Width), ToViewScale(size.Height));
        }

        /// <summary>
        /// ScrollOffset is the negated scroll position, so adding it shifts the image up and left
        /// as the view scrolls. At zoom 50, with a scroll of 100 and no centring, image x 400
        /// becomes 200 - 100 = 100.
        /// </summary>
        internal Point ToViewPoint(Point point)
        {
            return new Point(ToViewScale(point.X) + ScrollOffset.X + imageOffset.X, ToViewScale(point.Y) + ScrollOffset.Y + imageOffset.Y);
        }

        /// <remarks>
        /// image coordinates -> client coordinates
        /// </remarks>
        internal Rectangle ToViewRect(Rectangle a)
        {
            return new Rectangle(ToViewPoint(a.Location), ToViewSize(a.Size));
        }

        /// <summary>
        /// Inverse of ToViewScale. Rounding happens in both directions, so a round trip can lose a
        /// pixel: at zoom 33, 10 becomes 3, which becomes round(9.09) = 9.
        /// </summary>
        internal int ToImageScale(int value)
        {
            return (int)Math.Round(value * 100.0 / zoom);
        }

        internal Size ToImageSize(Size size)
        {
            return new Size(ToImageScale(size.Width), ToImageScale(size.Height));
        }

        internal Point ToImagePoint(Point point)
        {
            // The offsets are removed before scaling. A pointer outside the image gives negative
            // or out-of-range coordinates, and these are passed on without clamping.
            return new Point(ToImageScale(point.X - ScrollOffset.X - imageOffset.X), ToImageScale(point.Y - ScrollOffset.Y - imageOffset.Y));
        }

        /// <remarks>
        /// client coordinates -> image coordinates
        /// </remarks>
        internal Rectangle ToImageRect(Rectangle a)
        {
            return new Rectangle(ToImagePoint(a.Location), ToImageSize(a.Size));
        }

        /// <summary>
        ///  Fast unsafe overlay of the zoomed image with the tool mask
        /// </summary>
        unsafe static void OverlayImage(Bitmap target, Rectangle targetRect, Point targetViewOrigin, Size targetViewSize, Bitmap zoomImage, Rectangle zoomRect, Size zoomImageOriginalSize, Bitmap mask)
        {
            // Both rectangles are clipped to their bitmaps so LockBits receives an area inside the
            // image. The copy is nearest-neighbour: each target pixel reads the single source
            // pixel its scaled position falls on.
            targetRect.Intersect(new Rectangle(0, 0, target.Width, target.Height));
            zoomRect.Intersect(new Rectangle(0, 0, zoomImage.Width, zoomImage.Height));

            // Only the clipped target area is locked. Its rows are then addressed from row 0 of
            // that area.
            BitmapData targetData = target.LockBits(targetRect, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            BitmapData zoomWhole, maskWhole = null;
            // The part covering zoomRect is read, and the out value is what UnlockBits receives in
            // the finally block. The mask, if any, is locked over the same image rectangle, so it
            // must have the same size as the source.
            BitmapData zoomImageData = PhotoEditorTools.LockPart(zoomImage, zoomRect, ImageLockMode.ReadOnly, out zoomWhole);
            BitmapData maskData = (mask == null) ? null : PhotoEditorTools.LockPart(mask, zoomRect, ImageLockMode.ReadOnly, out maskWhole);

            try
            {
                // adjust scaling
                double xk = (double)(zoomImageOriginalSize.Width) / (double)(targetViewSize.Width);
                // Image pixels per view pixel. A 1000 pixel wide image shown 330 pixels wide gives
                // xk of about 3.03.
                double yk = (double)(zoomImageOriginalSize.Height) / (double)(targetViewSize.Height);

                for (int y = 0; y < targetData.Height; ++y)
                {
                    // The view row, shifted by the clip's position inside the zoomed image, is
                    // scaled to an image row. It is then made relative to the locked part and
                    // clamped to its rows. With yk 3.03, origin 10 and part top 30, row 0 maps to
                    // (int)30.3 - 30 = 0.
                    int y2 = (int)((y + targetViewOrigin.Y) * yk) - zoomRect.Top;
                    if (y2 < 0) y2 = 0;
                    else if (y2 >= zoomImageData.Height) y2 = zoomImageData.Height - 1;

                    // Rows are reached through Stride, and pixels are 4 bytes apart in all three
                    // bitmaps.
                    byte* d = ((byte*)targetData.Scan0.ToPointer()) + y * targetData.Stride;
                    byte* z = ((byte*)zoomImageData.Scan0.ToPointer()) + y2 * zoomImageData.Stride;
                    byte* m = (maskData != null) ? ((byte*)maskData.Scan0.ToPointer()) + y2 * maskData.Stride : null;

                    for (int x = 0; x < targetData.Width; ++x)
                    {
                        int x2 = (int)((x + targetViewOrigin.X) * xk) - zoomRect.Left;
                        if (x2 < 0) x2 = 0;
                        else if (x2 >= zoomImageData.Width) x2 = zoomImageData.Width - 1;

                        byte* d2 = d + x * 4;
                        byte* z2 = z + x2 * 4;
                        // With no mask, a stays 0, so the blend below reduces to z * 256 >> 8, an
                        // exact copy of the source byte.
                        byte r = 0, g = 0, b = 0, a = 0;
                        if (m != null)
                        {
                            byte* m2 = m + x2 * 4;
                            r = m2[0];
                            g = m2[1];
                            b = m2[2];
                            a = m2[3];
                        }

                        // Each byte is mixed as source times (256 - a) / 256 plus mask times (a +
                        // 1) / 256. For a = 128, source 200 and mask 0, the result is 200 * 128 >>
                        // 8 = 100. For a = 255 the mask byte wins almost entirely.
                        d2[0] = (byte)((z2[0] * (256 - a) >> 8) + (r * (a + 1) >> 8));
                        d2[1] = (byte)((z2[1] * (256 - a) >> 8) + (g * (a + 1) >> 8));
                        d2[2] = (byte)((z2[2] * (256 - a) >> 8) + (b * (a + 1) >> 8));
                        // Output is fully opaque, so drawing the buffer never blends with what was
                        // on screen before.
                        d2[3] = 255;
                    }
                }
            }
            finally
            {
                // The finally block unlocks all bitmaps even if the pixel loop throws, leaving
                // them usable for later paints.
                target.UnlockBits(targetData);
                zoomImage.UnlockBits(zoomWhole);
                if (mask != null) mask.UnlockBits(maskWhole);
            }
        }

        /// <summary>
        /// An empty rectangle counts as no area, so a default rectangle at 0,0 does not stretch the
        /// union towards the origin, as Rectangle.Union would.
        /// </summary>
        static Rectangle UnionRects(Rectangle a, Rectangle b)
        {
            if (a.IsEmpty) return b;
            else if (b.IsEmpty) return a;
            else
            {
                Rectangle result = new Rectangle();
                result.X = Math.Min(a.X, b.X);
                result.Y = Math.Min(a.Y, b.Y);
                result.Width = Math.Max(a.Right, b.Right) - result.X;
                result.Height = Math.Max(a.Bottom, b.Bottom) - result.Y;
                return result;
            }
        }

        /// <summary>
        /// Replaces the history with one built from the given bitmap, passing flag through
        /// unchanged. It then resets the scroll ranges, centres the view, paints and notifies
        /// listeners.
        /// </summary>
        void LoadImage(Bitmap image, bool flag)
        {
            // assign image
            document = new PhotoEditorHistoryManager(image, flag);

            // update for new image (and update zoom coordinates too)
            UpdateScrollBars();
            // Half of each Maximum is used as the start position, and the ScrollOffset setter
            // clamps it to the reachable range. The scroll ranges must therefore already match the
            // new image.
            ScrollOffset = new Point(hScrollBar.Maximum / 2, vScrollBar.Maximum / 2);

            // update display
            this.Refresh();
            // Refresh paints synchronously, so listeners run after the new picture is on screen.
            OnDocumentChanged();

            // notify app
            OnPixelInfoChanged();
        }

        void UpdateScrollBars()
        {
            if (CurrentImage != null)
            {
                // Amount by which the zoomed image exceeds the viewport, in view pixels. It is
                // negative when the image fits.
                int maxImageHeight = ToViewScale(CurrentImage.Size.Height) - ViewportSize.Height;
                int maxImageWidth = ToViewScale(CurrentImage.Size.Width) - ViewportSize.Width;
                vScrollBar.Minimum = 0;
                // Small and large steps are tenths and twentieths of the image size in image
                // pixels, not view pixels.
                vScrollBar.SmallChange = CurrentImage.Size.Height / 20;
                int vertLargeChange = CurrentImage.Size.Height / 10;
                vScrollBar.LargeChange = vertLargeChange;
                hScrollBar.Minimum = 0;
                hScrollBar.SmallChange = CurrentImage.Size.Width / 20;
                int horzLargeChange = CurrentImage.Size.Width / 10;
                hScrollBar.LargeChange = horzLargeChange;
                // The range is set so that Maximum - LargeChange + 1, the highest position
                // ScrollOffset allows, equals the overflow. For an image 3000 tall at zoom 33 in a
                // 600 pixel viewport: overflow 990 - 600 = 390, LargeChange 300, Maximum 689, and
                // the top limit is 390.
                vScrollBar.Maximum = Math.Max(0, maxImageHeight + vertLargeChange - 1);
                hScrollBar.Maximum = Math.Max(0, maxImageWidth + horzLargeChange - 1);
            }
            else
            {
                vScrollBar.Maximum = 0;
                hScrollBar.Maximum = 0;
            }

            // A bar is shown only when Maximum exceeds LargeChange, which for a loaded image means
            // the overflow is at least 2 view pixels.
            vScrollBar.Visible = vScrollBar.Maximum > vScrollBar.LargeChange;
            hScrollBar.Visible = hScrollBar.Maximum > hScrollBar.LargeChange;
            vScrollBar.Height = this.ClientSize.Height - (hScrollBar.Visible ? hScrollBar.Height : 0);
            hScrollBar.Width = this.ClientSize.Width - (vScrollBar.Visible ? vScrollBar.Width : 0);
            // placed again each time: under Mono the anchors lose the edges when the editor is docked into a shown panel
            vScrollBar.Left = this.ClientSize.Width - vScrollBar.Width;
            hScrollBar.Top = this.ClientSize.Height - hScrollBar.Height;

            // second pass: scrollbar visibility changes the viewport size
            if (!updatingScrollBars)
            {
                updatingScrollBars = true;
                UpdateScrollBars();
                updatingScrollBars = false;
            }
        }

        public void OpenFile(string fileName)
        {
            // Loads the file into a new bitmap and hands it to LoadImage with flag false.
            LoadImage(new Bitmap(fileName), false);
        }

        public void SetImage(Bitmap image, bool flag)
        {
            LoadImage(image, flag);
        }

        public void Undo()
        {
            if (CanUndo)
            {
                // invalidate display
                Rectangle invalidRect = ToViewRect(document.Undo());
                invalidRect.Inflate(2, 2);
                InvalidateNow(invalidRect);

                // notify app
                OnDocumentChanged();
            }
        }

        public void Redo()
        {
            if (CanRedo)
            {
                // invalidate display
                Rectangle invalidRect = ToViewRect(document.Redo());
                invalidRect.Inflate(2, 2);
                InvalidateNow(invalidRect);

                // notify app
                OnDocumentChanged();
            }
        }
        /// <summary>
        /// Zooms so the whole image fits the viewport.
        /// </summary>
        public void ZoomToFit()
        {
            if (CurrentImage != null)
            {
                // calculate maximum zoom which lets whole image be visible
                double horizontal = (double)ViewportSize.Width / CurrentImage.Width;
                double vertical = (double)ViewportSize.Height / CurrentImage.Height;
                // The smaller ratio decides, and truncation keeps the image no larger than the
                // viewport. A 4000 by 3000 image in an 800 by 600 viewport gives 20. The Zoom
                // setter then clamps the result to 10..500 and keeps the viewport centre in place.
                this.Zoom = (int)(Math.Min(horizontal, vertical) * 100);
            }
        }

        public void ZoomIn() // zoom in
        {
            StepZoom(1, null, null);
        }

        public void ZoomInAt(Point atPoint) // zoom in at point
        {
            // The image point under the pointer is taken before the zoom changes, so SetZoom can
            // keep it under the same client point.
            StepZoom(1, ToImagePoint(atPoint), atPoint);
        }

        public void ZoomOut() // zoom out
        {
            StepZoom(-1, null, null);
        }

        public void ZoomOutAt(Point atPoint) // zoom out at point
        {
            StepZoom(-1, ToImagePoint(atPoint), atPoint);
        }

        public event EventHandler<MessageEventArgs> Message;

        internal void ShowMessage(string message)
        {
            // Copying to a local keeps the null check and the call on the same delegate. With no
            // subscriber the text goes to a message box.
            EventHandler<MessageEventArgs> handler = Message;
            if (handler != null)
                handler(this, new MessageEventArgs(message));
            else
                MessageBox.Show(message);
        }

        /// <summary>
        /// Stored only in the clone stamp tool's WarningMessage. Being localizable, it can be set
        /// from form resources.
        /// </summary>
        [Localizable(true)]
        public string PrimaryCaption
        {
            get { return tools.CloneStampTool.WarningMessage; }
            set { tools.CloneStampTool.WarningMessage = value; }
        }

        /// <summary>
        /// Stored only in the makeup tool's NoSourceMessage.
        /// </summary>
        [Localizable(true)]
        public string SecondaryCaption
        {
            get { return tools.MakeupTool.NoSourceMessage; }
            set { tools.MakeupTool.NoSourceMessage = value; }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Zoom
        {
            get
            {
                return this.zoom;
            }
            // Passes through SetZoom, so the value is clamped to 10..500 and the viewport centre
            // stays fixed.
            set
            {
                // update zoom, zoom at client center
                SetZoom(value, null, null);
            }
        }

        /// <summary>
        ///  Client area minus scrollbars
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Size ViewportSize
        {
            get
            {
                // Depends on scroll-bar visibility, which only UpdateScrollBars changes.
                Size size = this.ClientSize;
                if (vScrollBar.Visible) size.Width -= vScrollBar.Width;
                if (hScrollBar.Visible) size.Height -= hScrollBar.Height;
                return size;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Point ScrollOffset
        {
            // Returns the negated scroll position, clamped to 0..Maximum - LargeChange + 1. The
            // sign lets conversions add it directly.
            get
            {
                // bind to [0,Max]
                Point origin = new Point(hScrollBar.Value, vScrollBar.Value);
                if (origin.X > hScrollBar.Maximum - hScrollBar.LargeChange) origin.X = hScrollBar.Maximum - hScrollBar.LargeChange + 1;
                if (origin.Y > vScrollBar.Maximum - vScrollBar.LargeChange) origin.Y = vScrollBar.Maximum - vScrollBar.LargeChange + 1;
                if (origin.X < 0) origin.X = 0;
                if (origin.Y < 0) origin.Y = 0;

                // return -origin
                return new Point(-origin.X, -origin.Y);
            }
            // Unlike the getter, this takes the positive scroll position, so callers negate the
            // getter's result before adding a movement, as in new Point(-ScrollOffset.X - dx,
            // ...).
            set
            {
                // bind to [0,Max]
                Point origin = value;
                if (origin.X > hScrollBar.Maximum - hScrollBar.LargeChange) origin.X = hScrollBar.Maximum - hScrollBar.LargeChange + 1;
                if (origin.Y > vScrollBar.Maximum - vScrollBar.LargeChange) origin.Y = vScrollBar.Maximum - vScrollBar.LargeChange + 1;
                if (origin.X < 0) origin.X = 0;
                if (origin.Y < 0) origin.Y = 0;

                // set origin to scrollbars
                hScrollBar.Value = origin.X;
                // Each assignment raises ValueChanged, and that handler invalidates the whole
                // control.
                vScrollBar.Value = origin.Y;
            }
        }

        /// <summary>The zoom as a factor (1 = 100 %), as the zoom tool steps it.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public double ZoomFactor
        {
            // Zoom divided by 100. The setter goes through Zoom, so it is rounded and clamped:
            // 0.05 becomes 5 and then 10.
            get { return this.zoom / 100.0; }
            set { this.Zoom = (int)Math.Round(value * 100); }
        }

        /// <summary>Scrolls so that the given point of the zoomed picture is in the middle of the view.</summary>
        public void SetLocation(Point location)
        {
            // The location is in zoomed-picture pixels. Half the viewport is subtracted so that
            // point lands mid-view, and the ScrollOffset setter clamps the result.
            ScrollOffset = new Point(location.X - ViewportSize.Width / 2, location.Y - ViewportSize.Height / 2);
        }

        /// <summary>True while the hand tool holds the picture.</summary>
        [Browsable(false)]
        public bool IsPanning
        {
            get { return panStart.HasValue; }
        }

        public void StartPan(Point clientPoint)
        {
            // Only records the anchor. OnMouseMove does the scrolling while panStart is set.
            panStart = clientPoint;
        }

        public void StopPan(Point clientPoint)
        {
            panStart = null;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Bitmap CurrentImage
        {
            // The edited photo if the history has one, otherwise the loaded photo.
            get { return document != null ? (document.CurrentPhoto ?? document.OryginalPhoto) : null; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public PhotoEditorTool ActiveTool
        {
            get { return this.activeTool; }
            set
            {
                // Only members of the tools collection are accepted, since the setter hooks events
                // on the tool and draws its cursor.
                if (!tools.Contains(value)) throw new ArgumentOutOfRangeException("value", "ActiveTool can be set only to one of the object from Tools collection");

                // set new
                if (activeTool != value)
                {
                    // cleanup previous
                    if (activeTool != null)
                    {
                        // revert uncommitted tool actions
                        if (activeTool.IsInWorkMode)
                            activeTool.StopWorkMode(true);

                        // cleanup
                        activeTool.CommitChanges -= Tool_Committed;
                        activeTool.BeginChanges -= Tool_Edited;
                        activeTool.IsActive = false;
                    }

                    //update
                    activeTool = value;
                    activeTool.CommitChanges += Tool_Committed;
                    activeTool.BeginChanges += Tool_Edited;
                    activeTool.IsActive = true;

                    // update display for new overlays
                    UpdateOverlays(cursorImagePoint);

                    // notify app
                    OnActiveToolChanged();
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public PhotoEditorToolsCollection Tools
        {
            get { return this.tools; }
        }

        /// <summary>
        ///  Can the last executed modifications be undone?
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool CanUndo
        {
            get { return document != null && document.CanUndo; }
        }

        /// <summary>
        ///  Can the last undone modifications be redone?
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public bool CanRedo
        {
            get { return document != null && document.CanRedo; }
        }

        /// <summary>
        /// Listener registration is a plain delegate combine. The same pattern is used by each
        /// Add/Remove pair below.
        /// </summary>
        public void AddDocumentChanged(EventHandler handler)
        {
            documentChanged += handler;
        }

        public void RemoveDocumentChanged(EventHandler handler)
        {
            documentChanged -= handler;
        }

        void OnDocumentChanged()
        {
            if (documentChanged != null) documentChanged(this, EventArgs.Empty);
        }

        public void AddPixelInfoChanged(EventHandler<ToolStateEventArgs> handler)
        {
            pixelInfoChanged += handler;
        }

        public void RemovePixelInfoChanged(EventHandler<ToolStateEventArgs> handler)
        {
            pixelInfoChanged -= handler;
        }

        /// <summary>
        /// Reports one of three states. With no image, everything is null. With the pointer inside
        /// the image, the point, size and colour are reported. Otherwise only the size is. For a
        /// 640 by 480 image, point (640, 10) falls in the last case, because GetPixel is called
        /// only within bounds.
        /// </summary>
        void OnPixelInfoChanged()
        {
            if (pixelInfoChanged != null)
            {
                if (this.CurrentImage == null)
                {
                    pixelInfoChanged(this, new ToolStateEventArgs(null, null, null));
                }
                else if (this.cursorImagePoint.HasValue &&
                    cursorImagePoint.Value.X >= 0 && cursorImagePoint.Value.Y >= 0 &&
                    cursorImagePoint.Value.X < CurrentImage.Width && cursorImagePoint.Value.Y < CurrentImage.Height)
                {
                    pixelInfoChanged(this, new ToolStateEventArgs(cursorImagePoint.Value, CurrentImage.Size, CurrentImage.GetPixel(cursorImagePoint.Value.X, cursorImagePoint.Value.Y)));
                }
                else
                {
                    pixelInfoChanged(this, new ToolStateEventArgs(null, CurrentImage.Size, null));
                }
            }
        }

        public void AddActiveToolChanged(EventHandler handler)
        {
            activeToolChanged += handler;
        }

        public void RemoveActiveToolChanged(EventHandler handler)
        {
            activeToolChanged -= handler;
        }

        void OnActiveToolChanged()
        {
            if (activeToolChanged != null)
                activeToolChanged(this, EventArgs.Empty);
        }

        public void AddEdited(EventHandler handler)
        {
            edited += handler;
        }

        public void RemoveEdited(EventHandler handler)
        {
            edited -= handler;
        }

        void OnEdited()
        {
            if (edited != null)
                edited(this, EventArgs.Empty);
        }

        public void AddZoomChanged(EventHandler handler)
        {
            zoomChanged += handler;
        }

        public void RemoveZoomChanged(EventHandler handler)
        {
            zoomChanged -= handler;
        }

        void OnZoomChanged()
        {
            if (zoomChanged != null)
                zoomChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Redraws the cursors at the last known pointer position, after a change of tool, size or
        /// focus.
        /// </summary>
        void RefreshOverlays()
        {
            UpdateOverlays(this.cursorImagePoint);
        }

        /// <summary>
        /// Repaints the union of where the cursors were and where they now are, so one synchronous
        /// repaint both erases and redraws them.
        /// </summary>
        void UpdateOverlays(Point? point)
        {
            GraphicsPath path = new GraphicsPath(FillMode.Winding);
            Rectangle? prevClientRect1 = this.lastCursorBounds;
            Rectangle? prevClientRect2 = this.lastOverlayBounds;
            // The previous image-space areas are converted with the current zoom and scroll.
            Rectangle prevClient1 = new Rectangle();
            Rectangle prevClient2 = new Rectangle();
            if (prevClientRect1 != null)
            {
                Rectangle rect = prevClientRect1.Value;
                rect = ToViewRect(rect);
                rect.Inflate(2, 2);
                prevClient1 = rect;
            }
            if (prevClientRect2 != null)
            {
                Rectangle rect = prevClientRect2.Value;
                rect = ToViewRect(rect);
                rect.Inflate(2, 2);
                prevClient2 = rect;
            }

            // State is cleared first. With no image or no point it stays empty, and only the old
            // areas are repainted.
            cursorImagePoint = null;
            lastCursorBounds = null;
            lastOverlayBounds = null;

            if (CurrentImage != null && point != null)
            {
                Point? imagePoint = point;
                // The point is already in image coordinates, and the tool answers in image
                // coordinates as well.
                Rectangle? bounds = this.ActiveTool.GetMainCursorAffectRegion(imagePoint.Value);
                if (bounds != null)
                {
                    Rectangle imageRect = bounds.Value;
                    lastCursorBounds = imageRect;
                    imageRect = ToViewRect(imageRect);
                    imageRect.Inflate(2, 2);
                    prevClient1 = UnionRects(prevClient1, imageRect);
                }
                bounds = this.ActiveTool.GetSourceCursorAffectRegion(imagePoint.Value);
                if (bounds != null)
                {
                    Rectangle imageRect = bounds.Value;
                    lastOverlayBounds = imageRect;
                    imageRect = ToViewRect(imageRect);
                    imageRect.Inflate(2, 2);
                    prevClient2 = UnionRects(prevClient2, imageRect);
                }

                cursorImagePoint = imagePoint;
            }

            // Winding fill lets the two rectangles overlap and still form one region.
            if (!prevClient1.IsEmpty) path.AddRectangle(prevClient1);
            if (!prevClient2.IsEmpty) path.AddRectangle(prevClient2);
            if (path.PointCount > 0) InvalidateNow(new Region(path));
        }

        /// <summary>
        /// Draws only the image within the clip area, then the tool's cursors. When no image is
        /// loaded, nothing is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            if (this.CurrentImage == null) return;

            // calculate image rect at zoom
            Size zoomImageSize = ToViewSize(CurrentImage.Size);
            imageOffset = new Point(0, 0);
            // Centres a small image. For example, an 800 wide viewport showing a 330 wide image
            // gives imageOffset.X = 235.
            if (zoomImageSize.Width < ViewportSize.Width) imageOffset.X = (ViewportSize.Width - zoomImageSize.Width) / 2;
            if (zoomImageSize.Height < ViewportSize.Height) imageOffset.Y = (ViewportSize.Height - zoomImageSize.Height) / 2;
            Rectangle imageRect = new Rectangle(imageOffset, zoomImageSize);

            // 'zoomed out client rect' -> zoom image coordinates
            Rectangle clientRect = pevent.ClipRectangle;
            // The clip is padded and then limited to the viewport and the image rectangle, so the
            // scroll-bar strip and the area around the image are not painted here. viewRect is the
            // image area this clip needs.
            clientRect.Inflate(2, 2);
            clientRect.Intersect(new Rectangle(0, 0, ViewportSize.Width, ViewportSize.Height));
            clientRect.Intersect(imageRect);
            Rectangle viewRect = ToImageRect(clientRect);

            // redisplay image
            if (clientRect.Width > 0 && clientRect.Height > 0)
            {
                // The buffer covers only the clipped client area and is built at screen
                // resolution.
                Bitmap buffer = new Bitmap(clientRect.Width, clientRect.Height, PixelFormat.Format32bppArgb);
                try
                {
                    OverlayImage(
                        buffer,
                        new Rectangle(0, 0, clientRect.Width, clientRect.Height),
                        new Point(clientRect.Left - ScrollOffset.X - imageOffset.X, clientRect.Top - ScrollOffset.Y - imageOffset.Y),
                        zoomImageSize,
                        ActiveTool.IsInWorkMode ? ActiveTool.WorkBitmap : CurrentImage,
                        viewRect,
                        CurrentImage.Size,
                        null
                    );
                    // The buffer already matches clientRect's size, so the draw is a 1:1 copy.
                    pevent.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                    pevent.Graphics.DrawImage(buffer, clientRect);
                }
                finally
                {
                    buffer.Dispose();
                }
            }

            // overlay tool objects
            if (this.cursorImagePoint != null)
            {
                Rectangle? rc = ActiveTool.GetMainCursorBounds(cursorImagePoint.Value);
                if (rc != null)
                {
                    Rectangle r = ToViewRect(rc.Value);
                    ActiveTool.DrawMainCursor(pevent.Graphics, r);
                    // With exactly Ctrl+Shift+Alt held, the tool's affect region is also outlined
                    // in blue.
                    if (Control.ModifierKeys == (Keys.Shift | Keys.Control | Keys.Alt))
                    {
                        Rectangle? mh = ActiveTool.GetMainCursorAffectRegion(cursorImagePoint.Value);
                        r = ToViewRect(mh.Value);
                        pevent.Graphics.DrawRectangle(Pens.Blue, r);
                    }
                }

                Rectangle? overlayRect = ActiveTool.GetSourceCursorBounds(cursorImagePoint.Value);
                if (overlayRect != null)
                {
                    Rectangle r = ToViewRect(overlayRect.Value);
                    ActiveTool.DrawSourceCursor(pevent.Graphics, r);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The point is not clamped, so tools receive positions outside the image as well.
            Point imagePoint = ToImagePoint(e.Location);
            ActiveTool.MouseDown(e.Button, imagePoint, CurrentImage);
            // Repaints immediately whatever the tool says its work changed, then redraws the
            // cursors at the new point.
            Tool_PreviewChanged(ActiveTool.WorkChangeRegion);
            UpdateOverlays(imagePoint);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point imagePoint = ToImagePoint(e.Location);
            if (panStart.HasValue)
            {
                // the hand tool drags the view: the scroll origin follows the pointer
                ScrollOffset = new Point(-ScrollOffset.X - (e.X - panStart.Value.X), -ScrollOffset.Y - (e.Y - panStart.Value.Y));
                panStart = e.Location;
            }
            // The tool still receives the move while panning.
            ActiveTool.MouseMove(e.Button, imagePoint, CurrentImage);
            Tool_PreviewChanged(ActiveTool.WorkChangeRegion);
            UpdateOverlays(imagePoint);
            OnPixelInfoChanged();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Point imagePoint = ToImagePoint(e.Location);
            ActiveTool.MouseUp(e.Button, imagePoint, CurrentImage);
            // each stroke goes into the history when the button is released
            ActiveTool.StopWorkMode(true);
            UpdateOverlays(imagePoint);
        }

        /// <summary>
        /// Hides the cursor only when an image is loaded and it is not already hidden. The
        /// cursorHidden flag keeps Hide and Show balanced. Focus is taken so key shortcuts reach
        /// the control.
        /// </summary>
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            // hide cursor (may call OnMouseLeave via CursorChanged)
            if (CurrentImage != null && !cursorHidden)
            {
                Cursor.Hide();
                this.cursorHidden = true;

                // focus for key events
                Focus();
            }
        }
        /// <summary>
        /// Restores the cursor. Updating the overlays with null erases the tool cursors and leaves
        /// pixel info reporting no point.
        /// </summary>
        protected override void OnMouseLeave(EventArgs eventargs)
        {
            // show cursor
            if (this.cursorHidden)
            {
                Cursor.Show();
                this.cursorHidden = false;
            }

            // treat effects of mouse exiting image area as if mouse left the image but is still over control
            UpdateOverlays(null);
            OnPixelInfoChanged();
        }

        /// <summary>
        /// Modifiers are compared exactly, so Ctrl+Shift+Z never reaches the undo branch.
        /// Ctrl+digit combinations are caught before the plain-digit branch, which requires no
        /// modifiers.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control)
            {
                if (CanUndo) Undo();
            }
            else if ((e.KeyCode == Keys.Z && e.Modifiers == (Keys.Shift | Keys.Control)) || (e.KeyCode == Keys.Y && e.Modifiers == Keys.Control))
            {
                if (CanRedo) Redo();
            }
            else if ((e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract) && e.Modifiers == Keys.Control)
            {
                ZoomOut();
            }
            else if ((e.KeyCode == Keys.Oemplus || e.KeyCode == Keys.Add) && e.Modifiers == Keys.Control)
            {
                ZoomIn();
            }
            else if ((e.KeyCode == Keys.D0 || e.KeyCode == Keys.NumPad0) && e.Modifiers == Keys.Control)
            {
                ZoomToFit();
            }
            else if ((e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad1) && e.Modifiers == Keys.Control)
            {
                this.Zoom = 100;
            }
            else if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && (e.Modifiers == Keys.None))
            {
                // After more than 2000 ms since the last digit, a single digit sets opacity in
                // tens: 5 gives 50 and 0 gives 100.
                if (Environment.TickCount > lastDigitTick + 2000)
                {
                    // direct set from keyboard
                    switch (e.KeyCode)
                    {
                        case Keys.D0: typedDigits = "0"; ActiveTool.BrushOpacity = 100; break;
                        case Keys.D1: typedDigits = "1"; ActiveTool.BrushOpacity = 10; break;
                        case Keys.D2: typedDigits = "2"; ActiveTool.BrushOpacity = 20; break;
                        case Keys.D3: typedDigits = "3"; ActiveTool.BrushOpacity = 30; break;
                        case Keys.D4: typedDigits = "4"; ActiveTool.BrushOpacity = 40; break;
                        case Keys.D5: typedDigits = "5"; ActiveTool.BrushOpacity = 50; break;
                        case Keys.D6: typedDigits = "6"; ActiveTool.BrushOpacity = 60; break;
                        case Keys.D7: typedDigits = "7"; ActiveTool.BrushOpacity = 70; break;
                        case Keys.D8: typedDigits = "8"; ActiveTool.BrushOpacity = 80; break;
                        case Keys.D9: typedDigits = "9"; ActiveTool.BrushOpacity = 90; break;
                        default: break;
                    }
                }
                else
                {
                    // D0 through D9 are consecutive key codes, so subtracting D0 yields the digit.
                    char decimalDigit = (char)(((int)'0') + ((int)e.KeyCode - (int)Keys.D0));
                    typedDigits += decimalDigit.ToString();
                    // Within the time window digits accumulate and only the last two are kept,
                    // except for "100". Typing 7, 5, 3 goes "75" and then "53", so the opacity is
                    // 53. Typing 1, 0, 0 reaches 100.
                    if (typedDigits.Length > 2 && typedDigits != "100") typedDigits = typedDigits.Remove(0, 1);
                    ActiveTool.BrushOpacity = Math.Max(0, Math.Min(100, Int32.Parse(typedDigits)));
                }
                lastDigitTick = Environment.TickCount;
            }
            else if (e.Modifiers == Keys.None)
            {
                if (e.KeyCode == Keys.Space)
                {
                    // handscroll
                    if (previousTool == null)
                    {
                        previousTool = ActiveTool;
                        ActiveTool = Tools.HandTool;
                    }
                }
                else if (previousTool == null)
                {
                    // Shortcut keys switch tools only while Space is not held.
                    PhotoEditorTool tool = tools.FindByShortKey(e.KeyCode);
                    if (tool != null) ActiveTool = tool;
                }
            }
            // Every key is marked handled and the cursors are redrawn, since the tool or its size
            // may have changed.
            RefreshOverlays();
            e.Handled = true;
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Finds the ladder entry nearest the current brush size, steps by one and clamps to the
        /// ladder's ends. A size of 22 is nearest 20 (distance 2, against 3 for 25), so ']' gives
        /// 25. On a tie the strict comparison keeps the smaller entry.
        /// </summary>
        void StepToolSize(int step)
        {
            int idx = -1;
            float curDistance = 65535f;
            for (int i = 0; i < ZoomSteps.Length; ++i)
                if (Math.Abs(ZoomSteps[i] - ActiveTool.BrushSize) < curDistance)
                {
                    idx = i;
                    curDistance = Math.Abs(ZoomSteps[i] - ActiveTool.BrushSize);
                }
            idx += step;
            idx = Math.Max(0, Math.Min(ZoomSteps.Length - 1, idx));
            SetToolSize(ZoomSteps[idx]);
        }

        void SetToolSize(int size)
        {
            // The cursor outline depends on brush size, so the overlays are redrawn.
            ActiveTool.BrushSize = size;
            RefreshOverlays();
        }

        /// <summary>
        /// Same nearest-then-step rule as StepToolSize, applied to brush hardness over
        /// StrengthSteps.
        /// </summary>
        void StepToolStrength(int step)
        {
            int idx = -1;
            float curDistance = 65535f;
            for (int i = 0; i < StrengthSteps.Length; ++i)
                if (Math.Abs(StrengthSteps[i] - ActiveTool.BrushHardness) < curDistance)
                {
                    idx = i;
                    curDistance = Math.Abs(StrengthSteps[i] - ActiveTool.BrushHardness);
                }
            idx += step;
            idx = Math.Max(0, Math.Min(StrengthSteps.Length - 1, idx));
            ActiveTool.BrushHardness = StrengthSteps[idx];
        }


        // typed characters ('[', ']', '{', '}') come here, not to the window's mnemonics
        protected override bool IsInputChar(char charCode) { return true; }

        protected override void OnKeyPress(KeyPressEventArgs keyPressEventArgs)
        {
            // also check KeyPress for '[' and ']' (KeyDown isn't handling these)
            switch (keyPressEventArgs.KeyChar)
            {
                case ']':
                    StepToolSize(1);
                    break;

                case '[':
                    StepToolSize(-1);
                    break;

                case '}':
                    StepToolStrength(1);
                    break;

                case '{':
                    StepToolStrength(-1);
                    break;

                default:
                    break;
            }
            // Every character is marked handled, including those that match no case.
            keyPressEventArgs.Handled = true;
            base.OnKeyPress(keyPressEventArgs);
        }

        /// <summary>
        /// Moves one preset from the preset nearest the current zoom. From 42 the nearest is 50
        /// (distance 8, against 9 for 33), so zooming in goes to 67.
        /// </summary>
        void StepZoom(int step, Point? zoomAtImagePoint, Point? zoomAtClientPoint)
        {
            // validate parameters
            int idx = -1;
            float curDistance = 65535f;
            for (int i = 0; i < ZoomPresets.Length; ++i)
                if (Math.Abs(ZoomPresets[i] - this.Zoom) < curDistance)
                {
                    idx = i;
                    curDistance = Math.Abs(ZoomPresets[i] - this.Zoom);
                }
            idx += step;
            idx = Math.Max(0, Math.Min(ZoomPresets.Length - 1, idx));

            // set zoom
            SetZoom(ZoomPresets[idx], zoomAtImagePoint, zoomAtClientPoint);
        }

        void SetZoom(int value, Point? zoomAtImagePoint, Point? zoomAtClientPoint)
        {
            // validate parameters
            value = Math.Min(Math.Max(value, ZoomPresets[0]), ZoomPresets[ZoomPresets.Length - 1]);

            // action
            if (this.zoom != value)
            {
                // default 'zoom at' point = center of client
                if (zoomAtImagePoint == null) zoomAtImagePoint = ToImagePoint(new Point(this.ViewportSize.Width / 2, ViewportSize.Height / 2));
                if (zoomAtClientPoint == null) zoomAtClientPoint = new Point(this.ViewportSize.Width / 2, ViewportSize.Height / 2);

                // set new zoom value
                this.zoom = value;

                // update view origin to keep 'zoom at' point in view
                if (CurrentImage != null)
                {
                    // Scroll ranges are recomputed before ScrollOffset is assigned, so its clamp
                    // uses the new zoom.
                    UpdateScrollBars();
                    // New scroll position = anchor scaled at the new zoom minus its client
                    // position. For anchor (1000, 500) at client (400, 300) with the new zoom at
                    // 50, this gives (500, 250) - (400, 300) = (100, -50), and the setter clamps
                    // the -50 to 0.
                    Point imageOrigin = new Point(ToViewScale(zoomAtImagePoint.Value.X), ToViewScale(zoomAtImagePoint.Value.Y));
                    imageOrigin.Offset(-zoomAtClientPoint.Value.X, -zoomAtClientPoint.Value.Y);
                    ScrollOffset = imageOrigin;
                }

                // update display
                this.Refresh();

                // notify app
                OnZoomChanged();
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            RefreshOverlays();

            // Modifier sets are matched exactly, so combinations such as Ctrl+Alt do nothing.
            // Adding Shift multiplies the scroll by 5.
            if (Control.ModifierKeys == Keys.Control || Control.ModifierKeys == (Keys.Shift | Keys.Control))
            {
                // control key - scroll horizontal
                if ((Control.ModifierKeys & Keys.Shift) != 0) ScrollOffset = new Point(-ScrollOffset.X - (e.Delta * 5), -ScrollOffset.Y);
                else ScrollOffset = new Point(-ScrollOffset.X - e.Delta, -ScrollOffset.Y);
            }
            if (Control.ModifierKeys == Keys.None || Control.ModifierKeys == Keys.Shift)
            {
                // scroll vertical
                if ((Control.ModifierKeys & Keys.Shift) != 0) ScrollOffset = new Point(-ScrollOffset.X, -ScrollOffset.Y - (e.Delta * 5));
                else ScrollOffset = new Point(-ScrollOffset.X, -ScrollOffset.Y - e.Delta);
            }
            if (Control.ModifierKeys == Keys.Alt || Control.ModifierKeys == (Keys.Shift | Keys.Alt))
            {
                // alt key - zoom
                double zoomRange = (double)(this.Zoom) / 100;
                // The zoom step grows with zoom: 10 at 200% and 1 at 10%. The result bypasses the
                // presets, so the wheel can reach any value in 10..500, anchored at the pointer.
                int delta = (int)Math.Max(1, 5 * zoomRange);
                SetZoom(this.Zoom + (e.Delta < 0 ? -delta : delta), ToImagePoint(e.Location), e.Location);
            }

            UpdateOverlays(ToImagePoint(e.Location));
            OnPixelInfoChanged();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            // Scroll ranges and bar visibility depend on the client size.
            base.OnResize(eventargs);

            // update scrollbars
            UpdateScrollBars();
        }

        protected override void OnEnter(EventArgs eventargs)
        {
            base.OnEnter(eventargs);

            // update cursor
            RefreshOverlays();
        }

        /// <summary>
        /// While the cursor is hidden over the image, focus is taken back, so keys keep reaching
        /// the control.
        /// </summary>
        protected override void OnLostFocus(EventArgs eventargs)
        {
            base.OnLostFocus(eventargs);

            // focus always (hide cursor)
            if (cursorHidden) Focus();

            // update cursor
            RefreshOverlays();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Restores the tool only if Space had switched to the hand tool.
            if (e.KeyCode == Keys.Space)
            {
                // revert prev active tool
                if (previousTool != null)
                {
                    ActiveTool = previousTool;
                    this.previousTool = null;
                }
            }
            RefreshOverlays();
            e.Handled = true;
            base.OnKeyUp(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Fields are nulled after disposal, so a second Dispose call skips them.
            if (document != null)
            {
                document.Dispose();
                document = null;
            }
            if (tools != null)
            {
                tools.Dispose();
                tools = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Update paints the invalidated area immediately, so feedback shows during a drag before
        /// the next input is handled.
        /// </summary>
        void InvalidateNow(Rectangle rect)
        {
            this.Invalidate(rect);
            this.Update();
        }

        void InvalidateNow(Region region)
        {
            this.Invalidate(region);
            this.Update();
        }

        /// <summary>
        /// Scrolling shifts everything, so the whole control is repainted.
        /// </summary>
        void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// A null region means the tool changed nothing visible.
        /// </summary>
        void Tool_PreviewChanged(Rectangle? changedRect)
        {
            if (changedRect.HasValue)
            {
                Rectangle invalidRect = ToViewRect(changedRect.Value);
                invalidRect.Inflate(2, 2);
                InvalidateNow(invalidRect);
            }
        }

        void Tool_Committed(object sender, PhotoEditorChangesArgs e)
        {
            Rectangle? changedRect = e.ChangeRegion;
            // A stroke wholly off the picture changed nothing, so nothing is recorded.
            if (changedRect.HasValue && changedRect.Value.IntersectsWith(new Rectangle(Point.Empty, CurrentImage.Size)))
            {
                // The tool's bitmap becomes the new history state for that region, with false
                // passed as the flag. The area is then repainted and listeners are told.
                document.AddItem(e.WorkBitmap, changedRect.Value, false);
                Rectangle invalidRect = ToViewRect(changedRect.Value);
                invalidRect.Inflate(2, 2);
                InvalidateNow(invalidRect);
                OnDocumentChanged();
            }
        }

        /// <summary>
        /// The tool's BeginChanges event is forwarded to listeners as the Edited notification.
        /// </summary>
        void Tool_Edited(object sender, PhotoEditorChangesArgs e)
        {
            OnEdited();
        }
    }

}
