/*
 * A WinForms user control that shows one photo cropped to its print margins and lets the user
 * move, resize, rotate, clone or hide it inside a layout. The source bitmap sets the control size
 * and the logical size in IdPhotoData through SetCurrentSizeAndPosition.
 * PreparePreviewBitmapsToCurrentSize then cuts a centred fragment into mainImagePreview, and
 * OnPaint passes it to DisplayPreview. DisplayPreview picks a Prepare*View bitmap according to
 * currentState and draws it over displayImageArea. Mouse handlers drive currentState from
 * notActive to Active to duringMove and back. They update displayImageArea, currentStartPoint and
 * lastMouseLocation and pass the results to the photo data. Because the preview is cut to the size
 * set from the image, UpdateData must reset size and position before rebuilding the preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using System.Drawing.Text;
using IdPhotos.Properties;
using DevExpress.XtraEditors.Controls;
using MelnoLia.Settings;
using Ionic.Zip;

namespace IdPhotos.Nesting
{
    public partial class MainContent : UserControl, IComparable<MainContent>
    {
        #region Propertisy
        /// <summary>
        /// Fill colour for every Prepare*View bitmap. Its brightness also chooses which
        /// resize-handle icon DrawResizeButton loads.
        /// </summary>
        protected Color backgroundColor;

        protected Color focusedFrameColor;
        protected Color marginLineColor;

        /// <summary>
        /// Alpha for the selected mask, passed to Color.FromArgb. A value outside 0 to 255 makes
        /// that call throw an ArgumentException when the mask is painted.
        /// </summary>
        protected int maskSelectedTransparency;
        protected Color maskSelectedColor;

        /// <summary>
        /// When true, DisplayPreview paints the selected mask instead of the mouse-over mask, both
        /// in the notActive state and in the selected state.
        /// </summary>
        protected bool showSelectedHightlightInDisplay;
        protected bool showSelectedHightlightInDesign;

        protected Color maskMouseOverColor;
        protected int maskMouseOverTransparency;
        /// <summary>
        /// Set to true each time SetCurrentSizeAndPosition runs. DisplayPreview uses it for the
        /// mouse-over mask in Locked mode, and NotyfiOnMouseLeave reads it to skip opening the
        /// settings dialog.
        /// </summary>
        protected bool showHightlight;
        /// <summary>
        /// Source bitmap. Its pixel size becomes the control size, the display area and the logical
        /// width and height of the photo data.
        /// </summary>
        protected Bitmap mainImage;
        /// <summary>
        /// Logical size, margins, rotation and mouse state of the photo. The constructor creates an
        /// empty instance, so handlers that dereference IDPData without a check can run before
        /// AssignIdPhotoData is called.
        /// </summary>
        protected IdPhotoData idPhotoData;

        protected int id;
        /// <summary>
        /// While true, the settings dialog is not opened through settingsSimpleButton_Click. That
        /// covers the button, OnEnter and the leave path in NotyfiOnMouseLeave.
        /// </summary>
        protected bool lockComponent;
        /// <summary>
        /// Local list of size definitions. The binding source is bound to it,
        /// TryRecognizePredefiniedSize searches it, and the size picker handler looks up entries in
        /// it by formatted name.
        /// </summary>
        protected List<ContentSizeDef> predefiniedContentSizes;
        #endregion

        #region Prywatne pola
        /// <summary>
        /// Cropped and rotated fragment of mainImage, rebuilt by
        /// PreparePreviewBitmapsToCurrentSize. OnPaint draws nothing from the photo while it is
        /// null, and DisplayPreview never disposes it.
        /// </summary>
        protected Bitmap mainImagePreview;
        protected Bitmap watermarkPreview;
        /// <summary>
        /// Cached handle icon. It keeps its rectangle fixed while a move is in progress, because
        /// DrawResizeButton reloads it only outside moves and resizes.
        /// </summary>
        private Image resizeImg;

        /// <summary>
        /// Selects which view DisplayPreview builds, and whether mouse moves change the position or
        /// the size of the frame.
        /// </summary>
        protected StateType currentState;
        protected CursorState currentCursor;
        /// <summary>
        /// Start point of the frame that is handed to the photo data. CalculatePosition and
        /// OnMouseMove update it together, see the worked example in CalculatePosition.
        /// </summary>
        protected Point currentStartPoint;
        /// <summary>
        /// Previous mouse point. Move and resize calculations apply only the difference between it
        /// and the current point, then store the current point.
        /// </summary>
        private Point lastMouseLocation;
        /// <summary>
        /// Hit area of the resize handle in control coordinates, set by DrawResizeButton and tested
        /// by IsInResizeArea.
        /// </summary>
        private Rectangle resizeRect;
        private bool wasSelected;
        /// <summary>
        /// Rectangle in client coordinates where the preview is drawn. Its size is also the size of
        /// every Prepare*View bitmap, and moves, resizes and key shifts change it.
        /// </summary>
        protected Rectangle displayImageArea;
        /// <summary>
        /// Design allows mouse-driven move and resize. Locked blocks them, turns the cursor into
        /// Help and uses the locked view and the mouse-over mask.
        /// </summary>
        protected WorkingMode actualMode;
        protected bool showAddElements;
        private ContentSizeDef lastSelectedContentSize = null;
        /// <summary>
        /// True between the size picker's Popup and CloseUp events.
        /// </summary>
        private bool isSizeComboPopUped;
        #endregion

        #region bool flags
        /// <summary>
        /// OnPaint skips all drawing, including the base paint, while lockRefresh or lockInvalidate
        /// is set.
        /// </summary>
        private bool lockRefresh;
        /// <summary>
        /// Raised by rotateButton_Click for the duration of the logical width and height swap.
        /// </summary>
        private bool lockResizeEvent;
        private bool lockInvalidate;
        #endregion

        #region Enumerable
        /// <summary>
        /// DrawText handles All, OnlyPosition and OnlySize. StampToEveryImage and OnlyIntepretation
        /// fall through its switch and draw nothing.
        /// </summary>
        public enum TextShowType { All = 0, OnlyPosition = 1, OnlySize = 2, StampToEveryImage = 3, OnlyIntepretation = 4 };
        /// <summary>
        /// DisplayPreview has cases for notActive, Active, duringMove, duringResize and selected. A
        /// duringDrag state draws nothing from the photo.
        /// </summary>
        protected enum StateType { notActive = 0, Active = 1, duringMove = 2, duringDrag = 3, duringResize = 4, selected = 5 }
        public enum WorkingMode { Design = 0, Locked = 1 }
        /// <summary>
        /// NotyfiOnMouseLeave resets it to outside. Several checks skip the settings dialog or the
        /// handle drawing while it is move.
        /// </summary>
        protected enum CursorState { outside = 0, move = 1, inside = 2 }

        #endregion
        #region Zdarzenia

        /// <summary>
        /// Raised on every drag-over and drag-leave notification, with an empty EventArgs.
        /// </summary>
        public event ContentSelectionChange OnContentSelectionChange;
        /// <summary>
        /// Receives every command key that reaches ProcessCmdKey.
        /// </summary>
        public event McKeyDown OnMCKeyDown;
        /// <summary>
        /// Raised with this content when SelectIfContainsIdPhoto finds a matching photo ID.
        /// </summary>
        public event SelectionOccured OnSelectionOccured;
        /// <summary>
        /// Raised with this content when the clone button is clicked. Creating the copy is left to
        /// the subscriber.
        /// </summary>
        public event OnCloneDelegate OnClone;
        /// <summary>
        /// Raised on mouse enter and again at the end of NotyfiOnMouseLeave, so that other contents
        /// can drop their hover state.
        /// </summary>
        public event SendMouseLeaveToOtherContentDelegate OnSendMouseLeaveToOtherContent;
        #endregion

        #region Konstruktory
        /// <summary>
        /// Runs the parameterless constructor first, so idPhotoData exists before
        /// SetCurrentSizeAndPosition writes the image size into it. A null bitmap throws when its
        /// Width is read.
        /// </summary>
        public MainContent(Bitmap mainImage)
            : this()
        {
            this.mainImage = mainImage;
            SetCurrentSizeAndPosition();
        }

        public MainContent()
        {
            InitializeComponent();
            this.id = 0;

            // A new list holding the configured definitions. Adding or removing entries here does
            // not change the configured collection, although the definition objects are shared.
            this.predefiniedContentSizes = new List<ContentSizeDef>(ConfigedIdPhoto.Types.GetAllContentCollection());

            // The binding source is bound to the local list, while the picker's own data source is
            // the unedited configured sizes. The two can therefore differ.
            this.contentSizeDefBindingSource.DataSource = this.predefiniedContentSizes;
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.DataSource = ConfigedIdPhoto.NotEditedContentSizes;

            // The field has no initializer, so a default data object is created here. Handlers
            // that dereference IDPData then work before real data is assigned.
            if (this.idPhotoData == null)
                this.idPhotoData = new IdPhotoData();
            this.actualMode = WorkingMode.Design;

            this.currentCursor = CursorState.outside;
            this.currentState = StateType.notActive;
            this.currentStartPoint = new Point(0, 0);

            // preparing eventhandlers
            this.watermarkSimpleButton.CheckedChanged += this.watermarkSimpleButton_CheckedChanged;
            this.isSizeComboPopUped = false;
        }

        #endregion

        #region "Obliczanie i eksponowanie wartości"
        /// <summary>
        /// Resets the preview to null, gives the control, the display area and the logical size the
        /// image's pixel size, and turns the highlight on. Assigning Size raises OnResize when the
        /// size changes, which rebuilds the preview. UpdateData calls
        /// PreparePreviewBitmapsToCurrentSize again for the case where the size did not change.
        /// </summary>
        protected void SetCurrentSizeAndPosition()
        {
            // Refresh Size and Position
            mainImagePreview = null;

            // Hightlitght First Main Content
            this.ShowHightlight = true;
            int width = mainImage.Width;
            int height = mainImage.Height;
            // Overwrites any logical width and height already in the photo data, including a swap
            // made by rotation or size recognition, with the pixel size of the image.
            this.IDPData.Width = width;
            this.IDPData.Height = height;

            this.Size = new Size(width, height);
            displayImageArea = new Rectangle(new Point(0, 0), new Size(width, height));
        }

        /// <summary>
        /// Builds mainImagePreview by cutting a centred rectangle from the source bitmap. The
        /// rectangle is shrunk by the print margins converted from millimetres to pixels, and the
        /// stored rotation is applied afterwards. When either the data or the image is missing, the
        /// method returns and the preview is left as it was.
        /// </summary>
        protected void PreparePreviewBitmapsToCurrentSize()
        {
            if (this.IDPData == null || this.mainImage == null)
                return;

            // Millimetres of print per preview pixel: print width in cm times 10, divided by print
            // width in pixels. For example, 3.5 cm over 350 px gives 0.1 mm per pixel. Dividing a
            // margin in mm by this value turns it into pixels.
            float pixPerMM = ((float)ConfigedIdPhoto.ConfigedMPIP.ImagePrintWidthCM * (float)10) / ((float)ConfigedIdPhoto.ConfigedMPIP.ImagePrintWidthPixels);

            int targetHeight = this.mainImage.Height;
            int targetWidth = this.mainImage.Width;

            // Vertical scale is the image height minus both margins in pixels, over the logical
            // height. For example, with a 450 px image and 2 mm top and bottom margins at 0.1
            // mm/px, it is (450 - 40) / 450.
            float scaleHeight = ((float)(targetHeight - ((IDPData.MarginTop + IDPData.MarginBottom) / pixPerMM))) / (float)this.IDPData.Height;
            // Same formula for the horizontal axis. For example, a 350 px image with 1 mm left and
            // right margins at 0.1 mm/px gives (350 - 20) / Width.
            float scaleWidth = ((float)(targetWidth - ((IDPData.MarginRight + IDPData.MarginLeft) / pixPerMM))) / (float)this.IDPData.Width;

            // After SetCurrentSizeAndPosition the logical size equals the image size, so this
            // works out to the image size minus the margin pixels. For example, 350 - 20 = 330.
            SizeF f = new SizeF((IDPData.Width * scaleWidth), (IDPData.Height * scaleHeight));
            // Half of the space the scaled rectangle leaves inside the control, so the cropped
            // fragment is centred. For example, a 300 px control and a 260 px fragment give an
            // offset of 20.
            SizeF f2 = new SizeF((Size.Width - f.Width) / 2, (Size.Height - f.Height) / 2);
            // Convert.ToInt32 on a float rounds to the nearest integer and sends exact halves to
            // the even neighbour, so a 20.5 px offset becomes 20 and a 21.5 px offset becomes 22.
            Rectangle targetRec = new Rectangle(0 + Convert.ToInt32(f2.Width), 0 + Convert.ToInt32(f2.Height), Convert.ToInt32(this.IDPData.Width * scaleWidth), Convert.ToInt32(this.IDPData.Height * scaleHeight));

            ImageRenderer imgRenderer = new ImageRenderer(this.mainImage);
            // The fragment replaces the previous preview reference. Every view built later starts
            // from this bitmap.
            this.mainImagePreview = imgRenderer.getFragment(targetRec);
            // Rotate is cast straight to RotateFlipType. Values 0, 1 and 2 map to no rotation, 90°
            // and 180°, which are the only values the rotate button produces.
            if (IDPData.Rotate != 0)
            {
                mainImagePreview.RotateFlip((RotateFlipType)IDPData.Rotate);
            }
        }

        /// <summary>
        /// Swaps the photo sides when the photo is rotated, then picks the axis with the smaller
        /// scale. In both branches the adapted side equals the container side, so the offset works
        /// out to (0, 0).
        /// </summary>
        public static Point CalcStartPointForFitToContainer(Size containerSize, Size photoSize, bool wasRotated)
        {
            Point startPoint;
            int startX;
            int startY;
            int photoWidth;
            int photoHeight;
            if (wasRotated)
            {
                photoWidth = photoSize.Height;
                photoHeight = photoSize.Width;
            }
            else
            {
                photoWidth = photoSize.Width;
                photoHeight = photoSize.Height;
            }

            // Float division, so a zero photo side gives infinity instead of throwing.
            float scaleHeight = ((float)containerSize.Height) / (float)photoHeight;
            float scaleWidth = ((float)containerSize.Width) / (float)photoWidth;

            // The axis with the smaller scale is the one that fills the container, and ties take
            // the else branch. For example, a 50x100 photo in a 100x100 container gives scales 1
            // and 2. The else branch runs with ratio 2, width 100 and startX 0.
            if (scaleHeight > scaleWidth)
            {
                // Width must be adapted:
                startX = 0;

                float ratio = (float)photoWidth / (float)photoHeight;

                int height = containerSize.Height;
                int width = Convert.ToInt32((float)height * ratio);
                startY = (containerSize.Height - height) / 2;
            }
            else
            {
                // height must be adapted
                startY = 0;

                float ratio = (float)photoHeight / (float)photoWidth;

                int width = containerSize.Width;
                int height = Convert.ToInt32((float)width * ratio);
                startX = (containerSize.Width - width) / 2;
            }

            startPoint = new Point(startX, startY);
            return startPoint;
        }

        protected void SetCustomPredefiniedContextSize()
        {
        }

        /// <summary>
        /// Looks for custom size definitions whose width and height match the min/max pair in
        /// either orientation. If at least one matches, the logical width and height are swapped.
        /// If none matches, or there is no photo data, nothing changes.
        /// </summary>
        protected void TryRecognizePredefiniedSize(int minWidth, int minHeight, int maxWidth, int maxHeight)
        {
            if (this.IDPData != null)
            {
                // Only CustomContentSizeDef entries are tested, and each side must equal one value
                // of the min pair and one value of the max pair. For example, min 35x45, max 45x35
                // and a 35x45 definition match on all four tests. FindAll returns an empty list,
                // not null, when nothing matches.
                List<ContentSizeDef> list = this.predefiniedContentSizes.FindAll(e =>
                    (e is CustomContentSizeDef)
                    // min width
                    && ((e.Width == minWidth) || (e.Width == minHeight))
                    // min height
                    && ((e.Height == minWidth) || (e.Height == minHeight))
                    // max width
                    && ((e.Width == maxWidth) || (e.Width == maxHeight))
                    // max height
                    && ((e.Height == maxWidth) || (e.Height == maxHeight))
                );

                if (list.Count <= 0)
                {
                    return;
                }

                // IDPData returns idPhotoData, so the temporary holds the old height while both
                // sides are swapped on the same object.
                int i = this.IDPData.Height;
                this.idPhotoData.Height = this.IDPData.Width;
                this.idPhotoData.Width = i;
            }
        }

        /// <summary>
        /// Fits the photo inside the container while keeping its aspect ratio. For example, a
        /// 100x200 container and a 50x50 photo give scales 4 (height) and 2 (width). The height
        /// branch then makes 200x200, which is wider than 100, so it is scaled by 0.5 to 100x100
        /// and rotation is requested.
        /// </summary>
        private void CalcFitInPreviewParams(Size containerSize, Size photoSize, out Size resizeToSize, out bool needRotationAfterResize)
        {
            int photoWidth;
            int photoHeight;

            float scaleHeight;
            float scaleWidth;

            photoWidth = photoSize.Width;
            photoHeight = photoSize.Height;

            // 1 - with before height

            scaleHeight = ((float)containerSize.Height) / (float)photoHeight;
            scaleWidth = ((float)containerSize.Width) / (float)photoWidth;

            // Ties take the else branch, which never requests rotation.
            if (scaleHeight > scaleWidth)
            {
                // Width must be adapted:
                float ratio = ((float)photoWidth) / (float)photoHeight;

                int height = containerSize.Height;
                int width = Convert.ToInt32((float)height * ratio);

                resizeToSize = new Size(width, height);

                // 1.b - and width > containerWidth
                if (width > containerSize.Width)
                {
                    // pick x-scale 
                    float scaleRate = ((float)containerSize.Width) / (float)width;
                    // Both sides are multiplied by the same rate, which keeps the aspect ratio.
                    // The width lands on the container width, give or take rounding.
                    width = Convert.ToInt32((float)width * scaleRate);
                    height = Convert.ToInt32((float)height * scaleRate);

                    resizeToSize.Height = height;
                    resizeToSize.Width = width;
                }

                // force rotation
                needRotationAfterResize = true;
            }
            else
            {
                // height must be adapted
                float ratio = ((float)photoHeight) / (float)photoWidth;

                // Example for this branch: a 100x200 container and a 200x100 photo give scales 2
                // (height) and 0.5 (width). The result is width 100 and height 50, which fits, so
                // nothing is scaled again and no rotation is requested.
                int width = containerSize.Width;
                int height = Convert.ToInt32((float)width * ratio);

                resizeToSize = new Size(width, height);

                // 2.b - and height > containerHeight
                if (height > containerSize.Height)
                {
                    // 2.b.1 - pick y-scale 
                    float scaleRate = ((float)containerSize.Height) / (float)height;
                    width = Convert.ToInt32((float)width * scaleRate);
                    height = Convert.ToInt32((float)height * scaleRate);
                    resizeToSize.Width = width;
                    resizeToSize.Height = height;
                }
                needRotationAfterResize = false;
            }
        }

        /// <summary>
        /// Mirror of CalcFitInPreviewParams that covers the container instead. The chosen side
        /// fills the container, and the other side is then grown until it is no smaller than the
        /// container.
        /// </summary>
        private void CalcFitOutPreviewParams(Size containerSize, Size photoSize, out Size resizeToSize, out bool needRotationAfterResize)
        {
            int photoWidth;
            int photoHeight;

            float scaleHeight;
            float scaleWidth;

            photoWidth = photoSize.Width;
            photoHeight = photoSize.Height;

            // 1 - with before height

            scaleHeight = ((float)containerSize.Height) / (float)photoHeight;
            scaleWidth = ((float)containerSize.Width) / (float)photoWidth;

            // Example for this branch: a 200x100 container and a 50x50 photo give scales 2 and 4.
            // The height becomes 100 and the width 100, which is less than 200, so both double to
            // 200x200 and rotation is requested.
            if (scaleHeight <= scaleWidth)
            {
                // Width must be adapted:
                float ratio = ((float)photoWidth) / (float)photoHeight;

                int height = containerSize.Height;
                int width = Convert.ToInt32((float)height * ratio);

                resizeToSize = new Size(width, height);

                // 1.b - and width < containerWidth
                if (width < containerSize.Width)
                {
                    // pick x-scale 
                    float scaleRate = ((float)containerSize.Width) / (float)width;
                    width = Convert.ToInt32((float)width * scaleRate);
                    height = Convert.ToInt32((float)height * scaleRate);

                    resizeToSize.Height = height;
                    resizeToSize.Width = width;
                }
                // force rotation
                needRotationAfterResize = true;
            }
            else
            {
                // height must be adapted
                float ratio = ((float)photoHeight) / (float)photoWidth;

                // Example for this branch: a 100x200 container and a 50x50 photo give scales 4 and
                // 2. The result is 100x100, whose height is under 200, so both double to 200x200
                // with no rotation.
                int width = containerSize.Width;
                int height = Convert.ToInt32((float)width * ratio);

                resizeToSize = new Size(width, height);

                // 2.b - and height < containerHeight
                if (height < containerSize.Height)
                {
                    // 2.b.1 - pick y-scale 
                    float scaleRate = ((float)containerSize.Height) / (float)height;
                    width = Convert.ToInt32((float)width * scaleRate);
                    height = Convert.ToInt32((float)height * scaleRate);
                    resizeToSize.Width = width;
                    resizeToSize.Height = height;
                }
                needRotationAfterResize = false;
            }
        }

        /// <summary>
        /// Requests rotation exactly when the height scale is not larger than the width scale, the
        /// same test the fit-out branch uses.
        /// </summary>
        private void CalcNormalPreviewParams(Size containerSize, Size photoSize, out bool needRotation)
        {
            int photoWidth;
            int photoHeight;

            float scaleHeight;
            float scaleWidth;

            photoWidth = photoSize.Width;
            photoHeight = photoSize.Height;

            // 1 - with before height

            scaleHeight = ((float)containerSize.Height) / (float)photoHeight;
            scaleWidth = ((float)containerSize.Width) / (float)photoWidth;

            // Example: a 100x100 container and a 200x100 photo give 1 <= 0.5, which is false, so
            // no rotation is requested. A 100x200 photo gives 0.5 <= 1, so rotation is requested.
            if (scaleHeight <= scaleWidth)
            {
                // Width must be adapted:
                needRotation = true;
            }
            else
            {// 2 - width must by adapted
                needRotation = false;
            }
        }
        #endregion

        #region Rysowanie w obszarze form'y

        /// <summary>
        /// Draws the standard dotted focus rectangle over displayImageArea on the graphics it
        /// receives, in control coordinates.
        /// </summary>
        protected void DrawFocusRectangle(Graphics gr)
        {
            ControlPaint.DrawFocusRectangle(gr, displayImageArea);
        }

        protected void DrawResizeButton(Graphics gr)
        {
            // The icon and its rectangle are recomputed only when not dragging the handle or
            // resizing. That keeps the hit area fixed under the cursor during a drag.
            if ((this.resizeImg == null) || ((this.currentCursor != CursorState.move) && (this.currentState != StateType.duringResize)))
            {
                // Brightness above 0.5 counts as a light background, which gets the dark icon so
                // the handle stays visible.
                if (this.BackgroundColor.GetBrightness() > 0.5)
                {
                    // Light background - darker icon
                    this.resizeImg = Properties.Resources.resizeIcoDarkSmall;
                    // The handle sits in the bottom-right corner of the display area, inset by one
                    // pixel. For example, an area with right edge 300 and bottom 200 and a 16x16
                    // icon gives a rectangle at (283, 183).
                    this.resizeRect = new Rectangle(this.displayImageArea.Right - this.resizeImg.Width - 1, this.displayImageArea.Bottom - this.resizeImg.Height - 1, this.resizeImg.Width, this.resizeImg.Height);
                }
                else
                {
                    // Dark background - typical icon
                    this.resizeImg = Properties.Resources.resizeIcoSmall;
                    this.resizeRect = new Rectangle(this.displayImageArea.Right - this.resizeImg.Width - 1, this.displayImageArea.Bottom - this.resizeImg.Height - 1, this.resizeImg.Width, this.resizeImg.Height);
                }
            }

            if (this.resizeImg != null)
            {
                // When both the photo data and the configured default are under 10 units on either
                // axis, the icon sits one pixel lower, against the bottom edge.
                if (((this.IDPData.Width < 10) && (ConfigedIdPhoto.ConfigedMPIP.ImageDefaultWidth < 10)) || ((this.IDPData.Height < 10) && (ConfigedIdPhoto.ConfigedMPIP.ImageDefaultHeight < 10)))
                {
                    this.resizeRect = new Rectangle(this.displayImageArea.Right - this.resizeImg.Width - 1, this.displayImageArea.Bottom - this.resizeImg.Height, this.resizeImg.Width, this.resizeImg.Height);
                }

                // DrawImageUnscaled draws the icon at its own size at the rectangle's location, so
                // only the rectangle's position matters here.
                gr.DrawImageUnscaled(this.resizeImg, this.resizeRect);
            }
        }

        /// <summary>
        /// Draws the start-position text centred on a point one third across and one quarter down,
        /// and the printing-size text centred one half across and three quarters down. For example,
        /// 300x200 gives centres (100, 50) and (150, 150). The int divisions drop remainders before
        /// the float text size is subtracted.
        /// </summary>
        protected virtual void DrawText(Graphics gr, TextShowType textShow, int width, int height)
        {
            SizeF f;

            using (SolidBrush displayBrush = new SolidBrush(this.ForeColor))
            {
                switch (textShow)
                {
                    case (TextShowType.OnlyPosition):
                        {
                            // Prep texts
                            string startPosition = this.IDPData.GetStartPositionString();
                            f = gr.MeasureString(startPosition, this.Font);

                            // Draw text
                            gr.DrawString(startPosition, this.Font, displayBrush, (width / 3) - (f.Width / 2), (height / 4) - (f.Height / 2));
                            break;
                        }

                    case (TextShowType.OnlySize):
                        {
                            // Prep texts
                            string printingSize = this.idPhotoData.PrintingSizeDescription;
                            f = gr.MeasureString(printingSize, this.Font);

                            // Draw text
                            gr.DrawString(printingSize, this.Font, displayBrush, (width / 2) - (f.Width / 2), ((height / 4) * 3) - (f.Height / 2));
                            break;
                        }
                    case (TextShowType.All):
                        {
                            // Prep texts
                            string printingSize = this.idPhotoData.PrintingSizeDescription;
                            string startPosition = this.IDPData.GetStartPositionString();

                            f = gr.MeasureString(startPosition, this.Font);
                            SizeF sizeF = gr.MeasureString(printingSize, this.Font);

                            // Paint text
                            gr.DrawString(startPosition, this.Font, displayBrush, (width / 3) - (f.Width / 2), (height / 4) - (f.Height / 2));
                            gr.DrawString(printingSize, this.Font, displayBrush, (width / 2) - (sizeF.Width / 2), ((height / 4) * 3) - (sizeF.Height / 2));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Each Prepare*View returns a new bitmap the caller must dispose. With a zero-sized
        /// display area the bitmap is returned without being cleared or drawn on.
        /// </summary>
        protected virtual Bitmap PrepareNotActiveView()
        {
            // DisplayPreview calls these views only when both sides of the display area are
            // non-zero. Each bitmap is exactly the display area's size, so it is drawn back 1:1.
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            // Premultiplied ARGB is the format GDI+ composites fastest. The caller owns the
            // returned bitmap and DisplayPreview disposes it after drawing.
            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);
            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;

            if ((this.displayImageArea.Width != 0) && (this.displayImageArea.Height != 0))
            {
                gr.Clear(this.backgroundColor);

                Size resizeToSize;
                bool needRotation;

                // Needs mainImagePreview to be non-null. OnPaint only reaches DisplayPreview when
                // it is.
                this.CalcFitInPreviewParams(photoSize, mainImagePreview.Size, out resizeToSize, out needRotation);

                Point startPoint = CalcStartPointForFitToContainer(photoSize, resizeToSize, needRotation);

                // The target rectangle takes the container size, so the preview is stretched over
                // the whole bitmap. The fit calculation affects only the start point, which
                // CalcStartPointForFitToContainer works out as (0, 0).
                Rectangle targetRect = new Rectangle(startPoint, photoSize);

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    // TileFlipXY mirrors the edge pixels when the image is sampled past its
                    // border. That keeps bicubic scaling from blending transparent black into the
                    // outer rows and columns.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            // Only the Graphics is disposed here. The bitmap goes back to the caller.
            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Follows the same steps as PrepareNotActiveView. DisplayPreview uses it for the Active
        /// state when the mode is Locked and photo data exists, and derived classes may override
        /// it.
        /// </summary>
        protected virtual Bitmap PrepareLockedSelectedView()
        {
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);

            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;

            if ((this.displayImageArea.Width != 0) && (this.displayImageArea.Height != 0))
            {
                gr.Clear(this.backgroundColor);

                Size resizeToSize;
                bool needRotation;

                this.CalcFitInPreviewParams(photoSize, mainImagePreview.Size, out resizeToSize, out needRotation);

                Point startPoint = CalcStartPointForFitToContainer(photoSize, resizeToSize, needRotation);

                Rectangle targetRect = new Rectangle(startPoint, photoSize);

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, this.mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Used for the Active state in Design mode. Unlike the other views it has no zero-area
        /// test, so it always clears and draws.
        /// </summary>
        protected virtual Bitmap PrepareFocusedView()
        {
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);
            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr.Clear(this.backgroundColor);

            Size resizeToSize;
            bool needRotation;

            this.CalcFitInPreviewParams(photoSize, mainImagePreview.Size, out resizeToSize, out needRotation);

            Point startPoint = CalcStartPointForFitToContainer(photoSize, resizeToSize, needRotation);
            Rectangle targetRect = new Rectangle(startPoint, photoSize);

            using (ImageAttributes wrapMode = new ImageAttributes())
            {
                wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, this.mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
            }
            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Used during a move. It draws the same image as the focused view and adds the resize
        /// handle into the bitmap before returning it.
        /// </summary>
        protected virtual Bitmap PrepareMoveView()
        {
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);
            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
            gr.Clear(this.backgroundColor);

            Size resizeToSize;
            bool needRotation;

            this.CalcFitInPreviewParams(photoSize, mainImagePreview.Size, out resizeToSize, out needRotation);

            Point startPoint = CalcStartPointForFitToContainer(photoSize, resizeToSize, needRotation);
            Rectangle targetRect = new Rectangle(startPoint, photoSize);

            using (ImageAttributes wrapMode = new ImageAttributes())
            {
                wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, this.mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
            }

            this.DrawResizeButton(gr);
            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Used during a resize. It passes the container size as both sizes, so the start point is
        /// always (0, 0). For example, 300x200 against 300x200 gives equal scales, the else branch
        /// and startX (300 - 300) / 2 = 0.
        /// </summary>
        protected virtual Bitmap PrepareResizeView()
        {
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);

            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;

            if ((this.displayImageArea.Width != 0) && (this.displayImageArea.Height != 0))
            {
                gr.Clear(this.backgroundColor);

                bool needRotation;

                this.CalcNormalPreviewParams(photoSize, mainImagePreview.Size, out needRotation);

                Point startPoint = CalcStartPointForFitToContainer(photoSize, photoSize, needRotation);

                Rectangle targetRect = new Rectangle(startPoint, photoSize);

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, this.mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Builds the same image as PrepareResizeView, from CalcNormalPreviewParams and a (0, 0)
        /// start point. It is available to overrides and callers through the virtual member.
        /// </summary>
        protected virtual Bitmap PrepareMainView()
        {
            int containerWidth = this.displayImageArea.Width;
            int containerHeight = this.displayImageArea.Height;

            Size photoSize = new Size(containerWidth, containerHeight);

            Bitmap cont = new Bitmap(containerWidth, containerHeight, PixelFormat.Format32bppPArgb);
            Graphics gr = Graphics.FromImage(cont);

            gr.SmoothingMode = SmoothingMode.HighQuality;
            gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
            gr.InterpolationMode = InterpolationMode.HighQualityBicubic;

            if ((this.displayImageArea.Width != 0) && (this.displayImageArea.Height != 0))
            {
                gr.Clear(this.backgroundColor);

                bool needRotation;

                this.CalcNormalPreviewParams(photoSize, mainImagePreview.Size, out needRotation);

                Point startPoint = CalcStartPointForFitToContainer(photoSize, photoSize, needRotation);

                Rectangle targetRect = new Rectangle(startPoint, photoSize);

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    gr.DrawImage(this.mainImagePreview, targetRect, 0, 0, this.mainImagePreview.Width, this.mainImagePreview.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            gr.Dispose();
            return cont;
        }

        /// <summary>
        /// Funkcja rysuje w zadanym obiekcie Graphic odpowiednio do aktualnego stanu:
        /// 1. NotActive - Dany obszar jest nie aktywny - mamy go oknie, lecz nie jest to obszar, z którym będziemy wchodzić w interakcje.
        /// 2. Active - Obszar został aktywowany, możliwe już jest wybranie go w celu przemieszczenia lub zmiany rozmiaru.
        /// 3. duringMove - Obszar jest w fazie przemieszczania się na ekranie.
        /// </summary>
        protected void DisplayPreview(Graphics gr)
        {
			// Nothing is drawn until the display area has a size and a source image exists.
			if (((this.displayImageArea.Width != 0) && (this.displayImageArea.Height != 0)) && (mainImage != null))
			{
				// cont starts as the preview itself, so the dispose check at the end releases only
				// bitmaps that a Prepare*View call created.
				Bitmap cont = this.mainImagePreview;

				switch (currentState)
				{
					case (StateType.notActive):
						cont = this.PrepareNotActiveView();
						gr.DrawImage(cont, this.displayImageArea);

						// Selected highlight takes priority. The mouse-over mask is only used in
						// Locked mode.
						if (this.ShowSelectedHightlightInDisplay)
						{
							using (SolidBrush fuj = new SolidBrush(Color.FromArgb(this.MaskSelectedTransparency, this.maskSelectedColor)))
							{
								gr.FillRectangle(fuj, this.displayImageArea);
							}
						}
						else if ((this.ShowHightlight) && (this.actualMode == WorkingMode.Locked))
						{
							using (SolidBrush fuj = new SolidBrush(Color.FromArgb(this.MaskMouseOverTransparency, this.maskMouseOverColor)))
							{
								gr.FillRectangle(fuj, this.displayImageArea);
							}
						}
						break;
					case (StateType.Active):
						// Locked mode with data uses the locked view. Design mode, or Locked mode
						// without data, uses the focused view.
						if ((this.IDPData != null) && (this.actualMode == WorkingMode.Locked))
						{
							cont = this.PrepareLockedSelectedView();
						}
						else
						{
							cont = this.PrepareFocusedView();
						}
						gr.DrawImage(cont, this.displayImageArea);

						// The focus rectangle is drawn after the image, so it stays on top.
						this.DrawFocusRectangle(gr);
						break;

					case (StateType.duringMove):
						cont = this.PrepareMoveView();
						gr.DrawImage(cont, this.displayImageArea);

						this.DrawFocusRectangle(gr);
						break;

					case (StateType.duringResize):
						cont = this.PrepareResizeView();
						gr.DrawImage(cont, this.displayImageArea);
						this.DrawFocusRectangle(gr);
						break;

					case (StateType.selected):
						// The selected state draws the stored preview directly, scaled into the
						// display area, and creates no temporary bitmap.
						cont = this.mainImagePreview;
						gr.DrawImage(cont, this.displayImageArea);
						if (this.ShowSelectedHightlightInDisplay)
						{
							using (SolidBrush fuj = new SolidBrush(Color.FromArgb(this.MaskSelectedTransparency, this.maskSelectedColor)))
							{
								gr.FillRectangle(fuj, this.displayImageArea);
							}
						}
						else
						{
							// In the selected state the mouse-over mask is painted whatever the
							// working mode is, unlike the notActive case.
							using (SolidBrush fuj = new SolidBrush(Color.FromArgb(this.MaskMouseOverTransparency, this.maskMouseOverColor)))
							{
								gr.FillRectangle(fuj, this.displayImageArea);
							}
						}
						break;
				}

                // Freeing resources
                if (cont != mainImagePreview)
                {
                    // Frees the temporary view bitmap only. The cached preview is kept for later
                    // paints.
                    cont.Dispose();
                }
            }
        }
        #endregion 

        #region "Obsługa Śledzenia Myszy"

        /// <summary>
        /// Funkcja ma za zadanie wyliczenie przesunięcia ramki zgodnie z przesunięciem kursora myszy.
        /// </summary>
        private void CalculatePosition(Point location)
        {
            // refreshowanie pozycji
            Rectangle newWindowRectangle = this.displayImageArea;

            // The frame moves by the cursor's shift since the last event, so it keeps its offset
            // to the grab point. The caller adds the location back to the start point.
            int dx = location.X - this.lastMouseLocation.X;
            int dy = location.Y - this.lastMouseLocation.Y;

            newWindowRectangle.X = newWindowRectangle.X + dx;
            // Worked example: start point 10, last mouse 50 and new mouse 53 give dx 3 and a start
            // point of 10 + 3 - 53 = -40. OnMouseMove then adds the stored location 53, giving 13,
            // so the start point moves by exactly the mouse shift.
            this.currentStartPoint.X = (this.currentStartPoint.X + dx) - location.X;

            newWindowRectangle.Y = newWindowRectangle.Y + dy;
            this.currentStartPoint.Y = (this.currentStartPoint.Y + dy) - location.Y;

            this.displayImageArea = newWindowRectangle;
            this.lastMouseLocation = location;
        }

        /// <summary>
        /// Shifts both the display area and the start point by the same step in one direction.
        /// Directions outside the four cases leave both unchanged.
        /// </summary>
        private bool shiftPosition(IdPhotoData.MoveDirections direction, bool microMove)
        {
            int valToMove;
            // A micro move steps half the resizer value, and a normal move steps one pixel.
            if (microMove)
                valToMove = (int)Resizer.Resize_Val / 2;
            else
                valToMove = 1;

            // przesunięcia w odpowiednim kierunku
            Rectangle newWindowRectangle = this.displayImageArea;

            switch (direction)
            {
                case (IdPhotoData.MoveDirections.Left):
                    {
                        // refreshowanie pozycji
                        newWindowRectangle.X -= valToMove;
                        this.currentStartPoint.X -= valToMove;

                        break;
                    }
                case (IdPhotoData.MoveDirections.Right):
                    {
                        // refreshowanie pozycji
                        newWindowRectangle.X += valToMove;
                        this.currentStartPoint.X += valToMove;

                        break;
                    }
                case (IdPhotoData.MoveDirections.Up):
                    {
                        // refreshowanie pozycji
                        newWindowRectangle.Y -= valToMove;
                        this.currentStartPoint.Y -= valToMove;

                        break;
                    }
                case (IdPhotoData.MoveDirections.Down):
                    {
                        // refreshowanie pozycji
                        newWindowRectangle.Y += valToMove;
                        this.currentStartPoint.Y += valToMove;

                        break;
                    }
            }

            this.displayImageArea = newWindowRectangle;

            // Reports whether the frame's new top-left corner still lies strictly inside the
            // content area.
            return this.IsInContentArea(this.displayImageArea.X,this.displayImageArea.Y);
        }

        private bool shiftSize(IdPhotoData.MoveDirections direction, bool microMove)
        {
            // zmiana rozmiaru w odpowiednim kierunku
            Rectangle newWindowRectangle = this.displayImageArea;

            // Growing has no limit. A normal shrink of 5 happens only if at least half the control
            // size would remain, and a micro shrink of 1 only while the side is above four fifths
            // of it. For a 300 px control, normal shrinking stops between 150 and 154, and micro
            // shrinking stops at 240 (300 / 5 * 4).
            switch (direction)
            {
                case (IdPhotoData.MoveDirections.Left):
                    {
                        // refreshowanie pozycji
                        if ((this.displayImageArea.Width - 5 >= this.Size.Width / 2) && !microMove)
                            newWindowRectangle.Width -= 5;
                        else if ((this.displayImageArea.Width > this.Size.Width / 5 * 4) && microMove)
                            newWindowRectangle.Width--;
                        break;
                    }
                case (IdPhotoData.MoveDirections.Right):
                    {
                        // refreshowanie pozycji
                        if (microMove)
                            newWindowRectangle.Width++;
                        else
                            newWindowRectangle.Width += 5;
                        break;
                    }
                case (IdPhotoData.MoveDirections.Up):
                    {
                        // refreshowanie pozycji
                        if ((this.displayImageArea.Height - 5 >= this.Size.Height / 2) && !microMove)
                            newWindowRectangle.Height -= 5;
                        else if ((this.displayImageArea.Height > this.Size.Height / 5 * 4) && microMove)
                            newWindowRectangle.Height--;
                        break;
                    }
                case (IdPhotoData.MoveDirections.Down):
                    {
                        // refreshowanie pozycji
                        if (microMove)
                            newWindowRectangle.Height++;
                        else
                            newWindowRectangle.Height += 5;
                        break;
                    }
            }

            this.displayImageArea = newWindowRectangle;

            return this.IsInResizeArea(this.displayImageArea.X, this.displayImageArea.Y);
        }

        /// <summary>
        /// Funkcja ma za zadanie wyliczenie rozmiaru ramki zgodnie z przesunięciem kursora myszy.
        /// </summary>
        private void CalculateSize(Point location)
        {
            Rectangle newWindowRectangle = this.displayImageArea;

            // fromLeft
            if (location.X > this.currentStartPoint.X)
            {
                newWindowRectangle.Width = newWindowRectangle.Width + (location.X - this.lastMouseLocation.X);
            }
            else
            {
                if ((this.displayImageArea.Width - (this.lastMouseLocation.X - location.X) >= this.Size.Width / 2))
                    newWindowRectangle.Width = newWindowRectangle.Width - (this.lastMouseLocation.X - location.X);
            }

            // fromUp
            if (location.Y > this.currentStartPoint.Y)
            {
                newWindowRectangle.Height = newWindowRectangle.Height + (location.Y - this.lastMouseLocation.Y);
            }
            else
            {
                if (this.displayImageArea.Height - (this.lastMouseLocation.Y - location.Y) >= this.Size.Height / 2)
                {
                    newWindowRectangle.Height = newWindowRectangle.Height - (this.lastMouseLocation.Y - location.Y);
                }
            }

            // refreshowanie pozycji
            this.displayImageArea = newWindowRectangle;

            // Stored so the next move applies only the difference since this event.
            this.lastMouseLocation = location;
        }
        #endregion

        #region "Funkcje Określające Stan"

        // Funkcja zwraca odpowiedni kurosr w zależności od stanu.
        private Cursor GetCurrentCursor(int posX, int posY)
        {
            if (this.currentState == StateType.duringMove || IsInResizeArea(posX, posY))
            {
                return Cursors.SizeAll;
            }
            else
            {
                if (this.IDPData.IsOutOfBounds || this.actualMode == WorkingMode.Locked)
                    return Cursors.Help;
                else
                    return Cursors.Default;
            }
        }

        /// <summary>
        /// The strict comparisons exclude the border pixels. With Left 100 and Right 116, only X
        /// values 101 to 115 count.
        /// </summary>
        private bool IsInResizeArea(int posX, int posY)
        {
			// Sprawdzenie obszar może być resizeowany?
			bool result = (((posX > (this.resizeRect.Left)) && (posX < (this.resizeRect.Right)))
				&& ((posY > (this.resizeRect.Top)) && (posY < (this.resizeRect.Bottom))));
            
            return result;
        }

        /// <summary>
        /// Same strict test against the display area. A point on its left or top edge does not
        /// count as inside.
        /// </summary>
        private bool IsInContentArea(int posX, int posY)
        {
			// Sprawdzenie czy myszka znajduję się w obrębie obszaru wyznaczonego poprzez naszą formatkę?
			bool result = (((posX > (this.displayImageArea.Left)) && (posX < (this.displayImageArea.Right)))
				&& ((posY > (this.displayImageArea.Top)) && (posY < (this.displayImageArea.Bottom))));

            return result;
        }
        #endregion "Funkcje Określające Stan"

        #region "Obsługa Myszki Oraz Zdarzeń Okna"

        /// <summary>
        /// Cursor.Position is in screen coordinates. PointToClient converts it to this control's
        /// client coordinates so it can be compared with displayImageArea.
        /// </summary>
        private Point GetCurentCursorPosition()
        {
            Point p2 = this.PointToClient(Cursor.Position);
            return p2;
        }

        private bool CheckMouseLeaveEvent()
        {
            Point p2 = this.GetCurentCursorPosition();

            var s = this.displayImageArea;
            // The area is widened by the resizer value plus 5 pixels. Hovering the border or the
            // resize handle therefore does not count as leaving.
            int k = (int)Resizer.Resize_Val + 5;
            // Inflate widens every side by k, so the width and height each grow by 2k. Contains
            // includes the left and top edges and excludes the right and bottom ones.
            s.Inflate(k, k);

            if (s.Contains(p2))
                return false;
            else
                return true;
        }

        private void MouseEnterEvent()
        {
            // Focusing the form lets ProcessCmdKey receive keys while the pointer is over this
            // content.
            Form f = this.FindForm();
            if (f != null && f.CanFocus)
                f.Focus();

            // Other contents are told to drop their hover state, so only one is highlighted at a
            // time.
            if (this.OnSendMouseLeaveToOtherContent != null)
                this.OnSendMouseLeaveToOtherContent(this);
        }

        protected void addButton_MouseLeave(object sender, EventArgs e)
        {
            if (this.CheckMouseLeaveEvent())
            {
                this.NotyfiOnMouseLeave();
            }
        }

        protected void addButton_MouseEnter(object sender, EventArgs e)
        {
            // Only a notActive content is switched to Active and repainted. Other states are kept,
            // and then the shared enter handling runs.
            if (this.currentState == StateType.notActive)
            {
                this.currentState = MainContent.StateType.Active;
                this.Invalidate();
            }

            this.MouseEnterEvent();
        }

        // zdarzenia do dekoracji, przyciski usuwaj i dodaj
        protected void removeButton_Click(object sender, EventArgs e)
        {
            // A Tag of true is reset to false and the click continues. The Tags of the clone and
            // rotate buttons are cleared in every case.
            if (removeButton.Tag is bool && (bool)removeButton.Tag)
            {
                removeButton.Tag = false;
            }

            cloneButton.Tag = null;
            rotateButton.Tag = null;

            this.currentState = MainContent.StateType.notActive;
            // The content is hidden and made inactive, not removed from its parent or disposed.
            this.Visible = false;
        }

        protected void rotateButton_Click(object sender, EventArgs e)
        {
            // A Tag of true takes the click without rotating and resets the Tag to false.
            if (rotateButton.Tag is bool && (bool)rotateButton.Tag)
            {
                rotateButton.Tag = false;
            }
            else
            {
                // Rotate cycles 0, 1, 2, 0. Logical width and height are swapped when entering 1 or 2.
                IDPData.Rotate += 1;
                if ((int)IDPData.Rotate >= 3)
                    IDPData.Rotate = 0;

                // The flag is raised only around the width/height swap.
                lockResizeEvent = true;

                // Worked example with 35x45: going 0 to 1 swaps it to 45x35, 1 to 2 swaps it back
                // to 35x45, and 2 to 0 makes no swap, so a full cycle ends at the starting size.
                // No repaint or preview rebuild is requested here.
                if (IDPData.Rotate != 0)
                {
                    int i = this.IDPData.Height;
                    this.IDPData.Height = this.IDPData.Width;
                    this.IDPData.Width = i;
                }

                lockResizeEvent = false;
            }
        }

        private void cloneButton_Click(object sender, EventArgs e)
        {
            // Unlike rotation, a Tag of true is reset but the clone is still requested. The Tags
            // of the remove and rotate buttons are cleared.
            if (cloneButton.Tag is bool && (bool)cloneButton.Tag)
            {
                cloneButton.Tag = false;
            }

            removeButton.Tag = null;
            rotateButton.Tag = null;

            if (this.OnClone != null)
            {
                this.OnClone(this);
            }
        }

        private void settingsSimpleButton_Click(object sender, EventArgs e)
        {
            if (!this.lockComponent)
            {
                ShowSettings();
            }
        }

        protected void predefiniedContextSizeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (this.actualMode != WorkingMode.Locked)
            {
                ContentSizeDef selected = this.predefiniedContentSizes.Find(ds => ds.FormattedName == this.predefiniedContextSizeLookUpEdit_lngi.Text);
            }
        }

        private void predefiniedContextSizeLookUpEdit_lngi_Popup(object sender, EventArgs e)
        {
            // Stays true until CloseUp clears it.
            this.isSizeComboPopUped = true;
        }

        private void predefiniedContextSizeLookUpEdit_lngi_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            this.isSizeComboPopUped = false;
        }

        protected virtual void ShowSettings()
        {
            // The content size is unified with the printing size before the dialog is shown, so
            // the dialog starts from those values.
            this.IDPData.UnifyContentSizeToPrintingSize();

            IdPhotos.MC.IdPhotoSetting idSet = new IdPhotos.MC.IdPhotoSetting();

            idSet.PSD = IDPData;
            // The size and preview are rebuilt only when the dialog returns OK and its
            // LockApplyButton is not set. Any other result leaves the display as it is.
            if ((idSet.ShowDialog() == DialogResult.OK) && (!idSet.LockApplyButton))
            {
                // Zostało ustawione na tak ?
                this.UpdateData();
            }
        }
        #endregion // Obsługa myszki

        #region "Zdarzenia Formy i Kontrolki"
        /// <summary>
        /// The leave handling runs only when the pointer is outside the widened area.
        /// base.OnMouseLeave is not called, so MouseLeave handlers attached to this control are not
        /// raised.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (this.CheckMouseLeaveEvent())
            {
                this.NotyfiOnMouseLeave();
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.MouseEnterEvent();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button in Design mode starts interaction. The first press activates
            // the content, and the same press then begins a move.
            if ((e.Button == MouseButtons.Left) && (this.actualMode != WorkingMode.Locked))
            {
                if (this.currentState == StateType.notActive)
                {
                    this.currentState = MainContent.StateType.Active;
                    this.Invalidate();
                }

                // Inside this branch the button is always Left, so only the Left case applies.
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        {
                            if (this.currentState == StateType.Active)
                            {
                                // The data is told a press began, and lastMouseLocation is stored
                                // so the first move applies the shift from this point.
                                this.IDPData.OnMouseDown();
                                this.lastMouseLocation = e.Location;
                                this.currentState = MainContent.StateType.duringMove;
                            }
                            break;
                        }
                }
            }
            else
            {
                // A right click inside the content in Design mode focuses the size picker.
                if ((e.Button == MouseButtons.Right) && (this.actualMode != WorkingMode.Locked))
                {
                    if (IsInContentArea(e.Location.X, e.Location.Y))
                    {
                        this.predefiniedContextSizeLookUpEdit_lngi.Select();
                    }
                }
            }

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // A resize returns to Active. A move also ends the data's mouse state
                        // first. Both then repaint.
                        if (this.currentState == StateType.duringResize)
                        {
                            this.currentState = MainContent.StateType.Active;
                            this.Invalidate();
                        }

                        if (this.currentState == StateType.duringMove)
                        {
                            this.IDPData.OnMouseUp();
                            this.currentState = MainContent.StateType.Active;

                            this.Invalidate();
                        }
                        break;
                    }
            }

            // A release outside the widened area is treated as a mouse leave, since no MouseLeave
            // arrives while the button was held.
            if (this.CheckMouseLeaveEvent())
            {
                this.NotyfiOnMouseLeave();
            }

            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (this.IDPData != null)
            {
                // Drags are handled only with the left button, non-negative coordinates and Design
                // mode. Position or size is recomputed, then the control repaints.
                if (((e.Button == MouseButtons.Left) && ((int)e.Location.X >= 0)) && ((int)e.Location.Y >= 0) && (this.actualMode != WorkingMode.Locked))
                {
                    //Zdarzenie przesunięcia obszaru
                    if (this.currentState == StateType.duringMove)
                    {
                        this.CalculatePosition(e.Location);

                        // zamiana scisłości na położene ramki, do zapisców danych zdjęcia
                        this.currentStartPoint.X += this.lastMouseLocation.X;
                        this.currentStartPoint.Y += this.lastMouseLocation.Y;
                        // The start point built from the mouse shift is handed to the photo data
                        // as its new position.
                        this.IDPData.MagnetChangePositionTo(this.currentStartPoint.X, this.currentStartPoint.Y);
                    }

                    // Zdarzenie przesunięcia rozmiaru obszaru
                    if (this.currentState == StateType.duringResize)
                    {
                        this.CalculateSize(e.Location);

                        // zamiana scisłości na położene ramki, do zapisców danych zdjęcia
                        this.currentStartPoint.X += this.lastMouseLocation.X;
                        this.currentStartPoint.Y += this.lastMouseLocation.Y;
                        // The new display size is passed on, and IDPData applies its own magnet
                        // snapping to each side.
                        this.IDPData.CalculateMagnetAndChangeWidthTo(this.displayImageArea.Width);
                        this.IDPData.CalculateMagnetAndChangeHeightTo(this.displayImageArea.Height);
                    }
                    this.Invalidate();
                }
                // The cursor is updated on every move while photo data exists, even with no button
                // pressed.
                Cursor.Current = GetCurrentCursor(e.X, e.Y);
            }
            base.OnMouseMove(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Entering focus while active and not dragging opens the settings dialog.
            if ((this.currentCursor != MainContent.CursorState.move) && (this.currentState == MainContent.StateType.Active))
                this.settingsSimpleButton_Click(this, e);

            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Losing focus ends any move or resize, releases the data's mouse state and hides the
            // remove button.
            this.currentState = StateType.notActive;

            this.IDPData.OnMouseUp();
            this.Invalidate();

            this.removeButton.Visible = false;

            base.OnLeave(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // The preview bitmap must be rebuilt for the new size before the repaint uses it.
            PreparePreviewBitmapsToCurrentSize();
            this.Invalidate();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is skipped completely while either lock flag is set, including the base
            // paint.
            if (!(lockRefresh || lockInvalidate))
            {
                base.OnPaint(e);
                // These quality settings apply to the control's graphics, where each view bitmap
                // is drawn into the display area.
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // zdjęcie w trakcie wkładania do contenera zdjęć
                if ((mainImage != null) && (mainImagePreview != null))
                {
                    this.DisplayPreview(e.Graphics);
                }

                // jeżeli zdjęcie nie jest polem przeciągane
                if (this.currentCursor != MainContent.CursorState.move)
                {
                    // oraz zdjęcie jest aktywne
                    if (this.currentState == MainContent.StateType.Active)
                        // rysowanie obszaru dla resize'a
                        DrawResizeButton(e.Graphics);
                }
            }
        }

        /// <summary>
        /// Makes the content visible and raises OnContentSelectionChange on every drag-over
        /// notification. base.OnDragOver is not called, so DragOver handlers on this control are
        /// not raised.
        /// </summary>
        protected override void OnDragOver(DragEventArgs drgevent)
        {
            this.Visible = true;
            if (this.OnContentSelectionChange != null)
                this.OnContentSelectionChange(new EventArgs());
        }

        protected override void OnDragLeave(EventArgs e)
        {
            if (this.OnContentSelectionChange != null)
                this.OnContentSelectionChange(new EventArgs());
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            // Marks the content selected without repainting. The change shows on the next paint.
            this.Visible = true;
            this.currentState = StateType.selected;
        }

        /// <summary>
        /// Every command key is forwarded to OnMCKeyDown and reported as handled. Child editors
        /// therefore never get their own command-key processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The base implementation is never called, so the parent form's command-key processing
            // does not see these keys either.
            if (this.OnMCKeyDown != null)
                this.OnMCKeyDown(keyData);

            return true;
        }
        #endregion // Zdarzenia Użytkownika i Systemu

        #region "Funkcje i procedury"

        public virtual void UpdateData()
        {
            // Size and display area must be reset from the image first, because the preview is
            // cropped to that size.
            this.SetCurrentSizeAndPosition();
            PreparePreviewBitmapsToCurrentSize();

            this.Invalidate();
        }

        /// <summary>
        /// A null argument throws when GetSizeString is read. UpdateData then overwrites the new
        /// data's width and height with the image's pixel size.
        /// </summary>
        public void AssignIdPhotoData(IdPhotoData idpData)
        {
            // The picker text is set before the data is replaced, from the incoming data's size
            // string.
            this.predefiniedContextSizeLookUpEdit_lngi.Text = idpData.GetSizeString();
            this.idPhotoData = idpData;
            this.UpdateData();
        }

		public bool IsSelected()
		{
			bool result = (this.currentState == StateType.selected);
			return result;
		}

		public void SelectIfContainsIdPhoto(string id)
        {
            // Without photo data nothing is checked. A null CachedIdPhoto throws when its ID is
            // read, and a non-matching ID leaves the current state as it is.
            if (this.IDPData != null)
            {
                bool isForMe = false;
                // Matches on the cached photo ID. Only a match selects the content and raises
                // OnSelectionOccured.
                isForMe = this.IDPData.CachedIdPhoto.ID == id;

                if (isForMe)
                {
                    this.currentState = StateType.selected;
                    this.Invalidate();

                    if (this.OnSelectionOccured != null)
                        this.OnSelectionOccured(this);
                }
            }
        }

        /// <summary>
        /// Runs from the leave, mouse-up and button-leave paths after the widened-area test, and
        /// callers outside the class may also use it.
        /// </summary>
        public void NotyfiOnMouseLeave()
        {
            // The remove button stays visible while it has focus or while a move or resize is in
            // progress.
            if ((!this.removeButton.Focused) && (this.currentState != MainContent.StateType.duringResize) && (this.currentState != MainContent.StateType.duringMove))
                this.removeButton.Visible = false;

            // Leaving while active, unfocused, not dragging and not highlighted opens the settings
            // dialog.
            if ((!this.Focused) && (this.currentCursor != MainContent.CursorState.move) && (this.currentState == MainContent.StateType.Active) && !this.showHightlight)
            {
                // The dialog is modal and opens before the state falls back below, so the content
                // is still Active while the dialog is shown.
                this.settingsSimpleButton_Click(this, EventArgs.Empty);
            }

            this.currentCursor = MainContent.CursorState.outside;

            // Only the Active state falls back to notActive. Moving, resizing and selected states
            // are kept.
            if (this.currentState == MainContent.StateType.Active)
                this.currentState = StateType.notActive;

            // Locked or selected contents are not repainted on leave, so their highlight stays as
            // drawn.
            if ((this.actualMode != WorkingMode.Locked) && (!this.IsSelected()))
                this.Invalidate();

            // The same event is raised on enter and on leave, with this content as the argument
            // both times.
            if (this.OnSendMouseLeaveToOtherContent != null)
                this.OnSendMouseLeaveToOtherContent(this);
        }
        #endregion

        #region Sorting
        /// <summary>
        /// When both contents carry a size definition, they sort by it. Otherwise the order comes
        /// from the difference of their hash codes.
        /// </summary>
        public int CompareTo(MainContent other)
        {
			// Flagi okreslajace rodzaj obiektu
			bool thisIsContentSizeDef = (this.idPhotoData.CachedContentSizeDef != null);
            // A null other throws here. Both data objects must exist, because CachedContentSizeDef
            // is read from each.
            bool otherIsContentSizeDef = (other.IDPData.CachedContentSizeDef != null);

            if (thisIsContentSizeDef && otherIsContentSizeDef)
            {
                return this.IDPData.CachedContentSizeDef.CompareTo(other.IDPData.CachedContentSizeDef);
            }
            else
            {
                int thisHash = this.GetHashCode();
                // Without size definitions on both sides, the result depends only on the two hash
                // codes. Its sign decides the order: a positive value puts this content after
                // other.
                int othHash = other.GetHashCode();

                int result = thisHash - othHash;
                return result;
            }
        }
        #endregion

        #region Watermarking
        private void watermarkSimpleButton_CheckedChanged(object sender, EventArgs e)
        {
            // Changes without photo data are ignored. Otherwise the flag is stored and the preview
            // rebuilt.
            if (this.idPhotoData != null)
            {
                this.idPhotoData.IsWaterMarked = this.watermarkSimpleButton.Checked;

                this.UpdateData();
            }
        }
        #endregion

        #region Guziłamacz - IDisposable
        /// <summary>
        /// Only the base disposal runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainContent));
            this.contentSizeDefBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.removeButton = new DevExpress.XtraEditors.SimpleButton();
            this.rotateButton = new DevExpress.XtraEditors.SimpleButton();
            this.cloneButton = new DevExpress.XtraEditors.SimpleButton();
            this.settingsSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.predefiniedContextSizeLookUpEdit_lngi = new DevExpress.XtraEditors.LookUpEdit();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.watermarkSimpleButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.contentSizeDefBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.predefiniedContextSizeLookUpEdit_lngi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // contentSizeDefBindingSource
            // 
            this.contentSizeDefBindingSource.DataSource = typeof(ContentSizeDef);
            this.contentSizeDefBindingSource.Filter = "";
            // 
            // removeButton
            // 
            this.removeButton.Appearance.Options.UseTextOptions = true;
            this.removeButton.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.removeButton.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.removeButton.AutoSize = true;
            this.removeButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.removeButton.Image = ((System.Drawing.Image)(resources.GetObject("removeButton.Image")));
            this.removeButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.removeButton.Location = new System.Drawing.Point(107, 4);
            this.removeButton.Margin = new System.Windows.Forms.Padding(4);
            this.removeButton.Name = "removeButton";
            this.removeButton.ShowToolTips = false;
            this.removeButton.Size = new System.Drawing.Size(29, 25);
            this.removeButton.TabIndex = 2;
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // rotateButton
            // 
            this.rotateButton.AppearanceHovered.Options.UseTextOptions = true;
            this.rotateButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rotateButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.rotateButton.AutoSize = true;
            this.rotateButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.rotateButton.Image = ((System.Drawing.Image)(resources.GetObject("rotateButton.Image")));
            this.rotateButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.rotateButton.Location = new System.Drawing.Point(139, 4);
            this.rotateButton.Margin = new System.Windows.Forms.Padding(4);
            this.rotateButton.Name = "rotateButton";
            this.rotateButton.ShowToolTips = false;
            this.rotateButton.Size = new System.Drawing.Size(29, 25);
            this.rotateButton.TabIndex = 5;
            this.rotateButton.Click += new System.EventHandler(this.rotateButton_Click);
            // 
            // cloneButton
            // 
            this.cloneButton.AppearanceHovered.Options.UseTextOptions = true;
            this.cloneButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cloneButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cloneButton.AutoSize = true;
            this.cloneButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cloneButton.Image = ((System.Drawing.Image)(resources.GetObject("cloneButton.Image")));
            this.cloneButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cloneButton.Location = new System.Drawing.Point(171, 4);
            this.cloneButton.Margin = new System.Windows.Forms.Padding(4);
            this.cloneButton.Name = "cloneButton";
            this.cloneButton.ShowToolTips = false;
            this.cloneButton.Size = new System.Drawing.Size(29, 25);
            this.cloneButton.TabIndex = 6;
            this.cloneButton.Click += new System.EventHandler(this.cloneButton_Click);
            // 
            // settingsSimpleButton
            // 
            this.settingsSimpleButton.AppearanceHovered.Options.UseTextOptions = true;
            this.settingsSimpleButton.AppearanceHovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.settingsSimpleButton.AppearanceHovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.settingsSimpleButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.settingsSimpleButton.Image = ((System.Drawing.Image)(resources.GetObject("settingsSimpleButton.Image")));
            this.settingsSimpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.settingsSimpleButton.Location = new System.Drawing.Point(203, 4);
            this.settingsSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.settingsSimpleButton.Name = "settingsSimpleButton";
            this.settingsSimpleButton.ShowToolTips = false;
            this.settingsSimpleButton.Size = new System.Drawing.Size(29, 25);
            this.settingsSimpleButton.TabIndex = 4;
            this.settingsSimpleButton.Click += new System.EventHandler(this.settingsSimpleButton_Click);
            // 
            // predefiniedContextSizeLookUpEdit_lngi
            // 
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.AutoSearchColumnIndex = 0;
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.predefiniedContextSizeLookUpEdit_lngi.Location = new System.Drawing.Point(4, 32);
            this.predefiniedContextSizeLookUpEdit_lngi.Margin = new System.Windows.Forms.Padding(4);
            this.predefiniedContextSizeLookUpEdit_lngi.Name = "predefiniedContextSizeLookUpEdit_lngi";
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.AutoHeight = false;
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.DropDownRows = 12;
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.NullText = "";
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.ShowFooter = false;
            this.predefiniedContextSizeLookUpEdit_lngi.Properties.ShowHeader = false;
            this.predefiniedContextSizeLookUpEdit_lngi.Size = new System.Drawing.Size(198, 25);
            this.predefiniedContextSizeLookUpEdit_lngi.TabIndex = 0;
            this.predefiniedContextSizeLookUpEdit_lngi.EditValueChanged += new System.EventHandler(this.predefiniedContextSizeLookUpEdit_EditValueChanged);
            this.predefiniedContextSizeLookUpEdit_lngi.Popup += new System.EventHandler(this.predefiniedContextSizeLookUpEdit_lngi_Popup);
            this.predefiniedContextSizeLookUpEdit_lngi.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.predefiniedContextSizeLookUpEdit_lngi_CloseUp);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "OpenFileDialog";
            // 
            // watermarkSimpleButton
            // 
            this.watermarkSimpleButton.Location = new System.Drawing.Point(4, 4);
            this.watermarkSimpleButton.Margin = new System.Windows.Forms.Padding(4);
            this.watermarkSimpleButton.Name = "watermarkSimpleButton";
            this.watermarkSimpleButton.Size = new System.Drawing.Size(95, 25);
            this.watermarkSimpleButton.TabIndex = 3;
            this.watermarkSimpleButton.Text = "xWatermarking";
            // 
            // MainContent
            // 
            this.Controls.Add(this.watermarkSimpleButton);
            this.Controls.Add(this.removeButton);
            this.Controls.Add(this.rotateButton);
            this.Controls.Add(this.cloneButton);
            this.Controls.Add(this.settingsSimpleButton);
            this.Controls.Add(this.predefiniedContextSizeLookUpEdit_lngi);
            this.Name = "MainContent";
            this.Size = new System.Drawing.Size(530, 279);
            ((System.ComponentModel.ISupportInitialize)(this.contentSizeDefBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.predefiniedContextSizeLookUpEdit_lngi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Declared with a type data source in InitializeComponent, then rebound to the local size
        /// list in the constructor.
        /// </summary>
        private System.Windows.Forms.BindingSource contentSizeDefBindingSource;
        private DevExpress.XtraEditors.SimpleButton removeButton;
        private DevExpress.XtraEditors.SimpleButton rotateButton;
        /// <summary>
        /// Internal, so other code in the same assembly can reach this button directly.
        /// </summary>
        internal DevExpress.XtraEditors.SimpleButton cloneButton;
        private DevExpress.XtraEditors.SimpleButton settingsSimpleButton;
        /// <summary>
        /// Its list comes from the unedited configured sizes. AssignIdPhotoData sets its text, and
        /// a right click inside the content selects it.
        /// </summary>
        internal DevExpress.XtraEditors.LookUpEdit predefiniedContextSizeLookUpEdit_lngi;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// Toggling it writes IsWaterMarked into the photo data and rebuilds the preview through
        /// UpdateData.
        /// </summary>
        private MelnoLia.ExDevExpressControls.ExCheckButton watermarkSimpleButton;
        #endregion // Designer code

        #region "Propertisy dostępu"
        [System.ComponentModel.Browsable(false)]
        public int ID
        {
            get
            {
                return id;
            }
            // The setter ignores the value, so ID keeps the value set in the constructor.
            set
            {
                // Cant set this one ..
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Color BackgroundColor
        {
            get
            {
                return this.backgroundColor;
            }

            set
            {
                this.backgroundColor = value;
            }
        }

        /// <summary>
        /// DefaultValue affects only designer serialization and reset. It does not set the field,
        /// which starts as Color.Empty.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(Color), "Blue")]
        [System.ComponentModel.Category("Appearance")]
        public Color FocusedFrameColor
        {
            get
            {
                return this.focusedFrameColor;
            }

            set
            {
                this.focusedFrameColor = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Color MarginLineColor
        {
            get
            {
                return this.marginLineColor;
            }

            set
            {
                this.marginLineColor = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Appearance")]
        public bool ShowSelectedHightlightInDesign
        {
            get
            {
                return this.showSelectedHightlightInDesign;
            }
            set
            {
                this.showSelectedHightlightInDesign = value;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowSelectedHightlightInDisplay
        {
            get
            {
                return this.showSelectedHightlightInDisplay;
            }
            set
            {
                this.showSelectedHightlightInDisplay = value;
            }
        }

        [System.ComponentModel.DefaultValue(typeof(Color), "Blue")]
        [System.ComponentModel.Category("Appearance")]
        public Color MaskSelectedColor
        {
            get
            {
                return this.maskSelectedColor;
            }
            set
            {
                this.maskSelectedColor = value;
            }
        }

        /// <summary>
        /// The attribute does not set the field, so the alpha is 0, fully transparent, until a
        /// value is assigned. It must stay within 0 to 255.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(int), "50")]
        [System.ComponentModel.Category("Appearance")]
        public int MaskSelectedTransparency
        {
            get
            {
                return this.maskSelectedTransparency;
            }
            set
            {
                this.maskSelectedTransparency = value;
            }
        }

        [System.ComponentModel.DefaultValue(typeof(Color), "Yellow")]
        [System.ComponentModel.Category("Appearance")]
        public Color MaskMouseOverColor
        {
            get
            {
                return this.maskMouseOverColor;
            }
            set
            {
                this.maskMouseOverColor = value;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [System.ComponentModel.DefaultValue(typeof(int), "50")]
        public int MaskMouseOverTransparency
        {
            get
            {
                return this.maskMouseOverTransparency;
            }
            set
            {
                this.maskMouseOverTransparency = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool ShowHightlight
        {
            get
            {
                return this.showHightlight;
            }
            set
            {
                this.showHightlight = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public IdPhotoData IDPData
        {
            get
            {
                return this.idPhotoData;
            }
            set
            {
                this.idPhotoData = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool LockComponent
        {
            get
            {
                return this.lockComponent;
            }
            set
            {
                this.lockComponent = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public List<ContentSizeDef> PredefiniedContentSizes
        {
            get { return this.predefiniedContentSizes; }
            set { this.predefiniedContentSizes = value; }
        }
        #endregion `propertisy dostępu`
    }
}
