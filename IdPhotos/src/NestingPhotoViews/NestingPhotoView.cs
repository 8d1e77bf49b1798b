/*
 * Paints one nesting as a page preview, keeps a copy count for it, and lets photos be dragged onto
 * single entries of the page. OnPaint asks the print layout to render the page. That render also
 * refills photoBounds, a map from each entry's LocalId to its rectangle in bitmap coordinates.
 * Mouse and drag handlers hit-test against that map after shifting points by imageBounds' offset,
 * so nothing can be hit before the first paint. Left clicks raise the count, other clicks and the
 * decrement icon lower it, and each change fires countChanged and repaints. Drag-enter works out
 * ahead of time whether the dragged photo matches each entry, so paint can flag mismatches while
 * dragging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IdPhotos.Nesting;

namespace NestingPhotoViews
{
    public partial class NestingPhotoView : Control
    {
        /// <summary>
        /// renderTruncated is overwritten by every paint through the render call's out parameter;
        /// copyCount should change only through SetCopyCount so that listeners and the repaint
        /// follow.
        /// </summary>
        private readonly PrintLayout printLayout; private readonly IdPhotos.Nesting.NestingObject nesting; private bool renderTruncated = false; private int copyCount; protected Color highlightColor;
        /// <summary>
        /// imageBounds is set in OnPaint to where the processed bitmap sits, offset 4,4 in the
        /// control; photoBounds stays null until the first successful paint.
        /// </summary>
        private HoverMode hoverMode; /// <summary>
        /// Interior rectangle containing all positions
        /// </summary>
        private Rectangle imageBounds; private Rectangle decrementBounds = Rectangle.Empty; private Dictionary<Guid, Rectangle> photoBounds = null;
        /// <summary>
        /// photoMatches is rebuilt on each drag enter; the badge images are static, loaded by the
        /// first constructor and shared by all instances.
        /// </summary>
        private Dictionary<Guid, bool> photoMatches = new Dictionary<Guid, bool>(); private static Bitmap countBadgeImage;
        private static Bitmap decrementImage;
        private bool isDragging = false; private Bitmap mismatchImage; private Guid hoveredPhotoId; private static readonly Font countFont; private static readonly StringFormat countFormat;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool showNames; [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool showGuides; [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool showCutMarks; [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool showBleed; [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EventHandler countChanged; private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The point must already be in bitmap coordinates, with imageBounds' location subtracted;
        /// before the first paint this returns false.
        /// </summary>
        private bool IsOverPhoto(System.Drawing.Point point)
        {
            if (photoBounds == null) { return false; }
            return photoBounds.Values.Any((System.Drawing.Rectangle rectangle) => rectangle.Contains(point));
        }
        /// <summary>
        /// Call only after IsOverPhoto returned true: First throws InvalidOperationException when
        /// no rectangle contains the point, and on overlap it returns whichever matches first in
        /// dictionary order.
        /// </summary>
        private System.Drawing.Rectangle GetPhotoBounds(System.Drawing.Point point)
        {
            return photoBounds.Values.First((System.Drawing.Rectangle rectangle) => rectangle.Contains(point));
        }
        /// <summary>
        /// Guid.Empty doubles as "no entry here", both before the first paint and on a miss, so
        /// callers compare against it.
        /// </summary>
        private System.Guid GetPhotoId(System.Drawing.Point point)
        {
            if (photoBounds == null) { return Guid.Empty; }
            foreach (Guid item in photoBounds.Keys)
            {
                System.Drawing.Rectangle bounds = photoBounds[item]; if (bounds.Contains(point))
                {
                    return item;
                }
            }
            return Guid.Empty;
        }
        /// <summary>
        /// False when no entry carries the id.
        /// </summary>
        private bool IsFitToContainer(System.Guid id)
        {
            return nesting.PhotoContentDataList.FirstOrDefault((IdPhotos.Nesting.IdPhotoData idp) => { return idp.LocalId.Equals(id); })?.DesignedAsFitToContainer ?? false;
        }
        /// <summary>
        /// The point is shifted in place so callers can pass the same converted point on to
        /// GetPhotoId; leaving a photo resets only the mode, and hoveredPhotoId keeps its last
        /// value.
        /// </summary>
        private void UpdateHover(ref System.Drawing.Point point)
        {
            point.Offset(-imageBounds.Location.X, -imageBounds.Location.Y); if (IsOverPhoto(point))
            {
                HoveredPhotoId = GetPhotoId(point); CurrentHoverMode = HoverMode.Photo;
            }
            else
            {
                CurrentHoverMode = HoverMode.None;
            }
        }
        /// <summary>
        /// The static images load only when still null, so later instances reuse them; double
        /// buffering matters because each hover change repaints the full render.
        /// </summary>
        public NestingPhotoView(PrintLayout layout, IdPhotos.Nesting.NestingObject nestingObject) { InitializeComponent(); highlightColor = System.Drawing.Color.FromArgb(246, 204, 83); hoverMode = HoverMode.None; printLayout = layout; nesting = nestingObject; if (countBadgeImage == null) { countBadgeImage = IdPhotos.Properties.Resources.ugiAn3EsnC(); decrementImage = IdPhotos.Properties.Resources.NrXAqNv8yX(); }; base.DoubleBuffered = true; }
        /// <summary>
        /// Shared font and centered, non-wrapping format for the count drawn on the badge.
        /// </summary>
        static NestingPhotoView()
        {
            countFont = new System.Drawing.Font("Segoe UI", 16f, FontStyle.Regular); countFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
                Trimming = StringTrimming.EllipsisCharacter,
                FormatFlags = StringFormatFlags.NoWrap
            };
        }
        public IdPhotos.Nesting.NestingObject GetNesting() { IdPhotos.Nesting.NestingObject result = nesting; return result; }

        public bool GetRenderTruncated() { return renderTruncated; }


        public int GetCopyCount() { int result = copyCount; return result; }

        /// <summary>
        /// The static Equals call compares the two ints by value through boxing, so setting 2 when
        /// the count is already 2 fires nothing and skips the repaint.
        /// </summary>
        public void SetCopyCount(int count) { if (!string.Equals(copyCount, count)) { copyCount = count; EventHandler handler = countChanged; handler?.Invoke(sender: this, e: EventArgs.Empty); Refresh(); } }
        /// <summary>
        /// If any entry is not fit-to-container, one of those entries must have a file; otherwise
        /// any entry with a file is enough. Example: one fit entry with a file plus one non-fit
        /// entry without a file gives false. An empty list gives false.
        /// </summary>
        public bool HasPhotoFiles()
        {
            bool result = ((nesting.PhotoContentDataList.Any((IdPhotos.Nesting.IdPhotoData content) => { return !content.DesignedAsFitToContainer; })) ? nesting.PhotoContentDataList.Any((IdPhotos.Nesting.IdPhotoData content) => { return !content.DesignedAsFitToContainer && !string.IsNullOrEmpty(content.AssociatedPhotoFile); }) : nesting.PhotoContentDataList.Any((IdPhotos.Nesting.IdPhotoData content) => { return !string.IsNullOrEmpty(content.AssociatedPhotoFile); }));
            return result;
        }
        public bool GetShowNames() { return showNames; }


        /// <summary>
        /// The show setters don't repaint; the new value shows on the next paint.
        /// </summary>
        public void SetShowNames(bool value) { showNames = value; }


        public bool GetShowGuides() { return showGuides; }


        public void SetShowGuides(bool value) { showGuides = value; }


        public bool GetShowCutMarks() { return showCutMarks; }


        public void SetShowCutMarks(bool value) { showCutMarks = value; }


        public bool GetShowBleed() { return showBleed; }


        public void SetShowBleed(bool value) { showBleed = value; }


        /// <summary>
        /// Lock-free add: reads the delegate, combines, and swaps with CompareExchange, retrying if
        /// another thread replaced countChanged in between so no handler is lost.
        /// </summary>
        public void AddCountChanged(EventHandler handler) { EventHandler current = countChanged; EventHandler previous; do { previous = current; EventHandler combined = (EventHandler)Delegate.Combine(previous, handler); current = Interlocked.CompareExchange(ref countChanged, combined, previous); } while (current != previous); }
        public void RemoveCountChanged(EventHandler handler) { EventHandler current = countChanged; EventHandler previous; do { previous = current; EventHandler remaining = (EventHandler)Delegate.Remove(previous, handler); current = Interlocked.CompareExchange(ref countChanged, remaining, previous); } while (current != previous); }
        /// <summary>
        /// Nothing is drawn unless W5pGMcEaxq6 and Q8tGMZGBcnv are set and fhuGMFy44O2 is nonzero;
        /// the page is rendered again on every paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (printLayout.W5pGMcEaxq6 != null && !(printLayout.fhuGMFy44O2 == 0m) && printLayout.Q8tGMZGBcnv != null)
            {
                // drawIfEmpty is true, so a page with no photos still renders, and the out
                // parameters refresh photoBounds for hit-testing.
                using (Bitmap bitmap = printLayout.Q8tGMZGBcnv.nCBRD4j6q2f(nesting, printLayout.W5pGMcEaxq6, printLayout.fhuGMFy44O2, IdPhotos.Properties.Settings.Default.pageBackgroundColor, printLayout.VWwGMOEdU4h, printLayout.CRbGMo85TSv(), printLayout.VGmGMawCHOh(), GetShowNames(), GetShowGuides(), GetShowCutMarks(), GetShowBleed(), printLayout.PrinterName, printLayout.PaperName, drawIfEmpty: true, out renderTruncated, out photoBounds))
                {
                    using (Bitmap bitmap2 = ImageUtils.ImageEffects.ujI0zkpdVt(bitmap, 3, 0.7f, deriveFromAlpha: true))
                    {
                        SizeF sizeF = e.Graphics.MeasureString(nesting.DisplayNestingName, Font);
                        e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
                        // Leaves a 4-pixel margin; the name label goes 1 pixel below the image,
                        // inside a 200-pixel-high box as wide as the image.
                        imageBounds = new Rectangle(4, 4, bitmap2.Width, bitmap2.Height);
                        e.Graphics.DrawImage((Image)bitmap2, imageBounds);
                        RectangleF layoutRectangle = new RectangleF(4f, 4 + bitmap2.Height + 1, bitmap2.Width, 200f);
                        StringFormat format = new StringFormat
                        {
                            Alignment = StringAlignment.Center,
                            LineAlignment = StringAlignment.Near,
                            Trimming = StringTrimming.EllipsisCharacter,
                            FormatFlags = StringFormatFlags.NoWrap
                        };
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                        e.Graphics.DrawString(nesting.DisplayNestingName, Font, Brushes.Black, layoutRectangle, format);
                        // The highlight follows the live cursor position rather than the stored
                        // hover fields, so any repaint shows the current slot.
                        Point point = PointToClient(Cursor.Position);
                        point.Offset(-imageBounds.Location.X, -imageBounds.Location.Y);
                        if (IsOverPhoto(point))
                        {
                            System.Drawing.Rectangle rectangle = GetPhotoBounds(point);
                            rectangle.Offset(imageBounds.Location);
                            e.Graphics.DrawRectangle(new Pen(highlightColor, 4f), rectangle);
                        }
                        // The 32x32 mismatch icon sits 5 pixels inside the slot's top-right
                        // corner; a slot with Right 200 and Top 10 gives the icon at (163, 15).
                        if (isDragging && IsOverPhoto(point))
                        {
                            Guid key = GetPhotoId(point);
                            // Only entries that are not fit-to-container and were found not to
                            // match are flagged; ids missing from photoMatches are skipped.
                            if (!IsFitToContainer(key) && photoMatches.TryGetValue(key, out var value) && !value)
                            {
                                if (mismatchImage == null)
                                {
                                    mismatchImage = IdPhotos.Properties.Resources.ty9AYLXV2A();
                                }
                                System.Drawing.Rectangle rectangle2 = GetPhotoBounds(point);
                                rectangle2.Offset(imageBounds.Location);
                                e.Graphics.InterpolationMode = InterpolationMode.High;
                                Rectangle rectangle3 = new Rectangle(rectangle2.Right - 32 - 5, rectangle2.Top + 5, 32, 32);
                                e.Graphics.DrawImage((Image)mismatchImage, rectangle3);
                            }
                        }
                        // A counted page gets a green frame and the count badge at its
                        // bottom-right. The decrement icon is centered on the badge's corner: with
                        // badge Right 300 and icon width 20, the icon's left edge is 290.
                        // decrementBounds changes only here, so it keeps its last value after the
                        // count drops to 0.
                        if (GetCopyCount() > 0)
                        {
                            e.Graphics.DrawRectangle(new Pen(Color.FromArgb(82, 184, 71), 4f), imageBounds.X-2, imageBounds.Y-2, imageBounds.Width+ 2, imageBounds.Height+2);
                            Rectangle rectangle4 = new Rectangle(imageBounds.Right - countBadgeImage.Width, imageBounds.Bottom - countBadgeImage.Height, countBadgeImage.Width, countBadgeImage.Height);
                            e.Graphics.DrawImage((Image)countBadgeImage, rectangle4);
                            e.Graphics.DrawString(GetCopyCount().ToString(), countFont, Brushes.White, rectangle4, countFormat);
                            decrementBounds = new Rectangle(rectangle4.Right - decrementImage.Width / 2, rectangle4.Bottom - decrementImage.Height / 2, decrementImage.Width, decrementImage.Height);
                            e.Graphics.DrawImage((Image)decrementImage, decrementBounds);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A left click on the decrement area lowers the count, floored at 0. That test checks only
        /// the icon's left and top edges, so any point right of and below its top-left corner
        /// counts. Otherwise a left click on the image adds one. Any other button lowers the count.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (GetCopyCount() > 0 && e.Location.X > decrementBounds.Left && e.Location.Y > decrementBounds.Top)
                {
                    SetCopyCount(Math.Max(0, GetCopyCount() - 1));
                    return;
                }
                if (imageBounds.Contains(e.Location))
                {
                    int count = this.GetCopyCount();
                    SetCopyCount(count + 1);
                }
                return;
            }
            SetCopyCount(Math.Max(0, GetCopyCount() - 1));
        }
        /// <summary>
        /// Double clicks go through the same click logic.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            OnMouseClick(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            System.Drawing.Point point = e.Location;
            UpdateHover(ref point);
        }
        /// <summary>
        /// Clearing the mode repaints once, which drops the highlight.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            CurrentHoverMode = HoverMode.None;
        }
        /// <summary>
        /// Accepts only PhotoDragData dropped with the Copy effect. Certificate nestings return
        /// early without calling base, so DragDrop subscribers don't see the drop. The entry's file
        /// is set from h5vluN7GJc, and the layout gets the id and data through ierGPJgT3yc.
        /// Whenever a slot id was hit and the count was 0, the count becomes 1, even if no matching
        /// entry was found.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            isDragging = false;
            if (e.Data.GetDataPresent(typeof(PhotoModel.PhotoDragData)) && e.Effect == DragDropEffects.Copy)
            {
                Guid localId = default(Guid);
                if (nesting.IsCertificate)
                {

                    return;
                }
                System.Drawing.Point point = PointToClient(new System.Drawing.Point(e.X, e.Y));
                UpdateHover(ref point);
                localId = GetPhotoId(point);
                if(Guid.Empty != localId)
                {
                    var items = nesting.PhotoContentDataList.Where(w => w.LocalId.Equals(localId)).SingleOrDefault();
                    if (items != null)
                    {
                        PhotoModel.PhotoDragData data = (PhotoModel.PhotoDragData)e.Data.GetData(typeof(PhotoModel.PhotoDragData));
                        items.AssociatedPhotoFile = data.h5vluN7GJc();
                        printLayout.ierGPJgT3yc(localId, data);
                        Refresh();
                    }

                    if(this.GetCopyCount() == 0)
                    {
                        SetCopyCount(1);
                    }
                }

            }
            base.OnDragDrop(e);
        }
        /// <summary>
        /// The Copy effect is offered only while over a slot of a non-certificate nesting;
        /// UpdateHover also moves the highlight during the drag.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhotoModel.PhotoDragData)))
            {
                if (nesting.IsCertificate)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
                System.Drawing.Point point = PointToClient(new System.Drawing.Point(e.X, e.Y));
                UpdateHover(ref point);
                Guid guid = GetPhotoId(point);
                e.Effect = ((Guid.Empty.Equals(guid)) ? DragDropEffects.None : DragDropEffects.Copy);
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
            base.OnDragOver(e);
        }
        /// <summary>
        /// Results are keyed by LocalId, and Add throws on a repeated key, so LocalIds must be
        /// unique within the list. isDragging turns on only for PhotoDragData.
        /// </summary>
        protected override void OnDragEnter(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhotoModel.PhotoDragData)))
            {
                photoMatches = new Dictionary<Guid, bool>();
                PhotoModel.PhotoDragData dragData = (PhotoModel.PhotoDragData)e.Data.GetData(typeof(PhotoModel.PhotoDragData));
                foreach (IdPhotos.Nesting.IdPhotoData photoContentData in nesting.PhotoContentDataList)
                {
                    photoMatches.Add(photoContentData.LocalId, photoContentData.IsPhotoMatchToContent(dragData.AM8l1Gsbp6().cyoZ5FT84a));
                }
                isDragging = true;
            }
            base.OnDragEnter(e);
        }
        protected override void OnDragLeave(EventArgs e)
        {
            isDragging = false;
            base.OnDragLeave(e);
        }
        /// <summary>
        /// Update only processes paint that is already pending, so a new color appears on the next
        /// invalidation.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "Blue")]
        public Color HighlightColor
        {
            get
            {
                Color result = highlightColor; return result;
            }
            set
            {
                highlightColor = value; Update();
            }
        }
        /// <summary>
        /// Write-only: it repaints only when the mode actually changes.
        /// </summary>
        [Browsable(false)]
        private HoverMode CurrentHoverMode
        {
            set
            {
                if (!(hoverMode == value))
                {
                    hoverMode = value; Refresh();
                }
            }
        }
        [Browsable(false)]
        private System.Guid HoveredPhotoId
        {
            set
            {
                if (!(value == hoveredPhotoId))
                {
                    hoveredPhotoId = value; Refresh();
                }
            }
        }
        /// <summary>
        /// The area is read as hundredths of an inch and converted to millimetres; for example 850
        /// x 1100 becomes 215.9 x 279.4 mm. It returns true if it contains the nesting's printable
        /// area either as-is or rotated.
        /// </summary>
        public bool ContainsPrintableArea(RectangleF area)
        {
            MelnoLia.Units.UnitRectangle unitRectangle = new MelnoLia.Units.UnitRectangle(new MelnoLia.Units.UnitPoint(new MelnoLia.Units.UnitValue((decimal)area.Left, MelnoLia.Units.Unit.HoundredOfInch), new MelnoLia.Units.UnitValue((decimal)area.Top, MelnoLia.Units.Unit.HoundredOfInch)), new MelnoLia.Units.UnitSize(new MelnoLia.Units.UnitValue((decimal)area.Width, MelnoLia.Units.Unit.HoundredOfInch), new MelnoLia.Units.UnitValue((decimal)area.Height, MelnoLia.Units.Unit.HoundredOfInch))).ConvertTo(MelnoLia.Units.Unit.Mm);
            MelnoLia.Units.UnitRectangle printableArea = nesting.GetPrintableArea();
            MelnoLia.Units.UnitRectangle unitRectangle3 = printableArea.Rotate();
            return unitRectangle.Contains(printableArea.ConvertTo(MelnoLia.Units.Unit.Mm)) || unitRectangle.Contains(unitRectangle3.ConvertTo(MelnoLia.Units.Unit.Mm));
        }
        /// <summary>
        /// Only the components container is disposed here; the static badge images stay shared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// AllowDrop must be true or none of the drag handlers run.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();

            AllowDrop = true;
            BackColor = Color.FromArgb(226, 238, 255);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 238);

            ResumeLayout(false);
        }
    }
}
