/*
 * Keeps a lazily loaded preview image for one file path and draws it into a GDI+ rectangle. The
 * instance joins PreviewRegistry when constructed and leaves it in Dispose. Loading goes in stages
 * driven by callers: TryLoadDefault sets the first image (a full open for ordinary files, an empty
 * placeholder for .idp files), TryLoadFromCapture replaces a placeholder with a small image, and
 * TryLoadScaled reloads a larger one once DrawPreview or GrowSizeTo has raised the requested size.
 * The loaders and Dispose share the instance lock, and a failed load sets hasError for good, which
 * stops all later loads and makes drawing show the error bitmap.
 */
using System;
using System.IO;
using ImageLoading;
using ImageTools;
using ImageTools2;

namespace PhotoPreviews
{
    /// <summary>
    /// Represents a photo file preview... Thumbnail.
    /// </summary>
    public class PhotoPreview : IDisposable
    {
        /// <summary>
        /// Null until TryLoadDefault succeeds and again after Dispose; its kind (None, Preview,
        /// Thumbnail, Full) decides which loader acts next.
        /// </summary>
        private LoadedImage image;

        private readonly string _path;

        /// <summary>
        /// Construct.
        /// </summary>
        public PhotoPreview(string path)
        {
            this._path = path;

            // The options are created before registering, so the instance is fully set up when it
            // joins the registry.
            this.loadOptions = PreviewSettings.CreateLoadOptions();
            PreviewRegistry.Register(this);
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // Dispose takes the same lock as the loaders, so a load in progress finishes first; no
            // load starts afterwards, because each loader checks IsDisposed under this lock.
            lock (this)
            {
                this.disposed = true;
                if (this.image != null)
                {
                    this.image = null;
                }
                PreviewRegistry.Unregister(this);
            }
        }

        /// <summary>
        /// Return filename.
        /// </summary>
        public override string ToString()
        {
            string result = this._path;
            return result;
        }

