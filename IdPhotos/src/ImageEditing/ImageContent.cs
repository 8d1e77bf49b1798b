/*
 * Shows and edits one image slot of a photo layout: it builds a scaled preview of the slot's
 * picture, lays out open, rotate-left, rotate-right and size-type controls over it, and draws
 * position and size captions on the base class's view bitmaps. Picking a file writes a full copy
 * plus a small ".min.png" preview into the temp folder and records both as the Item's candidate
 * paths. CommitCandidate or CommitOrDiscardCandidate later moves those candidate files into the
 * target directory under a generated name, or deletes them. Every edit ends in UpdateData, which
 * rebuilds the preview through PrepareImage and repaints; Item paths are stored as bare file names
 * once committed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using IdPhotos.Nesting;
using IdPhotos.Nesting.Properties;
using MelnoLia.Units;
using g9ofsACE6ZPNfqA6Yi;

namespace ImageEditing
{
    public partial class ImageContent : t2YX6Pxs4gucXKmEydg.ImageSelectionView
    {
        /// <summary>
        /// Rectangle for a 16x16 corner icon 2 px from the top and right edges; it is recomputed in
        /// OnResize.
        /// </summary>
        private Rectangle cornerIconRectangle;
        /// <summary>
        /// Current caption font size. FindFittingFont shrinks it in 0.5 steps and keeps the reduced
        /// value, so later searches start from there; only OnResize puts it back to 16.
        /// </summary>
        private float fontSize;
        private ComboBox sizeTypeComboBox;
        /// <summary>
        /// Set while UpdateData copies Item.ImageSizeType into the combo box, so the change handler
        /// does not write the value back and call UpdateData again.
        /// </summary>
        private bool updatingSizeType;
        /// <summary>
        /// Path of the last preview file loaded into Item.PreviewImage; PrepareImage reloads only
        /// when the resolved path differs from it or no preview exists yet.
        /// </summary>
        private string loadedPreviewPath;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton openSimpleButton;
        private DevExpress.XtraEditors.SimpleButton leftRotateSimpleButton;
        private DevExpress.XtraEditors.SimpleButton rightRotateSimpleButton;
        private OpenFileDialog openFileDialog;

        public ImageContent(Bitmap defaultImage) : base(defaultImage)
        {
            this.fontSize = 16f;
            this.components = null;
            this.InitializeComponent();
            // The size-type combo is built in code after InitializeComponent and parented to this
            // control; PrepareMainView later gives it its real position and width.
            this.sizeTypeComboBox = new ComboBox { Width = 45 };
            this.sizeTypeComboBox.Font = new Font(this.sizeTypeComboBox.Font.FontFamily, 9f);
            this.sizeTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sizeTypeComboBox.Parent = this;
            this.sizeTypeComboBox.Items.Add(FontCatalog.GetText(0x8020, "vnSIi+igFVMxUH8/QFfju02NmemIhdLxVGGXSNZyC/g="));
            this.sizeTypeComboBox.Items.Add(FontCatalog.GetText(0x8030, "BFjv7ZLk28mPQugd+PpidD4+lTcsoBiSEWoml+fja5A="));
            // The first item is selected before the handler is attached, so this initial selection
            // never reaches the Item.
            this.sizeTypeComboBox.SelectedIndex = 0;
            this.sizeTypeComboBox.SelectedIndexChanged += new EventHandler(this.SizeTypeComboBox_SelectedIndexChanged);
        }

        /// <summary>
        /// Stores the chosen index as Item.ImageSizeType (PrepareImage treats 1 as stretch-to-fill
        /// and any other value as aspect fit) and rebuilds the view; skipped with no Item or while
        /// UpdateData is syncing the combo.
        /// </summary>
        private void SizeTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((this.Item != null) && !this.updatingSizeType)
            {
                this.Item.ImageSizeType = this.sizeTypeComboBox.SelectedIndex;
                UpdateData();
            }
        }

        private void RightRotateSimpleButton_Click(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                // ImageRotate counts quarter turns and wraps modulo 4, e.g. 3 becomes 0. The
                // loaded preview is rotated in place as well, so it is not reloaded from disk.
                this.Item.ImageRotate = (this.Item.ImageRotate + 1) % 4;
                if (this.Item.PreviewImage != null)
                {
                    this.Item.PreviewImage.Rotate(true);
                }
                this.UpdateData();
            }
        }

        private void LeftRotateSimpleButton_Click(object sender, EventArgs e)
        {
            if (this.Item != null)
            {
                // C# % keeps the sign of the left operand, so 0 is first raised to 4; then (4 - 1)
                // % 4 gives 3 instead of -1.
                if (this.Item.ImageRotate == 0)
                {
                    this.Item.ImageRotate = 4;
                }
                this.Item.ImageRotate = (this.Item.ImageRotate - 1) % 4;
                if (this.Item.PreviewImage != null)
                {
                    this.Item.PreviewImage.Rotate(false);
                }
                this.UpdateData();
            }
        }

        /// <summary>
        /// Copies a chosen file into the temp folder under a new GUID name and writes a small PNG
        /// preview next to it, then records both as the Item's candidate paths. Nothing happens
        /// unless the parent is the photo editor; any failure is shown in a message box and the
        /// wait cursor is always reset.
        /// </summary>
        private void OpenSimpleButton_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    if (this.Parent is PnkWPdo0bOZ8IMZSvsT.PhotoEditor)
                    {
                        string directory = Path.GetTempPath();
                        if (!Directory.Exists(directory))
                        {
                            Directory.CreateDirectory(directory);
                        }
                        // A previous, still uncommitted candidate is replaced, so its temp files
                        // are deleted first; the full path is only checked when a min path was
                        // recorded.
                        if (this.Item.CandidateImageMinPath != null)
                        {
                            if (File.Exists(this.Item.CandidateImageMinPath))
                            {
                                File.Delete(this.Item.CandidateImageMinPath);
                            }
                            if (File.Exists(this.Item.CandidateImageFullPath))
                            {
                                File.Delete(this.Item.CandidateImageFullPath);
                            }
                        }
                        string sourceFileName = Path.Combine(directory, Guid.NewGuid() + Path.GetExtension(this.openFileDialog.FileName));
                        string destFileName = sourceFileName;
                        // The preview shares the GUID base name, e.g. "<guid>.jpg" pairs with
                        // "<guid>.min.png", which is the same pairing the commit methods rebuild.
                        string minFileName = Path.Combine(directory, Path.GetFileNameWithoutExtension(sourceFileName) + ".min.png");
                        Bitmap image = null;
                        Bitmap cutedImage = null;
                        try
                        {
                            image = (Bitmap) Bitmap.FromFile(this.openFileDialog.FileName);
                            // Each side is capped at 640 separately, e.g. a 1000x500 source asks
                            // for 640x500 and a 300x200 source keeps its size.
                            cutedImage = ImageTools2.ImageUtility.ResizeToSize(image, new Size(Math.Min(640, image.Width), Math.Min(640, image.Height)), InterpolationMode.HighQualityBicubic, null);
                            cutedImage.Save(minFileName, ImageFormat.Png);
                            File.Copy(this.openFileDialog.FileName, destFileName);
                        }
                        finally
                        {
                            if (image != null)
                            {
                                image.Dispose();
                            }
                            if (cutedImage != null)
                            {
                                cutedImage.Dispose();
                            }
                        }
                        // Candidate paths are set only after both files were written; if loading,
                        // resizing or copying throws, the Item keeps no candidate because the old
                        // one was already deleted.
                        this.Item.CandidateImageMinPath = minFileName;
                        this.Item.CandidateImageFullPath = destFileName;
                        this.UpdateData();
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Strict comparison: text exactly as wide or tall as the bounds does not fit.
        /// </summary>
        private bool FitsIn(Graphics graphics, string text, Font font, Rectangle bounds)
        {
            SizeF measured = graphics.MeasureString(text, font);
            return ((bounds.Width > measured.Width) && (bounds.Height > measured.Height));
        }

        /// <summary>
        /// Tries bold Tahoma from the current fontSize downward in 0.5 steps until the text fits;
        /// once the size reaches 7 or below it stops and returns that size even if the text still
        /// overflows. Starting at 16 the last tried size before stopping is 7.5, and 7 is returned.
        /// </summary>
        private Font FindFittingFont(Graphics graphics, string text, Rectangle bounds)
        {
            while (true)
            {
                Font font = new Font(FontCatalog.GetFamily("Tahoma"), this.fontSize, FontStyle.Bold);
                if (this.FitsIn(graphics, text, font, bounds))
                {
                    return font;
                }
                this.fontSize -= 0.5f;
                if (this.fontSize <= 7f)
                {
                    break;
                }
            }
            return new Font(FontCatalog.GetFamily("Tahoma"), this.fontSize, FontStyle.Bold);
        }

        private Font GetFittingFont(Graphics graphics, string text)
        {
            // Leaves 10 px of horizontal slack against the control's width; the full height is
            // available.
            Rectangle rect = new Rectangle(0, 0, base.Width - 10, base.Height);
            return this.FindFittingFont(graphics, text, rect);
        }

        private Size FitSize(Size bounds, Size source)
        {
            // Scales by the smaller of the two ratios so the result fits inside bounds with the
            // aspect kept, e.g. bounds 200x100 and source 400x400 give min(0.5, 0.25) = 0.25 and a
            // 100x100 result.
            double scale = Math.Min((double) (((double) bounds.Width) / ((double) source.Width)), (double) (((double) bounds.Height) / ((double) source.Height)));
            return new Size((int) Math.Max(0.0, Math.Round((double) (source.Width * scale))), (int) Math.Max(0.0, Math.Round((double) (source.Height * scale))));
        }

        /// <summary>
        /// Turns the stored quarter-turn count into the matching clockwise RotateFlipType with no
        /// flip; values outside the four RotationStep cases throw ArgumentOutOfRangeException.
        /// </summary>
        public static RotateFlipType ToRotateFlipType(int rotation)
        {
            switch (((RotationStep) rotation))
            {
                case RotationStep.Rotate0:
                    return RotateFlipType.RotateNoneFlipNone;

                case RotationStep.Rotate90:
                    return RotateFlipType.Rotate90FlipNone;

                case RotationStep.Rotate180:
                    return RotateFlipType.Rotate180FlipNone;

                case RotationStep.Rotate270:
                    return RotateFlipType.Rotate270FlipNone;
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Copies the Item's committed image and its ".min.png" preview from sourceDirectory into
        /// targetDirectory under a newly generated name, then points the Item at the new bare file
        /// names. The comparisons ignore case, so a file whose source and destination are the same
        /// path is not copied onto itself.
        /// </summary>
        public void SaveImagesTo(string sourceDirectory, string targetDirectory, string baseName)
        {
            if (!Directory.Exists(targetDirectory))
            {
                Directory.CreateDirectory(targetDirectory);
            }
            string sourceFileName = Path.Combine(sourceDirectory, this.Item.ImageFullPath);
            string destFileName = Path.Combine(targetDirectory, IdPhotos.Nesting.NestingObject.GenerateNewFileName(targetDirectory, baseName, Path.GetExtension(this.Item.ImageFullPath), "IMG"));
            string sourceMinFileName = Path.Combine(sourceDirectory, this.Item.ImageMinPath);
            // The preview name is always derived from the full image's new name, so the pair stays
            // matched in the target folder.
            string destMinFileName = Path.Combine(Path.GetDirectoryName(destFileName), Path.GetFileNameWithoutExtension(destFileName) + ".min.png");
            if (!sourceFileName.ToLower().Equals(destFileName.ToLower()))
            {
                File.Copy(sourceFileName, destFileName);
            }
            if (!sourceMinFileName.ToLower().Equals(destMinFileName.ToLower()))
            {
                File.Copy(sourceMinFileName, destMinFileName);
            }
            this.Item.ImageFullPath = Path.GetFileName(destFileName);
            this.Item.ImageMinPath = Path.GetFileName(destMinFileName);
        }

        /// <summary>
        /// Moves the temp candidate files into directory under a generated name based on baseName,
        /// clears the candidate paths and stores the new names as the committed images. Both
        /// candidate paths must be set; the old committed files are left in place.
        /// </summary>
        public void CommitCandidate(string directory, string baseName)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string fileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(directory, baseName, Path.GetExtension(this.Item.CandidateImageFullPath), "IMG");
            string candidateImageMinPath = this.Item.CandidateImageMinPath;
            string candidateImageFullPath = this.Item.CandidateImageFullPath;
            string destFileName = Path.Combine(directory, fileName);
            string destMinFileName = Path.Combine(directory, Path.GetFileNameWithoutExtension(fileName) + ".min.png");
            File.Move(candidateImageMinPath, destMinFileName);
            File.Move(candidateImageFullPath, destFileName);
            this.Item.CandidateImageMinPath = null;
            this.Item.CandidateImageFullPath = null;
            this.Item.ImageMinPath = Path.GetFileName(destMinFileName);
            this.Item.ImageFullPath = Path.GetFileName(destFileName);
        }

        /// <summary>
        /// Renames the committed pair inside directory using newName's base name and the current
        /// image's extension; Item.ImageMinPath and ImageFullPath must already be file names
        /// relative to directory.
        /// </summary>
        public void RenameImages(string directory, string newName)
        {
            string fileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(directory, Path.GetFileNameWithoutExtension(newName), Path.GetExtension(this.Item.ImageFullPath), "IMG");
            string sourceFileName = Path.Combine(directory, this.Item.ImageMinPath);
            string sourceFullFileName = Path.Combine(directory, this.Item.ImageFullPath);
            string destFileName = Path.Combine(directory, fileName);
            string destMinFileName = Path.Combine(directory, Path.GetFileNameWithoutExtension(fileName) + ".min.png");
            File.Move(sourceFileName, destMinFileName);
            File.Move(sourceFullFileName, destFileName);
            this.Item.ImageMinPath = Path.GetFileName(destMinFileName);
            this.Item.ImageFullPath = Path.GetFileName(destFileName);
        }

        /// <summary>
        /// With commit set and both candidate paths present, deletes the old committed pair and
        /// moves the candidates in under a name based on newName. Without commit, deletes the
        /// candidate temp files and clears the candidate paths. A commit request without a full
        /// candidate changes nothing.
        /// </summary>
        public void CommitOrDiscardCandidate(string directory, string newName, bool commit)
        {
            if (commit && ((this.Item.CandidateImageMinPath != null) && (this.Item.CandidateImageFullPath != null)))
            {
                string oldMinPath;
                string oldFullPath;
                // A stored min path that is not a bare file name (it has a directory part) is used
                // as it stands; a bare name is resolved against directory. A null min path also
                // takes the first branch and leaves nothing to delete.
                if (this.Item.ImageMinPath != Path.GetFileName(this.Item.ImageMinPath) || (this.Item.ImageMinPath == null))
                {
                    oldMinPath = this.Item.ImageMinPath;
                    oldFullPath = this.Item.ImageFullPath;
                }
                else
                {
                    oldMinPath = Path.Combine(directory, this.Item.ImageMinPath);
                    oldFullPath = Path.Combine(directory, this.Item.ImageFullPath);
                }
                if ((oldMinPath != null) && File.Exists(oldMinPath))
                {
                    File.Delete(oldMinPath);
                }
                if ((oldFullPath != null) && File.Exists(oldFullPath))
                {
                    File.Delete(oldFullPath);
                }
                if (!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                string fileName = IdPhotos.Nesting.NestingObject.GenerateNewFileName(directory, Path.GetFileNameWithoutExtension(newName), Path.GetExtension(this.Item.CandidateImageFullPath), "IMG");
                string candidateImageMinPath = this.Item.CandidateImageMinPath;
                string candidateImageFullPath = this.Item.CandidateImageFullPath;
                string destFileName = Path.Combine(directory, fileName);
                string destMinFileName = Path.Combine(directory, Path.GetFileNameWithoutExtension(fileName) + ".min.png");
                File.Move(candidateImageMinPath, destMinFileName);
                File.Move(candidateImageFullPath, destFileName);
                this.Item.CandidateImageMinPath = null;
                this.Item.CandidateImageFullPath = null;
                this.Item.ImageMinPath = Path.GetFileName(destMinFileName);
                this.Item.ImageFullPath = Path.GetFileName(destFileName);
            }
            else if (!commit)
            {
                // File.Exists returns false for a null path, so discarding with no candidate only
                // clears the two properties.
                if (File.Exists(this.Item.CandidateImageMinPath))
                {
                    File.Delete(this.Item.CandidateImageMinPath);
                }
                if (File.Exists(this.Item.CandidateImageFullPath))
                {
                    File.Delete(this.Item.CandidateImageFullPath);
                }
                this.Item.CandidateImageMinPath = null;
                this.Item.CandidateImageFullPath = null;
            }
        }

        protected override void OnDragDrop(DragEventArgs e)
        {
            // Only drags carrying ImageDragData and performed as a move replace the preview; the
            // new preview is marked unchanged and the scaled view is rebuilt before the control
            // takes focus.
            if (e.Data.GetDataPresent(typeof(t37HOy0Xc63aMM2byEF.ImageDragData)))
            {
                t37HOy0Xc63aMM2byEF.ImageDragData data = (t37HOy0Xc63aMM2byEF.ImageDragData) e.Data.GetData(typeof(t37HOy0Xc63aMM2byEF.ImageDragData));
                if (e.Effect == DragDropEffects.Move)
                {
                    this.Item.PreviewImage = e1EemuoEma9fgF3jB02.PreviewImage.FromDragData(data, this.Item.CutMargin, this.Item.DrawFaceMask, data.GetKind() == WdZ7i8xygMXq8hB5wAP.DragItemKind.Capture);
                    this.Item.PreviewImage.SetChanged(false);
                    this.PrepareImage();
                    base.Select();
                }
            }
            base.OnDragDrop(e);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            // Advertises Move for image drag data and None for anything else; OnDragDrop relies on
            // this Move effect.
            if (!e.Data.GetDataPresent(typeof(t37HOy0Xc63aMM2byEF.ImageDragData)))
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                e.Effect = DragDropEffects.Move;
            }
            base.OnDragOver(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.cornerIconRectangle = new Rectangle(base.Width - 0x12, 2, 0x10, 0x10);
            // A new size may allow a larger caption font, so the shrinking search in
            // FindFittingFont starts again from 16.
            this.fontSize = 16f;
        }

        /// <summary>
        /// Builds ScaledImage and ImageOffset for painting. With an Item it resolves the preview
        /// file, loads it when needed, and scales either the preview or the rotated placeholder;
        /// without an Item it fits the placeholder to the control.
        /// </summary>
        protected void PrepareImage()
        {
            if (this.Item != null)
            {
                string previewPath;
                Bitmap bitmap;
                Bitmap previewBitmap;
                if ((this.Item.ImageMinPath != null) || (this.Item.CandidateImageMinPath != null))
                {
                    // With no candidate, a min path that already contains a directory is used
                    // directly; otherwise the candidate temp path wins, else the bare min name is
                    // resolved against the folder of the current nesting's source file, and with
                    // no nesting the path is empty and no file is loaded.
                    if ((this.Item.CandidateImageMinPath == null) && (this.Item.ImageMinPath != Path.GetFileName(this.Item.ImageMinPath)))
                    {
                        previewPath = this.Item.ImageMinPath;
                    }
                    else
                    {
                        NestingObject nesting = ((PnkWPdo0bOZ8IMZSvsT.PhotoEditor) this.Parent).CurrentNesting;
                        previewPath = (nesting == null) ? "" : (this.Item.CandidateImageMinPath ?? Path.Combine(Path.GetDirectoryName(nesting.SourceFileName), this.Item.ImageMinPath));
                    }
                    // Loads when no preview exists yet, or when the resolved path changed since
                    // the last load; a missing file keeps the current preview in both cases.
                    if ((this.Item.PreviewImage == null) && File.Exists(previewPath) ? true : ((this.loadedPreviewPath != previewPath) && File.Exists(previewPath)))
                    {
                        bitmap = (Bitmap) Bitmap.FromFile(previewPath);
                        // Converted to a non-indexed bitmap, the loaded file is released at once,
                        // and the stored rotation is applied to the copy.
                        previewBitmap = ImageTools2.ImageUtility.ToNonIndexedBitmap(bitmap);
                        bitmap.Dispose();
                        previewBitmap.RotateFlip(ToRotateFlipType(this.Item.ImageRotate));
                        this.Item.PreviewImage = new e1EemuoEma9fgF3jB02.PreviewImage(previewBitmap, previewPath);
                        this.loadedPreviewPath = previewPath;
                    }
                }
                Rectangle contentArea = this.Item.GetContentArea();
                Rectangle myRectangle = this.Item.GetMyRectangle();
                this.ImageArea = this.Item.GetImageArea();
                if (this.Item.PreviewImage == null)
                {
                    bitmap = (Bitmap) this.PlaceholderImage.Clone();
                    bitmap.RotateFlip(ToRotateFlipType(this.Item.ImageRotate));
                }
                else
                {
                    bitmap = (Bitmap) this.Item.PreviewImage.GetImage().Clone();
                }
                // A placeholder fills the whole control from its own size; a real preview fills
                // the content area starting from the Item's image area size.
                Size targetSize = (this.Item.PreviewImage == null) ? this.Size : contentArea.Size;
                Size imageSize = (this.Item.PreviewImage == null) ? this.PlaceholderImage.Size : this.ImageArea.Size;
                // Size type 1 stretches to the target; otherwise FitSize keeps the aspect, e.g. a
                // 300x200 image in a 150x150 target becomes 150x100.
                Size fittedSize = (this.Item.ImageSizeType == 1) ? targetSize : this.FitSize(targetSize, imageSize);
                this.ImageArea = new Rectangle(0, 0, fittedSize.Width, fittedSize.Height);
                this.ScaledImage = new Bitmap(this.ImageArea.Width, this.ImageArea.Height);
                using (Graphics graphics = Graphics.FromImage(this.ScaledImage))
                {
                    graphics.InterpolationMode = InterpolationMode.High;
                    graphics.DrawImage(bitmap, new Rectangle(0, 0, this.ScaledImage.Width, this.ScaledImage.Height));
                }
                // Centres the scaled image in the Item's rectangle, e.g. a 150x100 image in a
                // 200x200 rectangle gets offset (25, 50).
                this.ImageOffset = new Point((myRectangle.Width - this.ScaledImage.Width) / 2, (myRectangle.Height - this.ScaledImage.Height) / 2);
            }
            else if (this.PlaceholderImage != null)
            {
                Size scaledSize = this.FitSize(base.Size, this.PlaceholderImage.Size);
                this.ScaledImage = new Bitmap(this.PlaceholderImage, scaledSize);
                this.ImageOffset = new Point((base.Width - this.ScaledImage.Width) / 2, (base.Height - this.ScaledImage.Height) / 2);
            }
        }

        public override void UpdateData()
        {
            // Order matters: cached views are reset, the scaled image rebuilt, and then a repaint
            // requested so the new image is drawn.
            base.ResetViews();
            this.PrepareImage();
            base.Invalidate();
            // The combo is synced only once the control handle exists; it is enabled only when an
            // Item is present and the control is not locked.
            if (base.Created)
            {
                if (this.Item != null)
                {
                    this.updatingSizeType = true;
                    this.sizeTypeComboBox.SelectedIndex = this.Item.ImageSizeType;
                    this.updatingSizeType = false;
                    this.sizeTypeComboBox.Enabled = !this.IsLocked;
                }
                else
                {
                    this.sizeTypeComboBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Draws the Item's position at the top left in its unit, and a centred "max" size caption
        /// under the middle, 17 px lower. When the system unit is inches the caption moves up a
        /// quarter line and a second line at 70 % of the font size gives the size in millimetres
        /// with one optional decimal.
        /// </summary>
        protected override void DrawText(Graphics graphics, PreviewViewKind kind, int width, int height)
        {
            if (kind != PreviewViewKind.SizeOnly)
            {
                Font font = new Font("Verdana", 7.5f, FontStyle.Bold);
                string positionText = string.Format("({0},{1}) {2}", (int) this.Item.MyPosition.X.Value, (int) this.Item.MyPosition.Y.Value , this.Item.MyPosition.X.Unit.ToString());
                graphics.DrawString(positionText, font, Brushes.Black, (float) 5f, (float) 5f);
            }
            if (kind != PreviewViewKind.PositionOnly)
            {
                UnitSize sizeWithoutMargin = this.Item.MySizeWithoutMargin;
                UnitSize displaySize = sizeWithoutMargin.ConvertTo(Unit.SystemDefault);
                string sizeText = string.Format("max {0}", displaySize.ToString());
                Font sizeFont = this.GetFittingFont(graphics, sizeText);
                SizeF textSize = graphics.MeasureString(sizeText, sizeFont);
                int x = (int) ((base.Width - textSize.Width) / 2f);
                int y = ((int) ((base.Height - textSize.Height) / 2f)) + 0x11;
                if (Unit.SystemDefault.Kind == UnitKind.Inch)
                {
                    y -= (int) (textSize.Height / 4f);
                }
                graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
                graphics.DrawString(sizeText, sizeFont, Brushes.Black, (float) x, (float) y);
                if (Unit.SystemDefault.Kind == UnitKind.Inch)
                {
                    int lineHeight = (int) (textSize.Height * 1.0);
                    sizeWithoutMargin = this.Item.MySizeWithoutMargin;
                    displaySize = sizeWithoutMargin.ConvertTo(Unit.Mm);
                    sizeText = $"( {displaySize.ToString("0.#")} )";
                    Font smallFont = new Font(sizeFont.FontFamily, sizeFont.Size * 0.7f, FontStyle.Bold);
                    textSize = graphics.MeasureString(sizeText, smallFont);
                    x = (int) ((base.Width - textSize.Width) / 2f);
                    y += lineHeight;
                    graphics.DrawString(sizeText, smallFont, Brushes.Black, (float) x, (float) y);
                }
            }
        }

        /// <summary>
        /// The view for an inactive slot gets guide lines when the overlay is in guides mode, and
        /// captions only while no preview image is loaded; the SizeOnly overlay mode limits them to
        /// the size caption.
        /// </summary>
        protected override Bitmap PrepareNotActiveView()
        {
            Bitmap bitmap = base.PrepareNotActiveView();
            if (bitmap == null)
            {
                return null;
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (this.Overlay == OverlayMode.Guides)
                {
                    this.DrawOverlay(graphics);
                }
                if ((this.Item != null) && (this.Item.PreviewImage == null))
                {
                    this.DrawText(graphics, (this.Overlay == OverlayMode.SizeOnly) ? PreviewViewKind.SizeOnly : PreviewViewKind.Full, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// A locked, selected slot shows only the size caption, and only when no preview is loaded.
        /// </summary>
        protected override Bitmap PrepareLockedSelectedView()
        {
            Bitmap bitmap = base.PrepareLockedSelectedView();
            if (bitmap == null)
            {
                return null;
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if ((this.Item != null) && (this.Item.PreviewImage == null))
                {
                    this.DrawText(graphics, PreviewViewKind.SizeOnly, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// A focused slot shows guides in guides mode and the full captions while no preview is
        /// loaded.
        /// </summary>
        protected override Bitmap PrepareFocusedView()
        {
            Bitmap bitmap = base.PrepareFocusedView();
            if (bitmap == null)
            {
                return null;
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (this.Overlay == OverlayMode.Guides)
                {
                    this.DrawOverlay(graphics);
                }
                if ((this.Item != null) && (this.Item.PreviewImage == null))
                {
                    this.DrawText(graphics, PreviewViewKind.Full, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// During a move the full captions are drawn even over a loaded preview.
        /// </summary>
        protected override Bitmap PrepareMoveView()
        {
            Bitmap bitmap = base.PrepareMoveView();
            if (bitmap == null)
            {
                return null;
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (this.Overlay == OverlayMode.Guides)
                {
                    this.DrawOverlay(graphics);
                }
                if (this.Item != null)
                {
                    this.DrawText(graphics, PreviewViewKind.Full, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// During a resize the full captions are drawn even over a loaded preview, as in the move
        /// view.
        /// </summary>
        protected override Bitmap PrepareResizeView()
        {
            Bitmap bitmap = base.PrepareResizeView();
            if (bitmap == null)
            {
                return null;
            }
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                if (this.Overlay == OverlayMode.Guides)
                {
                    this.DrawOverlay(graphics);
                }
                if (this.Item != null)
                {
                    this.DrawText(graphics, PreviewViewKind.Full, bitmap.Width, bitmap.Height);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Places the three buttons in a centred row with the combo under them, the block lifted
        /// above the bottom edge by the cut margin in pixels plus 5, at least 10. At the designer
        /// size 264x234 with 23 px buttons the row starts at x = (264 - 79) / 2 = 92. The controls
        /// are shown only while the slot is active.
        /// </summary>
        protected override Bitmap PrepareMainView()
        {
            Bitmap bitmap = base.PrepareMainView();
            if (bitmap == null)
            {
                return null;
            }
            int margin = (this.Item == null) ? 0 : ((int) this.Item.CutMargin.ConvertTo(Unit.Pixels(this.Item.CurrentDPI)));
            Point location = new Point((base.Width - ((this.openSimpleButton.Width * 3) + 10)) / 2, ((base.Height - this.openSimpleButton.Height) - this.sizeTypeComboBox.Height) - 5);
            location.Y -= Math.Max((int) (margin + 5), (int) 10);
            Point leftLocation = location;
            leftLocation.Offset(this.leftRotateSimpleButton.Width + 5, 0);
            Point rightLocation = leftLocation;
            rightLocation.Offset(this.leftRotateSimpleButton.Width + 5, 0);
            Point comboLocation = location;
            comboLocation.Offset(0, this.leftRotateSimpleButton.Height + 5);
            this.openSimpleButton.Location = location;
            this.leftRotateSimpleButton.Location = leftLocation;
            this.rightRotateSimpleButton.Location = rightLocation;
            this.sizeTypeComboBox.Location = comboLocation;
            // The combo spans the same width as the button row: three buttons plus two 5 px gaps.
            this.sizeTypeComboBox.Width = (this.leftRotateSimpleButton.Width * 3) + 10;
            this.openSimpleButton.Visible = this.IsActive;
            this.leftRotateSimpleButton.Visible = this.IsActive;
            this.rightRotateSimpleButton.Visible = this.IsActive;
            this.sizeTypeComboBox.Visible = this.IsActive;
            return bitmap;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three image buttons and the file dialog, enables dropping, and brings the
        /// buttons in front of other child controls; the dialog filter text comes from FontCatalog.
        /// </summary>
        private void InitializeComponent()
        {
            openSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            leftRotateSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            rightRotateSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            SuspendLayout();
            openSimpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            openSimpleButton.Image = global::IdPhotos.Nesting.Properties.Resources.OpenIcon();
            openSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            openSimpleButton.Location = new System.Drawing.Point(114, 42);
            openSimpleButton.Name = "openSimpleButton";
            openSimpleButton.Size = new System.Drawing.Size(23, 23);
            openSimpleButton.TabIndex = 4;
            openSimpleButton.Click += new EventHandler(this.OpenSimpleButton_Click);
            leftRotateSimpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            leftRotateSimpleButton.Image = global::IdPhotos.Nesting.Properties.Resources.RotateLeftIcon();
            leftRotateSimpleButton.Location = new System.Drawing.Point(114, 71);
            leftRotateSimpleButton.Name = "leftRotateSimpleButton";
            leftRotateSimpleButton.Size = new System.Drawing.Size(23, 23);
            leftRotateSimpleButton.TabIndex = 4;
            leftRotateSimpleButton.Click += new EventHandler(this.LeftRotateSimpleButton_Click);
            rightRotateSimpleButton.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            rightRotateSimpleButton.Image = global::IdPhotos.Nesting.Properties.Resources.RotateRightIcon();
            rightRotateSimpleButton.Location = new System.Drawing.Point(114, 100);
            rightRotateSimpleButton.Name = "rightRotateSimpleButton";
            rightRotateSimpleButton.Size = new System.Drawing.Size(23, 23);
            rightRotateSimpleButton.TabIndex = 4;
            rightRotateSimpleButton.Click += new EventHandler(RightRotateSimpleButton_Click);
            openFileDialog.Filter = FontCatalog.GetFilterText("c5gaqr7mVpaxa/p/H0ydi7WA0zhUF3AFr8p6wyp7QGA=");
            AllowDrop = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(openSimpleButton);
            Controls.Add(leftRotateSimpleButton);
            Controls.Add(rightRotateSimpleButton);
            Name = "ImageContent";
            Size = new System.Drawing.Size(264, 234);
            Controls.SetChildIndex(rightRotateSimpleButton, 0);
            Controls.SetChildIndex(leftRotateSimpleButton, 0);
            Controls.SetChildIndex(openSimpleButton, 0);
            ResumeLayout(false);
        }
    }
}
