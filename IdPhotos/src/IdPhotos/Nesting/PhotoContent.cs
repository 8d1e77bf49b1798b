/*
 * A sheet cell built on MainContent that renders one ID photo in each interaction state. Each
 * Prepare...View override paints a new bitmap of the cell's size from the cached preview, the
 * stamped text and state overlays such as the selection mask, focus frame, move border and resize
 * symbol. The focused and move views build on the locked-selected view, and the resize view builds
 * on the focused view. A check box toggles RenderAsGraphic, which changes the text mode and
 * whether the white centre block is drawn. The file methods copy, rename and save the cell's image
 * files for a template and refresh the global image map entry keyed by ImageID.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;

namespace IdPhotos.Nesting
{
    public class PhotoContent : MainContent
    {
        private readonly Image warningImg;
        private Rectangle warningRec;
        /// <summary>
        /// Size chosen by the measuring GetFont and reused by the two-argument overload without
        /// measuring again.
        /// </summary>
        private float lastFontSize;
        private bool renderAsGraphic;
        #region Methods

        #region Public ones

        /// <summary>
        /// constructor with resource manager
        /// </summary>
        public PhotoContent(Bitmap mainImage)
        {
            InitializeComponent();
        }

        #endregion

        #region Private ones

        /// <summary>
        /// top level checker
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="myArea"></param>
        /// <returns></returns>
        private static bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea)
        {
            // Measures the text at the area's top-left corner; it fits when that corner is not
            // negative and the measured size is within the area.
            SizeF sizeText = gr.MeasureString(text, font);
            Rectangle rectr = new Rectangle(myArea.X, myArea.Y, (int)(sizeText.Width), (int)(sizeText.Height));
            bool res = false;
            if (rectr.X >= 0 && rectr.Y >= 0 && rectr.Width <= myArea.Width && rectr.Height <= myArea.Height)
                res = true;
            return res;
        }

        /// <summary>
        ///pobranie odpowiedniej czcionki
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="text"></param>
        /// <param name="area"></param>
        /// <returns></returns>
        private Font GetFont(Graphics gr, string text, Rectangle area)
        {
            // Tries sizes upward from 1 and returns one below the first size that does not fit;
            // for example, if 13 is the first too large, 12 is used, and 1 is the minimum.
            int size;
            for (size = 1; size < 300; size++) //optimal is 72
            {
                Font test = new Font(Global.DefaultFontFamily, size);
                bool isPassed = IsTextInside(gr, text, test, area);
                if (!isPassed)
                {
                    lastFontSize = Math.Max(1, size - 1);
                    return new Font(Global.DefaultFontFamily, (float)lastFontSize);
                }
            }
            lastFontSize = 1;
            return new Font(Global.DefaultFontFamily, 1);
        }

        /// <summary>
        ///pobranie odpowiedniej czcionki
        /// </summary>
        /// <param name="gr"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        private Font GetFont(Graphics gr, string text)
        {
            // Uses lastFontSize and ignores the text. Before any measuring call the value is 0,
            // which the Font constructor rejects with an ArgumentException.
            return new Font(Global.DefaultFontFamily, lastFontSize);
        }

        /// <summary>
        /// make copy of image content - for avoid the shared resources from specific image content file
        /// </summary>
        public void MakeCopyOfImageContent(string oldBasePath, string basePath, string newTemplateNameWithoutExt)
        {
            // Only with a file name: the back bitmap, and the front file when it exists, are
            // copied to names built from the new template name and ImageID. For example, template
            // "B", ID 3 and an old path ending in ".jpg" give "B_3.bmp" and "B_3.jpg", and the
            // image then points at the new front file.
            if (ImageContent.FileName != null && ImageContent.FileName.Length > 0)
            {
                string oldBackFileName = basePath + "\\" + Path.GetFileNameWithoutExtension(oldBasePath) + "_" + ImageID + ".bmp";
                string oldFrontFileName = basePath + "\\" + ImageID + Path.GetExtension(oldBasePath);
                string newBackFileName = basePath + "\\" + Path.GetFileNameWithoutExtension(newTemplateNameWithoutExt) + "_" + ImageID + ".bmp";
                string newFrontFileName = basePath + "\\" + Path.GetFileNameWithoutExtension(newTemplateNameWithoutExt) + "_" + ImageID + Path.GetExtension(oldBasePath);

                // File.Copy throws when the back file is missing or the new name already exists.
                File.Copy(oldBackFileName, newBackFileName);
                if (File.Exists(oldFrontFileName))
                    File.Copy(oldFrontFileName, newFrontFileName);

                ImageContent.FileName = Path.GetFileName(newFrontFileName);
            }
            // The map entry is refreshed even when there is no file name.
            Global.GetImageDictionaryMap()[ImageID] = new ViewImageData(ImageContent.MySize, ImageContent.MainImage, ImageContent.FileName);
        }

        /// <summary>
        /// make just copy of image content file - not bitmap content
        /// </summary>
        public void SaveImageChangesToNewTemplate(string basePath, string newTemplateNameWithoutExt)
        {
            // The new name keeps the current file's extension; PhotoFile must be set, because the
            // file is written both through SaveToFile and through Save under that name.
            string newFileNameFromConfig = newTemplateNameWithoutExt + Path.GetExtension(ImageContent.FileName);
            ImageContent.FileName = Path.GetFileName(ImageContent.ReplaceWithTemplateName(basePath + "\\" + newFileNameFromConfig));
            ImageContent.PhotoFile.SaveToFile(basePath + "\\" + ImageContent.FileName);
            ImageContent.PhotoFile.Save(basePath + "\\" + ImageContent.FileName);
            // This map entry is keyed by ImageID, like in the other methods.
            Global.GetImageDictionaryMap()[ImageID] = new ViewImageData(ImageContent.MySize, ImageContent.MainImage, ImageContent.FileName);
        }

        /// <summary>
        /// replace name of image content of the element
        /// </summary>
        public void ActualizeImageNames(string basePath, string currentTemplateName)
        {
            // Unlike the page-level version, the replaced name is stored as
            // ReplaceWithTemplateName returns it, without Path.GetFileName.
            if (ImageContent.FileName != null && ImageContent.FileName.Length > 0)
            {
                ImageContent.FileName = ImageContent.ReplaceWithTemplateName(currentTemplateName);
            }
            Global.GetImageDictionaryMap()[ImageID] = new ViewImageData(ImageContent.MySize, ImageContent.MainImage, ImageContent.FileName);
        }

        /// <summary>
        /// сохрани изменения / save differences between template and changed one
        /// </summary>
        public void SaveImageChanges(string basePath, string templateName, bool accept)
        {
            // With accept, the existing back file is deleted first. Graphic cells then only
            // refresh the map entry, while photo cells save the bitmap under the template name and
            // take that name; without accept, nothing is written.
            if (ImageContent.FileName != null && ImageContent.FileName.Length > 0)
            {
                string objectNameBackFile = ImageContent.GetBackFileName();
                string targetNameBackFile = ImageContent.ReplaceWithTemplateName(templateName);
                string backSourceFile = basePath + @"/" + objectNameBackFile;
                string backDestinationFile = basePath + @"/" + targetNameBackFile;

                //usun oryginał
                if (accept && File.Exists(backSourceFile))
                {
                    File.Delete(backSourceFile);
                }

                //sciezka do zdjęcia
                if (renderAsGraphic)
                {
                    Global.GetImageDictionaryMap()[ImageID] = new ViewImageData(ImageContent.MySize, ImageContent.MainImage, ImageContent.FileName);
                }
                else
                {
                    if (accept)
                    {
                        ImageContent.MainImage.Save(backDestinationFile);
                        ImageContent.FileName = Path.GetFileName(ImageContent.ReplaceWithTemplateName(templateName));
                        Global.GetImageDictionaryMap()[ImageID] = new ViewImageData(ImageContent.MySize, ImageContent.MainImage, ImageContent.FileName);
                    }
                }
            }
        }

        #endregion

        #region Protected ones

        /// <summary>
        /// when end dragging
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            // Dropping on a cell drops its image content.
            ImageContent = null;
            Addition = false;
            Invalidate();
            base.OnDragDrop(drgevent);
        }

        /// <summary>
        /// when start dragging
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            Addition = false;
            Invalidate();
            base.OnDragOver(drgevent);
        }

        /// <summary>
        /// odświeżenie po zmianie rozmiaru
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// override update data
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
        }

        protected override void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
            // Without photo data nothing is drawn; the requested mode is ignored, with photo cells
            // stamping every image and graphic cells drawing only the interpretation.
            if (IdPhotoData != null)
            {
                if (RenderAsGraphic == false)
                {
                    base.DrawText(gr, TextShowType.StampToEveryImage, width, height);
                }
                else
                {
                    base.DrawText(gr, TextShowType.OnlyIntepretation, width, height);
                }
            }
        }

        #endregion

        #region Some beutifly methods

        /// <summary>
        /// show inactive, nothing select (all black)
        /// </summary>
        /// <returns></returns>
        protected override Bitmap PrepareNotActiveView()
        {
            // Draws the cached preview and the stamped text onto a new bitmap of the cell's size.
            Bitmap zwrot = new Bitmap(Width, Height);
            Graphics gr = Graphics.FromImage(zwrot);
            gr.DrawImage(MyCache.PreviewCacheItem.ForceGetBitmap(), new Rectangle(0, 0, width, height));
            DrawText(gr, TextShowType.StampToEveryImage, width, height);
            if (warningImg != null) gr.DrawImage(ImageProcessing.EntropicWarning(warningImg, 0.25f),
                new Rectangle(1, Height - (Height / 4) - 1, Height / 4, Height / 4));
            return zwrot;
        }

        /// <summary>
        /// render selected lock view
        /// </summary>
        /// <returns></returns>
        protected override Bitmap PrepareLockedSelectedView()
        {
            Color LockSelectColor = LockSelectingColor;
            // Transparency is a percentage mapped to alpha, so 50 gives 127 and 0 keeps the
            // colour's own alpha; values above 100 give an alpha over 255, which Color.FromArgb
            // rejects.
            if (LockMaskTransparency > 0)
                LockSelectColor = Color.FromArgb(LockMaskTransparency * 255 / 100, LockSelectColor);

            Bitmap result = new Bitmap(Width, Height);
            using (Graphics gr = Graphics.FromImage(result))
            {
                // The mask is skipped only for exactly fully transparent white; it is filled
                // first, and the preview is drawn over it.
                if (LockSelectColor != Color.FromArgb(0, Color.White))
                    gr.FillRectangle(new SolidBrush(LockSelectColor), new Rectangle(0, 0, Width, Height));
                gr.DrawImage(MyCache.PreviewCacheItem.ForceGetBitmap(), new Rectangle(0, 0, width, height));
                DrawText(gr, TextShowType.StampToEveryImage, width, height);
            }
            return result;
        }

        /// <summary>
        /// selected lock view
        /// </summary>
        /// <returns></returns>
        protected override Bitmap PrepareFocusedView()
        {
            Bitmap result = PrepareLockedSelectedView();
            using (Graphics gr = Graphics.FromImage(result))
            {
                // Adds a 5-pixel frame in FocusSizeColor on top of the locked-selected view.
                gr.DrawRectangle(new Pen(FocusSizeColor, 5), 0, 0, Width - 3, Height - 3);
            }
            return result;
        }

        /// <summary>
        /// move over (maybe how to)
        /// </summary>
        /// <returns></returns>
        protected override Bitmap PrepareMoveView()
        {
            // The text is stamped a second time over the locked-selected view, followed by a
            // 1-pixel border in the mouse-over colour.
            Bitmap result = PrepareLockedSelectedView();
            using (Graphics gr = Graphics.FromImage(result))
            {
                DrawText(gr, TextShowType.StampToEveryImage, width, height);
                gr.DrawRectangle(new Pen(BackgroundMaskMouseOverColor, 1), 1, 1, Width - 3, Height - 3);
            }
            return result;
        }

        protected override Bitmap PrepareResizeView()
        {
            // Puts the resize symbol from the symbols cache in the top-right corner of the focused
            // view, arrowSize pixels square and 2 pixels from the top.
            Bitmap zwrot = PrepareFocusedView();
            using (Graphics gr = Graphics.FromImage(zwrot))
            {
                gr.DrawImage( MyCache.SymbolsPanelCacheItem.ForceGetBitmap(), new RectangleF(Width - arrowSize, 2, arrowSize, arrowSize));
            }

            return zwrot;
        }

        protected override Bitmap PrepareMainView()
        {
            // The preview is drawn only when ShowImage is set, so placeholder cells stay blank.
            Bitmap result = new Bitmap(Width, Height);
            using (Graphics gr = Graphics.FromImage(result))
            {
                if (ShowImage || false)
                {
                    gr.DrawImage(MyCache.PreviewCacheItem.ForceGetBitmap(), new Rectangle(0, 0, width, height));
                }
                if (IdPhotoData != null && !RenderAsGraphic)
                {
                    // Photo cells not rendered as graphics get a white block over the middle half;
                    // for example, a 160×200 cell gets a block from 40,50 to 120,150.
                    gr.FillRectangle(Brushes.White, Width / 4, Height / 4, Width * 2 / 4, Height * 2 / 4);
                }
                // The text is laid out using the image bitmap's size, not the cell's size.
                DrawText(gr, TextShowType.OnlyIntepretation, ImageContent.MainImage.Width, ImageContent.MainImage.Height);
                // When lock-selected cells always show the lock, the icon text from
                // Global.LockViewIcon becomes a Wingdings 3 path centred in the cell, drawn with a
                // black outline and a translucent white fill.
                if (AlwaysShowLockInSelectedState && LockSelected)
                {
                    string stampText = Global.LockViewIcon.ByAlphabetText;

                    float lockIconHeight = Global.LockViewIcon.SizeOfIcon;

                    FontFamily ff = new FontFamily("Wingdings 3");
                    StringFormat sf = new StringFormat();
                    sf.Alignment = StringAlignment.Center;
                    sf.LineAlignment = StringAlignment.Center;
                    GraphicsPath path = new GraphicsPath();
                    Rectangle areaLock = new Rectangle(-1, -1, result.Width - 1, result.Height - 1);
                    path.AddString(stampText, ff, (int)FontStyle.Regular, lockIconHeight, areaLock, sf);
                    // The rotation is 90 degrees minus the icon angle, so an angle of 30 turns the
                    // drawing by 60 degrees.
                    gr.RotateTransform(90.0f - 360.0f * Global.LockViewIcon.AngleDeg / 360.0f);
                    path.Transform(new System.Drawing.Drawing2D.Matrix(1, 0, 0, 1, 0, 0));
                    gr.DrawPath(new Pen(Color.Black, 3), path);
                    gr.FillPath(new SolidBrush(Color.FromArgb(200, 255, 255, 255)), path);
                }
            }
            return result;
        }
        #endregion

        #endregion
        #region Properities
        /// <summary>
        /// Copies the check box state into RenderAsGraphic and repaints, which switches the text
        /// mode and the white centre block.
        /// </summary>
        private void renderAsGraphicCBox_Click(object sender, EventArgs e)
        {
            RenderAsGraphic = renderAsGraphicCBox.Checked;
            Invalidate();
        }
        /// <summary>
        /// render as graphic - ignores font so too description
        /// </summary> 
        public bool RenderAsGraphic
        {
            get => renderAsGraphic;
            set => renderAsGraphic = value;
        }
        #endregion

        #region OldImplementation
        private IContainer components;
        private CheckBox renderAsGraphicCBox;

        #region Methods

        /// <summary>
        /// clear any resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup: adds the unchecked check box at the top-left and resizes the inherited
        /// basePictureBox to 192×250 between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            renderAsGraphicCBox = new CheckBox();
            ((ISupportInitialize)(basePictureBox)).BeginInit();
            SuspendLayout();
            // 
            // basePictureBox
            // 
            basePictureBox.Size = new Size(192, 250);
            // 
            // renderAsGraphicCBox
            // 
            renderAsGraphicCBox.AutoSize = true;
            renderAsGraphicCBox.Checked = false;
            renderAsGraphicCBox.CheckState = CheckState.Unchecked;
            renderAsGraphicCBox.Location = new Point(0, 0);
            renderAsGraphicCBox.Name = "renderAsGraphicCBox";
            renderAsGraphicCBox.Size = new Size(92, 17);
            renderAsGraphicCBox.TabIndex = 3;
            renderAsGraphicCBox.Text = "Szablonowo";
            renderAsGraphicCBox.UseVisualStyleBackColor = true;
            renderAsGraphicCBox.Click += new EventHandler(renderAsGraphicCBox_Click);
            // 
            // PhotoContent
            // 
            BackgroundImageLayout = ImageLayout.Zoom;
            Controls.Add(renderAsGraphicCBox);
            ((ISupportInitialize)(basePictureBox)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #endregion

        #endregion
    }
}