        /// <summary>
        /// Reloads the image in a higher size when the requested size grew.
        /// </summary>
        public bool TryLoadScaled()
        {
            // Returns true whenever it attempted a reload, whether that succeeded or recorded an
            // error, and false when there was nothing to do.
            lock (this)
            {
                bool result = false;
                // Only Thumbnail or Preview images are upgraded, and only when the requested
                // height exceeds the loaded one; e.g. a 120-pixel-high preview drawn into a
                // 400-pixel-high rectangle is reloaded at height 400, while a Full image is never
                // reloaded.
                if (!this.HasError() && !this.IsDisposed() && this.image != null && (this.image.GetKind() == ImageSourceKind.Thumbnail || this.image.GetKind() == ImageSourceKind.Preview) && this.GetImageSize().Height > this.Image.GetHeight())
                {
                    try
                    {
                        if (!this.IsIdpFile())
                        {
                            // Ordinary files pass only the requested height, with a width of 0;
                            // .idp files below use both dimensions.
                            this.image = LoadedImage.OpenScaled(this.GetPath(), 0, this.GetImageSize().Height, this.loadOptions);
                        }
                        else
                        {
                            // For .idp files the full content is opened and its frame resized to
                            // the requested size, giving a Full image that this method will not
                            // upgrade again.
                            using (ImageDragData data = ImageDragData.Open(this.GetPath(), ImageDragData.ContentPart.Full))
                            using (ImageFrame frame = data.GetFrame().Resize(this.GetImageSize().Width, this.GetImageSize().Height, ResizeQuality.High))
                            {
                                this.image = new LoadedImage(BitmapConverter.ToBitmapSource(frame.Image), ImageSourceKind.Full);
                            }
                        }

                        // Width and Height follow the image just loaded, not the requested size.
                        this.width = this.image.GetWidth();
                        this.height = this.image.GetHeight();
                        result = true;
                    }
                    catch (Exception exc)
                    {
                        // The error stays set: HasError remains true, so no loader runs again and
                        // drawing shows the error bitmap.
                        this.hasError = true;
                        this.lastError = exc;
                        result = true;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads a scaled image in place of the placeholder.
        /// </summary>
        public bool TryLoadFromCapture()
        {
            lock (this)
            {
                bool result = false;
                // Acts only on a placeholder of kind None, which TryLoadDefault creates for .idp
                // files.
                if (!this.HasError() && !this.IsDisposed() && this.image != null && this.image.GetKind() == ImageSourceKind.None)
                {
                    try
                    {
                        if (!this.IsIdpFile())
                        {
                            // With no size requested yet, 300 by 300 is used and stored as the
                            // requested size, so later growth starts from it.
                            if (this.GetImageSize() == System.Drawing.Size.Empty)
                            {
                                this.imageSize = new System.Drawing.Size(300, 300);
                            }
                            this.image = LoadedImage.OpenScaled(this.GetPath(), this.GetImageSize().Width, this.GetImageSize().Height, this.loadOptions);
                        }
                        else
                        {
                            // Only the thumbnail part of the .idp file is read, and the result is
                            // marked Preview so TryLoadScaled may upgrade it later.
                            using (ImageDragData data = ImageDragData.Open(this.GetPath(), ImageDragData.ContentPart.Thumbnail))
                            {
                                this.image = new LoadedImage(BitmapConverter.ToBitmapSource(data.GetThumbnail().Image), ImageSourceKind.Preview);
                            }
                        }

                        this.width = this.image.GetWidth();
                        this.height = this.image.GetHeight();
                        result = true;
                    }
                    catch (Exception exc)
                    {
                        this.hasError = true;
                        this.lastError = exc;
                        result = true;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Loads the first image when none is loaded yet.
        /// </summary>
        public bool TryLoadDefault()
        {
            lock (this)
            {
                bool result = false;
                // This acts once per instance: after it sets an image or an error, the image is no
                // longer null or HasError is true.
                if (!this.HasError() && this.image == null && !this.IsDisposed())
                {
                    try
                    {
                        if (!this.IsIdpFile())
                        {
                            this.image = LoadedImage.Open(this.GetPath(), this.loadOptions);
                        }
                        else
                        {
                            // The .idp placeholder has kind None, which is what TryLoadFromCapture
                            // waits for to do the actual read.
                            this.image = new LoadedImage(null, ImageSourceKind.None);
                        }

                        this.width = this.image.GetWidth();
                        this.height = this.image.GetHeight();
                        result = true;
                    }
                    catch (Exception exc)
                    {
                        this.hasError = true;
                        this.lastError = exc;
                        result = true;
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Grows the requested image size to the rectangle
        /// and remembers when it was last touched.
        /// </summary>
        public void GrowSizeTo(System.Drawing.Rectangle rectangle)
        {
            // Each dimension grows on its own and never shrinks; e.g. a 300x300 request and a
            // 200x400 rectangle give 300x400.
            if (rectangle.Width > this.GetImageSize().Width)
            {
                this.imageSize.Width = rectangle.Width;
            }
            if (rectangle.Height > this.GetImageSize().Height)
            {
                this.imageSize.Height = rectangle.Height;
            }
            // Environment.TickCount counts milliseconds since system start and wraps around; the
            // value is exposed through GetLastTouchTick.
            this.lastTouchTick = System.Environment.TickCount;
        }

        /// <summary>
        /// Draws the preview into the rectangle and returns the painted area.
        /// </summary>
        public System.Drawing.Rectangle DrawPreview(System.Drawing.Graphics g, System.Drawing.Rectangle rectangle, System.Drawing.ContentAlignment contentAlignment, System.Drawing.Drawing2D.InterpolationMode interpolationMode, System.Drawing.Pen pen)
        {
            // Growing the requested size first lets the next TryLoadScaled see this rectangle's
            // height.
            this.GrowSizeTo(rectangle);

            // The error and empty cases return the whole rectangle and draw the border themselves,
            // passing a null pen to DrawAligned.
            if (this.hasError)
            {
                ImageUtility.DrawAligned(ErrorBitmap, g, rectangle, contentAlignment, null);
                g.DrawRectangle(pen, rectangle);
                return rectangle;
            }
            else if (this.Image == null || this.Image.GetKind() == ImageSourceKind.None)
            {
                // A null image and a placeholder that has not been replaced both show the empty
                // bitmap.
                ImageUtility.DrawAligned(EmptyBitmap, g, rectangle, contentAlignment, null);
                g.DrawRectangle(pen, rectangle);
                return rectangle;
            }
            else
            {
                // resample image to the target size
                System.Windows.Media.Imaging.BitmapSource imageSource = ImageHelpers.Resample(this.Image.GetImage(), rectangle.Width, rectangle.Height);
                // The resampled image is converted to a GDI+ bitmap and passed through the current
                // color profile; both temporary bitmaps are disposed after drawing, and the area
                // that DrawAligned reports is returned.
                using (System.Drawing.Bitmap parent = BitmapConverter.ToBitmap(imageSource))
                using (System.Drawing.Bitmap result = ColorProfiles.Current.TransformBitmap(parent))
                {
                    return ImageUtility.DrawAligned(result, g, rectangle, contentAlignment, pen);
                }
            }
        }

        #region Properties

        /// <summary>
        /// Gets the file path.
        /// </summary>
        public string GetPath()
        {
            string result = this._path;
            return result;
        }

        /// <summary>
        /// Gets the file name without extension.
        /// </summary>
        public string GetFileStem()
        {
            string result = Path.GetFileNameWithoutExtension(this.GetPath());
            return result;
        }

        /// <summary>
        /// Gets value indicating whether loading failed.
        /// </summary>
        public bool HasError()
        {
            return this.hasError;
        }

        /// <summary>
        /// Gets the exception of the failed loading.
        /// </summary>
        public Exception GetLastError()
        {
            Exception result = this.lastError;
            return result;
        }

        /// <summary>
        /// Gets value indicating whether the file is an idp file.
        /// </summary>
        public bool IsIdpFile()
        {
            // EndsWith(string) is case-sensitive, so "photo.IDP" is loaded as an ordinary image.
            return this._path.EndsWith(".idp");
        }

        /// <summary>
        /// Gets width of a thumbnail image.
        /// </summary>
        public int Width
        {
            get
            {
                // Zero until a load succeeds; after a failure the last successful value remains,
                // and the same holds for Height.
                int result = (this.width);
                return result;
            }
        }

        /// <summary>
        /// Gets height of a thumbnail image.
        /// </summary>
        public int Height
        {
            get
            {
                int result = (this.height);
                return result;
            }
        }

        /// <summary>
        /// Gets or sets value indicating.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                this.isChecked = value;
            }
        }

        /// <summary>
        /// Gets or sets value indicating whether the preview is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
            }
        }

        /// <summary>
        /// Gets the tag.
        /// </summary>
        public int GetTag()
        {
            return this.tag;
        }

        /// <summary>
        /// Sets the tag.
        /// </summary>
        public void SetTag(int value)
        {
            this.tag = value;
        }

        /// <summary>
        /// Gets image size.
        /// </summary>
        public System.Drawing.Size GetImageSize()
        {
            // Size is a struct, so callers get a copy; it stays empty (0 by 0) until GrowSizeTo or
            // TryLoadFromCapture sets it.
            System.Drawing.Size result = this.imageSize;
            return result;
        }

        /// <summary>
        /// Gets thumbnail image.
        /// </summary>
        public LoadedImage Image
        {
            get
            {
                LoadedImage result = (this.image);
                return result;
            }
        }

        /// <summary>
        /// Returns the tick count of the last size request.
        /// </summary>
        public int GetLastTouchTick()
        {
            int result = (this.lastTouchTick);
            return result;
        }

        /// <summary>
        /// Gets value indicating whether the preview was disposed.
        /// </summary>
        public bool IsDisposed()
        {
            return this.disposed;
        }

        /// <summary>
        /// Set by any loader on failure and never cleared.
        /// </summary>
        private bool hasError;

        private Exception lastError;

        private int width;

        private int height;

        private bool isChecked;

        private bool isSelected;

        private readonly LoadOptions loadOptions;

        private System.Drawing.Size imageSize;

        private int lastTouchTick;

        private bool disposed;

        private int tag;

        /// <summary>
        /// Shared by all instances and never disposed here, unlike the temporary bitmaps made for
        /// each draw.
        /// </summary>
        private static readonly System.Drawing.Bitmap ErrorBitmap = IdPhotos.Properties.Resources.PreviewError;
        private static readonly System.Drawing.Bitmap EmptyBitmap = IdPhotos.Properties.Resources.PreviewEmpty;

        #endregion
    }
}
