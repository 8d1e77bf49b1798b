using MelnoLia.WpfImaging;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// One entry in the photo list: a file path plus its preview image, load state and list flags.
    /// It implements IDisposable because it holds a SmartImage and a disposed flag.
    /// </summary>
    public class PhotoFile : IDisposable
    {
        /// <summary>
        /// Preview image for the file. The errorImage and emptyImage fields exist for a file that
        /// is corrupted or not loaded yet.
        /// </summary>
        private SmartImage image;

        private readonly string filePath;

        private bool isCorrupted;

        /// <summary>
        /// Holds the exception behind a corrupted state so the list can report why the file failed,
        /// not just that it did.
        /// </summary>
        private Exception corruptionException;

        private int width;

        private int height;

        private bool isChecked;

        private bool isSelected;

        private readonly WpfAutoRotateOptions autoRotateOptions;

        /// <summary>
        /// Largest destination size asked for through SetRequestSize or RequestDraw; kept so the
        /// preview can be sized for the biggest view that has been requested.
        /// </summary>
        private System.Drawing.Size maxRequestedSize;

        /// <summary>
        /// Stored as an int time stamp of the last draw request, which lets callers rank entries by
        /// how recently they were shown.
        /// </summary>
        private int lastRequestTime;

        private bool isDisposed;

        private static readonly System.Drawing.Bitmap errorImage;

        private static readonly System.Drawing.Bitmap emptyImage;

        /// <summary>
        /// Position of this entry in its list, set from outside through the Index property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int index;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PhotoFile(string filePath)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return default(string);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdatePreview()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GenerateMissingThumbnail()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool LoadThumbnail()
        {
            return true;
        }

        /// <summary>
        /// Records a destination rectangle without drawing, so a size can be registered for a
        /// preview before it is painted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetRequestSize(Rectangle dstMaxRect)
        {
        }

        /// <summary>
        /// Draws into dstMaxRect using the given alignment, interpolation and optional frame pen,
        /// and returns a Rectangle so the caller learns where the image ended up.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Rectangle RequestDraw(Graphics dstGraphic, Rectangle dstMaxRect, ContentAlignment imageAlign, InterpolationMode interpolationMode, Pen framePen)
        {
            return default(Rectangle);
        }

        public string FilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
        }

        public string DisplayFileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(string);
            }
        }

        public bool IsCorrupted
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public Exception CorruptionException
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Exception);
            }
        }

        public bool IsIDPFile
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public int Width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
        }

        public int Height
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
        }

        public bool IsChecked
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool IsSelected
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public int Index
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Drawing.Size MaxRequestedSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.Drawing.Size);
            }
        }

        public SmartImage Image
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(SmartImage);
            }
        }

        public int LastRequestTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(int);
            }
        }

        public bool IsDisposed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static PhotoFile()
        {
            // Both placeholder bitmaps are static, so every PhotoFile shares the same two
            // instances; an instance must never dispose them along with its own image.
            errorImage = IdPhotos.Properties.Resources.PhotoFile_Error;
            emptyImage = IdPhotos.Properties.Resources.PhotoFile_NotLoadedYet;
        }
    }
}
