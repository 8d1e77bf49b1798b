/*
 * Wraps one photo file path and loads its thumbnail lazily, keeping the loaded image, its
 * corruption state and its thumbnail size together. LoadThumbnail does the single load.
 * UpdatePreview leads into it after dropping the current image, and GenerateMissingThumbnail leads
 * into it only when no image is held. RequestDraw and FormatInfo draw whichever bitmap fits the
 * state: a shared error picture when the load failed, a shared placeholder before any load, or the
 * thumbnail. Every draw also widens MaxRequestedSize and stamps LastRequestTime. After Dispose no
 * further load happens, so the error picture or the placeholder is drawn from then on.
 */
using MelnoLia.WpfImaging;
using SmartImage = IdPhotos.Package.IDPhotoFile;
using IdPhotos.Package;
using MelnoLia.Imaging;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace IdPhotos.HelperClasses
{
    public class PhotoFile : IDisposable
    {
        /// <summary>
        /// Null until LoadThumbnail runs, and null again after Dispose or UpdatePreview; this class
        /// disposes it.
        /// </summary>
        private SmartImage image;

        private readonly string filePath;

        /// <summary>
        /// Copied from the loaded image at each load; RequestDraw tests it before anything else, so
        /// a failed file draws the error picture even though an image object is held.
        /// </summary>
        private bool isCorrupted;

        private Exception corruptionException;

        /// <summary>
        /// Thumbnail size in pixels, set only by a load that is not corrupted; a corrupted load
        /// leaves the earlier values, or 0 before any good load.
        /// </summary>
        private int width;

        private int height;

        private bool isChecked;

        private bool isSelected;

        private readonly WpfAutoRotateOptions autoRotateOptions;

        /// <summary>
        /// Largest width and largest height ever requested, each side kept on its own; it never
        /// shrinks.
        /// </summary>
        private System.Drawing.Size maxRequestedSize;

        /// <summary>
        /// Environment.TickCount at the last request, in milliseconds since system start; it wraps
        /// to negative values after about 24.9 days of uptime.
        /// </summary>
        private int lastRequestTime;

        private bool isDisposed;

        /// <summary>
        /// Shared by every instance, set once by the static constructor and never disposed here.
        /// </summary>
        private static readonly System.Drawing.Bitmap errorImage;

        private static readonly System.Drawing.Bitmap emptyImage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int index;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PhotoFile(string filePath)
        {
            this.filePath = filePath;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            // A second call finds the image already null and only sets the flag again; once the
            // flag is set, LoadThumbnail refuses to load.
            if (this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
            this.isDisposed = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.DisplayFileName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePreview()
        {
            // the file is read again (it may have changed)
            if (this.image != null)
            {
                this.image.Dispose();
                this.image = null;
            }
            // The image is released first because LoadThumbnail does nothing while one is held;
            // after Dispose this returns false and leaves no image.
            return this.LoadThumbnail();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GenerateMissingThumbnail()
        {
            // Short-circuits: when an image is held, LoadThumbnail is not called and the result is
            // false.
            return this.image == null && this.LoadThumbnail();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LoadThumbnail()
        {
            // The photo window's own file class reads the thumbnail (turned by EXIF as the window
            // turns its photos); a file it cannot read is marked corrupted.
            if (this.isDisposed || this.image != null)
            {
                return false;
            }
            // The result is stored even when corrupted, so later calls see an image and do not
            // retry the file.
            this.image = SmartImage.FromFile(this.filePath, SmartImage.LoadMode.ThumbnailOnly, new AutoRotateOptions { RotateAccordingToExif = true });
            this.isCorrupted = this.image.IsCorrupted;
            this.corruptionException = this.image.CorruptedException;
            if (!this.isCorrupted)
            {
                this.width = this.image.Thumbnail.Width;
                this.height = this.image.Thumbnail.Height;
            }
            // True means a load was attempted, not that it succeeded; IsCorrupted tells the
            // outcome.
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRequestSize(Rectangle dstMaxRect)
        {
            // the size only grows, one side at a time
            this.maxRequestedSize = new System.Drawing.Size(Math.Max(this.maxRequestedSize.Width, dstMaxRect.Width),
                                                            Math.Max(this.maxRequestedSize.Height, dstMaxRect.Height));
            // The stamp is taken on every request, whether or not the size grew; e.g. a stored
            // 100x50 and a request of 80x120 leave 100x120.
            this.lastRequestTime = Environment.TickCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle RequestDraw(Graphics dstGraphic, Rectangle dstMaxRect, ContentAlignment imageAlign, InterpolationMode interpolationMode, Pen framePen)
        {
            this.SetRequestSize(dstMaxRect);
            // Corruption is tested first, then a missing image; only a good loaded image supplies
            // its thumbnail.
            System.Drawing.Image img = this.isCorrupted ? errorImage : this.image == null ? emptyImage : this.image.Thumbnail;
            if (img == null)
            {
                // When the chosen picture is null, nothing is drawn and the whole target rectangle
                // comes back.
                return dstMaxRect;
            }
            return BitmapManipulator.ZoomDraw(img, dstGraphic, dstMaxRect, imageAlign, interpolationMode, framePen);
        }

        public string FilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.filePath;
            }
        }

        public string DisplayFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return System.IO.Path.GetFileName(this.filePath);
            }
        }

        public bool IsCorrupted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isCorrupted;
            }
        }

        public Exception CorruptionException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.corruptionException;
            }
        }

        public bool IsIDPFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // String.EndsWith with one argument compares case-sensitively, so a path ending in
                // .IDP gives false.
                return this.filePath.EndsWith(".idp");
            }
        }

        public int Width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.width;
            }
        }

        public int Height
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.height;
            }
        }

        public bool IsChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isChecked;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isChecked = value;
            }
        }

        public bool IsSelected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isSelected;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isSelected = value;
            }
        }

        public int Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.index;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.index = value;
            }
        }

        public System.Drawing.Size MaxRequestedSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.maxRequestedSize;
            }
        }

        public SmartImage Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.image;
            }
        }

        public int LastRequestTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.lastRequestTime;
            }
        }

        public bool IsDisposed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isDisposed;
            }
        }

        /// <summary>
        /// The file's path identifies it (the group strip matches its thumbnails by it).
        /// </summary>
        public string Id
        {
            get { return this.filePath; }
        }

        /// <summary>
        /// The thumbnail as the group strip shows it (made on first use) and the photo's state for
        /// the chosen format.
        /// </summary>
        public PhotoFileFormatInfo FormatInfo
        {
            get
            {
                // Built once and cached; a later UpdatePreview does not rebuild it, so the preview
                // keeps the thumbnail as it was on first use.
                if (this.formatInfo == null)
                {
                    this.LoadThumbnail();
                    Bitmap preview = new Bitmap(PhotoFileFormatInfo.PreviewSize.Width, PhotoFileFormatInfo.PreviewSize.Height);
                    using (Graphics g = Graphics.FromImage(preview))
                    {
                        // Drawing through RequestDraw also widens MaxRequestedSize to at least the
                        // preview size.
                        this.RequestDraw(g, new Rectangle(Point.Empty, preview.Size), ContentAlignment.MiddleCenter, InterpolationMode.HighQualityBicubic, null);
                    }
                    this.formatInfo = new PhotoFileFormatInfo { Preview = preview };
                }
                return this.formatInfo;
            }
        }

        private PhotoFileFormatInfo formatInfo;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static PhotoFile()
        {
            errorImage = IdPhotos.Properties.Resources.PhotoFile_Error;
            emptyImage = IdPhotos.Properties.Resources.PhotoFile_NotLoadedYet;
        }
    }
}
