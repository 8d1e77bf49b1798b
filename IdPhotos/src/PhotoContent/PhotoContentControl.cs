/*
 * A Windows Forms view of one photo content item on a layout. It accepts photo drag data and
 * builds a preview from it. It draws position and size labels, a dotted margin and a warning icon
 * over bitmaps prepared by the base view, and it moves, copies and deletes the image files behind
 * the item. Those files are a full image plus a matching ".min.png" image, and a pending pair of
 * candidate images can be committed or discarded. Each Prepare*View override draws on the base
 * bitmap, or returns null when the base returns null. The font size is state that persists between
 * paints: the font search shrinks it and a resize restores it to 16.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IdPhotos.Nesting.Properties;
using ImageRotation;
using ItemKind;
using PhotoModel;
using PhotoViews;

namespace PhotoContent
{
    public class PhotoContentControl : PhotoViewBase
    {
        /// <summary>
        /// Loaded once in the constructor and drawn into warningBounds whenever the preview does
        /// not fit.
        /// </summary>
        private readonly System.Drawing.Image warningImage;

        /// <summary>
        /// A 16 x 16 square 2 px from the top and right edges; it is computed only in OnResize, so
        /// it stays empty until the first resize.
        /// </summary>
        private System.Drawing.Rectangle warningBounds;

        /// <summary>
        /// Persists between paints, so each font search resumes from the last size that fitted
        /// instead of from 16.
        /// </summary>
        private float fontSize;

        private bool renderAsGraphic;

        private IContainer components;

        private CheckBox renderAsGraphicCBox;

        public PhotoContentControl(Bitmap bitmap) : base(bitmap)
        {
            fontSize = 16f;
            components = null;
            InitializeComponent();
            warningImage = Resources.WarningIcon;
        }

        /// <summary>
        /// Needs strict room in both directions; text exactly as wide as the bounds counts as not
        /// fitting.
        /// </summary>
        private static bool TextFits(System.Drawing.Graphics graphics, string text, Font font, System.Drawing.Rectangle bounds)
        {
            SizeF textSize = graphics.MeasureString(text, font);
            return bounds.Width > textSize.Width && bounds.Height > textSize.Height;
        }

        /// <summary>
        /// Tries the current fontSize first, then lowers the field in 0.5 pt steps until the text
        /// fits. For example, from 16 a text that first fits at 12.5 takes seven steps, and 12.5
        /// stays in the field for later calls. Once the size reaches 7 or less it is set to 7, and
        /// that font is returned without a further fit check.
        /// </summary>
        private Font FindFittingFont(System.Drawing.Graphics graphics, string text, System.Drawing.Rectangle bounds)
        {
            while (true)
            {
                Font font = new Font(Localization.StringDecoder.Resolve("Tahoma"), fontSize, FontStyle.Bold);
                if (TextFits(graphics, text, font, bounds))
                {
                    return font;
                }

                fontSize -= 0.5f;
                if (fontSize <= 7f)
                {
                    fontSize = 7f;
                    return new Font(Localization.StringDecoder.Resolve("Tahoma"), fontSize, FontStyle.Bold);
                }
            }
        }

        private Font GetFittingFont(System.Drawing.Graphics graphics, string text)
        {
            // Allows 10 px less than the control width and the full control height.
            System.Drawing.Rectangle bounds = new System.Drawing.Rectangle(0, 0, Width - 10, Height);
            Font font = FindFittingFont(graphics, text, bounds);
            return font;
        }

        /// <summary>
        /// Treats the item's stored image paths as relative to sourceFolder. It copies both images
        /// into targetFolder under a name from GenerateNewFileName, and then stores only the bare
        /// file names on the item.
        /// </summary>
        public void CopyImageFiles(string sourceFolder, string targetFolder, string baseName)
        {
            if (!System.IO.Directory.Exists(targetFolder))
            {
                System.IO.Directory.CreateDirectory(targetFolder);
            }

            string sourceFull = System.IO.Path.Combine(sourceFolder, ContentItem.ImageFullPath);
            string targetFull = System.IO.Path.Combine(targetFolder, IdPhotos.Nesting.NestingObject.GenerateNewFileName(targetFolder, baseName, System.IO.Path.GetExtension(ContentItem.ImageFullPath), "WMARK"));
            string sourceMin = System.IO.Path.Combine(sourceFolder, ContentItem.ImageMinPath);
            // The small image is named after the new full image, so a full image X.jpg gets the
            // small image X.min.png.
            string targetMin = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(targetFull), System.IO.Path.GetFileNameWithoutExtension(targetFull) + ".min.png");
            // The comparison ignores case, so copying a file onto itself, even when the paths
            // differ only in letter case, is skipped.
            if (!sourceFull.ToLower().Equals(targetFull.ToLower()))
            {
                System.IO.File.Copy(sourceFull, targetFull);
            }

            if (!sourceMin.ToLower().Equals(targetMin.ToLower()))
            {
                System.IO.File.Copy(sourceMin, targetMin);
            }

            // Only the file names are stored, which makes the item's paths relative to whichever
            // folder the caller uses next.
            ContentItem.ImageFullPath = System.IO.Path.GetFileName(targetFull);
            ContentItem.ImageMinPath = System.IO.Path.GetFileName(targetMin);
        }

        /// <summary>
        /// Candidate paths are used as stored, not combined with folder. Both candidate files are
        /// moved into folder under a new name, then the candidate fields are cleared and the image
        /// fields take the new file names.
        /// </summary>
        public void CommitCandidateImages(string folder, string baseName)
        {
            if (!System.IO.Directory.Exists(folder))
            {
                System.IO.Directory.CreateDirectory(folder);
            }

            // The extension comes from the candidate full image, not from the current image.
            string newFileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(folder, baseName, System.IO.Path.GetExtension(ContentItem.CandidateImageFullPath), "WMARK");
            string candidateMin = ContentItem.CandidateImageMinPath;
            string candidateFull = ContentItem.CandidateImageFullPath;
            string targetFull = System.IO.Path.Combine(folder, newFileName);
            string targetMin = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(newFileName) + ".min.png");
            // The small image moves before the full image, so a failure on the second move leaves
            // the small image already moved and the item fields unchanged.
            System.IO.File.Move(candidateMin, targetMin);
            System.IO.File.Move(candidateFull, targetFull);
            ContentItem.CandidateImageMinPath = null;
            ContentItem.CandidateImageFullPath = null;
            ContentItem.ImageMinPath = System.IO.Path.GetFileName(targetMin);
            ContentItem.ImageFullPath = System.IO.Path.GetFileName(targetFull);
        }

        /// <summary>
        /// Both current images must exist in folder. The new base name is newName without its
        /// extension, and the extension is kept from the current full image.
        /// </summary>
        public void RenameImages(string folder, string newName)
        {
            string newFileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(folder, System.IO.Path.GetFileNameWithoutExtension(newName), System.IO.Path.GetExtension(ContentItem.ImageFullPath), "WMARK");
            string currentMin = System.IO.Path.Combine(folder, ContentItem.ImageMinPath);
            string currentFull = System.IO.Path.Combine(folder, ContentItem.ImageFullPath);
            string targetFull = System.IO.Path.Combine(folder, newFileName);
            string targetMin = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(newFileName) + ".min.png");
            System.IO.File.Move(currentMin, targetMin);
            System.IO.File.Move(currentFull, targetFull);
            ContentItem.ImageMinPath = System.IO.Path.GetFileName(targetMin);
            ContentItem.ImageFullPath = System.IO.Path.GetFileName(targetFull);
        }

        /// <summary>
        /// With accept set and both candidate paths present, the old images are deleted and the
        /// candidates are moved in under a new name. With accept clear, the candidate files are
        /// deleted and the candidate fields are cleared. With accept set but a candidate path
        /// missing, nothing happens.
        /// </summary>
        public void ApplyCandidateImages(string folder, string newName, bool accept)
        {
            if (accept && ContentItem.CandidateImageMinPath != null && ContentItem.CandidateImageFullPath != null)
            {
                string oldMin, oldFull;
                // A stored path that holds more than a bare file name, or a null one, is used as
                // stored; a bare file name is resolved against folder.
                if (ContentItem.ImageMinPath != System.IO.Path.GetFileName(ContentItem.ImageMinPath) || ContentItem.ImageMinPath == null)
                {
                    oldMin = ContentItem.ImageMinPath;
                    oldFull = ContentItem.ImageFullPath;
                }
                else
                {
                    oldMin = System.IO.Path.Combine(folder, ContentItem.ImageMinPath);
                    oldFull = System.IO.Path.Combine(folder, ContentItem.ImageFullPath);
                }

                // Null paths or files that are no longer there are skipped, so a missing old image
                // does not stop the commit.
                if (oldMin != null && System.IO.File.Exists(oldMin))
                {
                    System.IO.File.Delete(oldMin);
                }

                if (oldFull != null && System.IO.File.Exists(oldFull))
                {
                    System.IO.File.Delete(oldFull);
                }

                if (!System.IO.Directory.Exists(folder))
                {
                    System.IO.Directory.CreateDirectory(folder);
                }

                string newFileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(folder, System.IO.Path.GetFileNameWithoutExtension(newName), System.IO.Path.GetExtension(ContentItem.CandidateImageFullPath), "WMARK");
                string candidateMin = ContentItem.CandidateImageMinPath;
                string candidateFull = ContentItem.CandidateImageFullPath;
                string targetFull = System.IO.Path.Combine(folder, newFileName);
                string targetMin = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(newFileName) + ".min.png");
                System.IO.File.Move(candidateMin, targetMin);
                System.IO.File.Move(candidateFull, targetFull);
                ContentItem.CandidateImageMinPath = null;
                ContentItem.CandidateImageFullPath = null;
                ContentItem.ImageMinPath = System.IO.Path.GetFileName(targetMin);
                ContentItem.ImageFullPath = System.IO.Path.GetFileName(targetFull);
            }
            else if (!accept)
            {
                // File.Exists returns false for a null path, so candidate fields that are already
                // null cause no deletion and no exception.
                if (System.IO.File.Exists(ContentItem.CandidateImageMinPath))
                {
                    System.IO.File.Delete(ContentItem.CandidateImageMinPath);
                }

                if (System.IO.File.Exists(ContentItem.CandidateImageFullPath))
                {
                    System.IO.File.Delete(ContentItem.CandidateImageFullPath);
                }

                ContentItem.CandidateImageMinPath = null;
                ContentItem.CandidateImageFullPath = null;
            }
        }

        /// <summary>
        /// Only a drop whose effect is Move builds a preview, and OnDragOver sets Move whenever
        /// photo drag data is present. The base handler runs in every case.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(PhotoDragData)))
            {
                PhotoDragData data = (PhotoDragData)e.Data.GetData(typeof(PhotoDragData));
                if (e.Effect == DragDropEffects.Move)
                {
                    // The preview uses the item's own cut margin and face-mask setting; only the
                    // IDCard2size kind is passed as an ID card, which can drop the margin.
                    ContentItem.PreviewImage = PreviewImage2.CreatePreview(data, ContentItem.CutMargin, ContentItem.DrawFaceMask, data.GetSizeKind() == passPortAndIDPhotoSize.IDCard2size);
                    // A newly dropped photo always starts unlocked, so its fit is first checked
                    // with width and height in their normal order.
                    ContentItem.PreviewImage.IsLocked = false;
                    RefreshView();
                    Select();
                }
            }

            base.OnDragDrop(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // Any other dragged data is refused, so OnDragDrop only sees a Move effect for photo
            // drag data.
            e.Effect = e.Data.GetDataPresent(typeof(PhotoDragData)) ? DragDropEffects.Move : DragDropEffects.None;
            base.OnDragOver(e);
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            // Keeps the warning icon 2 px from the right edge: 18 px in from the edge minus the 16
            // px icon.
            warningBounds = new System.Drawing.Rectangle(Width - 18, 2, 16, 16);
            // Resetting to 16 lets the next paint grow the text again after the control gets
            // larger.
            fontSize = 16f;
        }

        public override void UpdateData()
        {
            base.UpdateData();
            if (ContentItem != null)
            {
                // The setter also writes the value back to the item and sets the check box state.
                RenderAsGraphic = ContentItem.RenderAsGraphic;
            }
        }

        /// <summary>
        /// Position text is drawn unless the target is SizeOnly, and size text unless it is
        /// PositionOnly.
        /// </summary>
        protected override void DrawText(System.Drawing.Graphics graphics, TextTarget target, int width, int height)
        {
            if (target != TextTarget.SizeOnly)
            {
                Font positionFont = new Font("Verdana", 7.5f, FontStyle.Bold);
                // Coordinates are truncated to whole numbers, so a position of 12.7, 30.2 shows as
                // "(12,30)" followed by the unit of X.
                string positionText = string.Format("({0},{1}) {2}", (int)ContentItem.MyPosition.X.Value, (int)ContentItem.MyPosition.Y.Value, ContentItem.MyPosition.X.Unit);
                graphics.DrawString(positionText, positionFont, Brushes.Black, 5f, 5f);
            }

            if (target != TextTarget.PositionOnly)
            {
                MelnoLia.Units.UnitSize contentSize;
                // When the minimum and maximum content sizes are equal, the item has a fixed size,
                // and its size without margin is shown. Otherwise the minimum size is shown here
                // and the maximum size on a second line.
                if (ContentItem.MinimumContentSize.Width == ContentItem.MaximumContentSize.Width && ContentItem.MinimumContentSize.Height == ContentItem.MaximumContentSize.Height)
                {
                    contentSize = ContentItem.MySizeWithoutMargin.ConvertTo(MelnoLia.Units.Unit.Mm);
                }
                else
                {
                    contentSize = ContentItem.MinimumContentSize.ConvertTo(MelnoLia.Units.Unit.Mm);
                }

                bool isFixedSize = ContentItem.MinimumContentSize.Width == ContentItem.MaximumContentSize.Width && ContentItem.MinimumContentSize.Height == ContentItem.MaximumContentSize.Height;
                // In the variable case the font is chosen to fit "min: " plus the value, so the
                // prefix is included in the width check.
                string labelText = isFixedSize ? string.Format("{0}", contentSize.ToString("0.#")) : string.Format("min: {0}", contentSize.ToString("0.#"));
                string sizeText = string.Format("{0}", contentSize.ToString("0.#"));
                Font sizeFont = GetFittingFont(graphics, labelText);
                // Labels use 75 percent of the value font size, so a 12 pt value gets 9 pt labels.
                Font labelFont = new Font(sizeFont.FontFamily, (float)(sizeFont.Size * 0.75));
                SizeF textSize = graphics.MeasureString(labelText, sizeFont);
                SizeF labelSize = graphics.MeasureString("max: ", labelFont);
                int lineHeight = (int)(textSize.Height * 0.85f);
                // Centers the text vertically, then moves it 37 px down; the second line is 85
                // percent of the text height further down.
                float top = ((float)Height - textSize.Height) / 2f + 37f;

                // Keeps both lines inside the control with 5 px to spare. For a height of 100 and
                // text 20 px high, top is 77 and lineHeight 17; 77 + 34 exceeds 100, so top
                // becomes 100 - 34 - 5 = 61.
                if ((top + (2 * lineHeight)) > Height)
                    top = Height - (2 * lineHeight) - 5;

                // Places the smaller label so that its bottom lines up with the bottom of the
                // value text, less 10 percent of the text height.
                float labelTop = top + textSize.Height - labelSize.Height - textSize.Height * 0.1f;
                float left = ((float)Width - textSize.Width) / 2f + 2f;
                // Values start after the width of "max: ", so the min and max values line up in
                // one column.
                float valueLeft = left + labelSize.Width;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                if (isFixedSize)
                {
                    graphics.DrawString(sizeText, sizeFont, Brushes.Black, left, top);
                }
                else
                {
                    graphics.DrawString("min: ", labelFont, new SolidBrush(Color.FromArgb(80, 80, 80)), left, labelTop);
                    graphics.DrawString(sizeText, sizeFont, new SolidBrush(Color.FromArgb(80, 80, 80)), valueLeft, top);
                }

                if (!isFixedSize)
                {
                    contentSize = ContentItem.MaximumContentSize.ConvertTo(MelnoLia.Units.Unit.Mm);
                    sizeText = string.Format("{0}", contentSize.ToString("0.#"));
                    top += lineHeight;
                    labelTop += lineHeight;
                    graphics.DrawString("max: ", labelFont, Brushes.Black, left, labelTop);
                    graphics.DrawString(sizeText, sizeFont, Brushes.Black, valueLeft, top);
                }
            }
        }

        /// <summary>
        /// In Scale mode an item designed as fit-to-container gets its mark. Original mode shows
        /// only the size, and every other mode shows position and size.
        /// </summary>
        protected override Bitmap PrepareNotActiveView()
        {
            Bitmap view = base.PrepareNotActiveView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    if (ContentItem != null)
                    {
                        if (CurrentFitMode == FitMode.Scale && ContentItem.DesignedAsFitToContainer)
                        {
                            DrawFitToContainerMark(graphics);
                        }

                        DrawText(graphics, CurrentFitMode == FitMode.Original ? TextTarget.SizeOnly : TextTarget.Design, view.Width, view.Height);
                    }
                }

                result = view;
            }

            return result;
        }

        protected override Bitmap PrepareLockedSelectedView()
        {
            Bitmap view = base.PrepareLockedSelectedView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    // Size text is drawn only while there is no preview image, so it does not
                    // cover the photo.
                    if (ContentItem != null && ContentItem.PreviewImage == null)
                    {
                        DrawText(graphics, TextTarget.SizeOnly, view.Width, view.Height);
                    }
                }

                result = view;
            }

            return result;
        }

        protected override Bitmap PrepareFocusedView()
        {
            Bitmap view = base.PrepareFocusedView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    if (ContentItem != null && CurrentFitMode == FitMode.Scale && ContentItem.DesignedAsFitToContainer)
                    {
                        DrawFitToContainerMark(graphics);
                    }

                    // As in the locked view, text appears only when no preview image is set, while
                    // the fit mark depends on the fit mode alone.
                    if (ContentItem != null && ContentItem.PreviewImage == null)
                    {
                        DrawText(graphics, TextTarget.Design, view.Width, view.Height);
                    }
                }

                result = view;
            }

            return result;
        }

        protected override Bitmap PrepareMoveView()
        {
            Bitmap view = base.PrepareMoveView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    if (ContentItem != null)
                    {
                        if (CurrentFitMode == FitMode.Scale && ContentItem.DesignedAsFitToContainer)
                        {
                            DrawFitToContainerMark(graphics);
                        }

                        // Moving and resizing always show position and size, whether or not a
                        // preview exists.
                        DrawText(graphics, TextTarget.Design, view.Width, view.Height);
                    }
                }

                result = view;
            }

            return result;
        }

        protected override Bitmap PrepareResizeView()
        {
            Bitmap view = base.PrepareResizeView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    if (ContentItem != null)
                    {
                        if (CurrentFitMode == FitMode.Scale && ContentItem.DesignedAsFitToContainer)
                        {
                            DrawFitToContainerMark(graphics);
                        }

                        DrawText(graphics, TextTarget.Design, view.Width, view.Height);
                    }
                }

                result = view;
            }

            return result;
        }

        protected override Bitmap PrepareMainView()
        {
            Bitmap view = base.PrepareMainView();
            Bitmap result;
            if (view == null)
            {
                result = null;
            }
            else
            {
                // The check box appears only for items that draw a face mask. It sits just below
                // the preview box at the same width, and it is visible only when ShowControls
                // allows it.
                if (ContentItem != null && ContentItem.DrawFaceMask)
                {
                    int left = PreviewBox.Left;
                    int top = PreviewBox.Top + PreviewBox.Height;
                    renderAsGraphicCBox.SetBounds(left, top, PreviewBox.Width, renderAsGraphicCBox.Height);
                    renderAsGraphicCBox.Visible = ShowControls;
                }
                else
                {
                    renderAsGraphicCBox.Visible = false;
                }

                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(view))
                {
                    if (ContentItem != null && ContentItem.ShowMargin)
                    {
                        System.Drawing.Pen marginPen = new System.Drawing.Pen(MarginColor, 1f)
                        {
                            DashStyle = System.Drawing.Drawing2D.DashStyle.Dot
                        };
                        // The dotted margin frame is inset by the cut margin in pixels at the
                        // current DPI; a 2 mm margin at 300 DPI is about 23.6 px, truncated to 23.
                        System.Drawing.Point marginOffset = new System.Drawing.Point((int)ContentItem.CutMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(ContentItem.CurrentDPI)), (int)ContentItem.CutMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(ContentItem.CurrentDPI)));
                        System.Drawing.Rectangle marginRect = new System.Drawing.Rectangle(marginOffset, (System.Drawing.Size)ContentItem.MySizeWithoutMargin.ConvertTo(MelnoLia.Units.Unit.Pixels(ContentItem.CurrentDPI)));
                        graphics.DrawRectangle(marginPen, marginRect);
                    }

                    // IsFitting is updated only here, and only when a preview exists and the item
                    // is not in fit-to mode; otherwise it keeps its last value.
                    if (ContentItem != null && ContentItem.PreviewImage != null && !ContentItem.FitToMode)
                    {
                        if (!ContentItem.PreviewImage.IsLocked)
                        {
                            // An unlocked preview is compared with the item size as is; a larger
                            // width or height shows the warning and clears IsFitting.
                            if (ContentItem.PreviewImage.Size.Width > ContentItem.MySize.Width || ContentItem.PreviewImage.Size.Height > ContentItem.MySize.Height)
                            {
                                System.Drawing.Rectangle sourceRect = new System.Drawing.Rectangle(0, 0, warningImage.Width, warningImage.Height);
                                graphics.DrawImage(warningImage, warningBounds, sourceRect, GraphicsUnit.Pixel);
                                ContentItem.PreviewImage.IsFitting = false;
                            }
                            else
                            {
                                ContentItem.PreviewImage.IsFitting = true;
                            }
                        }
                        else if (ContentItem.PreviewImage.Size.Height > ContentItem.MySize.Width || ContentItem.PreviewImage.Size.Width > ContentItem.MySize.Height)
                        {
                            System.Drawing.Rectangle sourceRect = new System.Drawing.Rectangle(0, 0, warningImage.Width, warningImage.Height);
                            graphics.DrawImage(warningImage, warningBounds, sourceRect, GraphicsUnit.Pixel);
                            ContentItem.PreviewImage.IsFitting = false;
                        }
                        else
                        {
                            ContentItem.PreviewImage.IsFitting = true;
                        }
                    }
                }

                result = view;
            }

            return result;
        }

        private void RenderAsGraphicCBox_Click(object sender, System.EventArgs e)
        {
            // Routes a user click through the property, which also updates the item.
            RenderAsGraphic = renderAsGraphicCBox.Checked;
        }

        /// <summary>
        /// Keeps the field, the check box and the item in step. Setting it needs a non-null
        /// ContentItem. The check box is wired to Click, which a programmatic change of Checked
        /// does not raise, so the setter does not call itself again.
        /// </summary>
        public bool RenderAsGraphic
        {
            get
            {
                return renderAsGraphic;
            }
            set
            {
                renderAsGraphic = value;
                renderAsGraphicCBox.Checked = renderAsGraphic;
                ContentItem.RenderAsGraphic = renderAsGraphic;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when disposing; the base control always runs
            // afterwards.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the render-as-graphic check box and wires its Click handler. The check box
        /// location set here is replaced in PrepareMainView once a face-mask item is shown.
        /// AllowDrop must be true for the drag overrides to receive drops.
        /// </summary>
        private void InitializeComponent()
        {
            renderAsGraphicCBox = new CheckBox();
            SuspendLayout();
            renderAsGraphicCBox.AutoEllipsis = true;
            renderAsGraphicCBox.BackColor = Color.Transparent;
            renderAsGraphicCBox.Location = new Point(19, 97);
            renderAsGraphicCBox.Name = "renderAsGraphicCBox";
            renderAsGraphicCBox.Size = new Size(158, 24);
            renderAsGraphicCBox.TabIndex = 7;
            renderAsGraphicCBox.Text = Localization.StringDecoder.Decode("DB64LbR+xrOgMy0Ec7iyi9IeBvilkUl9JbYm7wYYypU=");
            renderAsGraphicCBox.UseVisualStyleBackColor = false;
            renderAsGraphicCBox.Click += RenderAsGraphicCBox_Click;
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(renderAsGraphicCBox);
            Name = "PhotoContent";
            Size = new Size(264, 234);
            Controls.SetChildIndex(renderAsGraphicCBox, 0);
            ResumeLayout(false);
        }
    }
}
