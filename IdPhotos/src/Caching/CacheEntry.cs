/*
 * Holds one cached item's metadata and images under a string key, along with its access time,
 * size, dimensions and dirty/loaded flags. Instances sort most-recently-accessed first, with the
 * key breaking ties, and compare equal by key alone. Dispose frees both bitmaps, while
 * ReleaseImage frees only the larger preview so the thumbnail stays usable.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace Caching
{
    public class CacheEntry : IComparable<CacheEntry>, IEquatable<CacheEntry>, IDisposable
    {
        /// <summary>
        /// The entry's identity, fixed at construction and the sole input to Equals, ToString and
        /// the tie-break in CompareTo.
        /// </summary>
        private readonly string key;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string label;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime created;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime lastAccessed;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long size;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Bitmap thumbnail;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Bitmap previewImage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int width;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int height;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isDirty;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isLoaded;

        /// <summary>
        /// Stamps the entry as accessed at the current local time, so a new entry sorts ahead of
        /// older ones.
        /// </summary>
        internal CacheEntry(string key)
            : this(key, DateTime.Now)
        {
        }

        internal CacheEntry(string key, DateTime lastAccessed)
        {
            this.key = key;
            this.SetLastAccessed(lastAccessed);
        }

        public override string ToString()
        {
            string entryKey = this.key;
            return entryKey;
        }

        /// <summary>
        /// Orders by last access time descending, then by key ascending; other must not be null
        /// since it is dereferenced directly.
        /// </summary>
        public int CompareTo(CacheEntry other)
        {
            int num;
            if (other.GetLastAccessed().Equals(this.GetLastAccessed()))
            {
                // Equal timestamps fall back to the key, so distinct keys keep a stable order even
                // when accessed at the same instant.
                num = this.GetKey().CompareTo(other.GetKey());
            }
            else
            {
                // The arguments are reversed so newer sorts first: if this was accessed at 10:00
                // and other at 09:00, 09:00.CompareTo(10:00) is negative and this comes first.
                DateTime lastAccessedTime = other.GetLastAccessed();
                num = lastAccessedTime.CompareTo(this.GetLastAccessed());
            }
            return num;
        }

        /// <summary>
        /// Equality depends only on the key; dimensions, images and timestamps are ignored.
        /// </summary>
        public bool Equals(CacheEntry other)
        {
            return this.key.Equals(other.key);
        }

        /// <summary>
        /// Disposes and nulls each bitmap, so a second call finds nulls and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.Thumbnail != null)
            {
                this.Thumbnail.Dispose();
                this.Thumbnail = null;
            }
            if (this.GetPreviewImage() != null)
            {
                this.GetPreviewImage().Dispose();
                this.SetPreviewImage(null);
            }
        }

        /// <summary>
        /// Frees just the preview image and keeps the thumbnail, so IsThumbnailMissing stays false
        /// after this call if a thumbnail was set.
        /// </summary>
        public void ReleaseImage()
        {
            if (this.GetPreviewImage() != null)
            {
                this.GetPreviewImage().Dispose();
                this.SetPreviewImage(null);
            }
        }

        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        public string GetKey()
        {
            string entryKey = this.key;
            return entryKey;
        }

        public string GetLabel()
        {
            return this.label;
        }

        public void SetLabel(string value)
        {
            this.label = value;
        }

        public DateTime GetCreated()
        {
            return this.created;
        }

        public void SetCreated(DateTime value)
        {
            this.created = value;
        }

        public DateTime GetLastAccessed()
        {
            return this.lastAccessed;
        }

        public void SetLastAccessed(DateTime value)
        {
            this.lastAccessed = value;
        }

        public long GetSize()
        {
            return this.size;
        }

        public void SetSize(long value)
        {
            this.size = value;
        }

        public Bitmap Thumbnail
        {
            get
            {
                return this.thumbnail;
            }
            set
            {
                this.thumbnail = value;
            }
        }

        public Bitmap GetPreviewImage()
        {
            return this.previewImage;
        }

        public void SetPreviewImage(Bitmap value)
        {
            this.previewImage = value;
        }

        /// <summary>
        /// True when no thumbnail is held, including after Dispose has cleared it.
        /// </summary>
        internal bool IsThumbnailMissing()
        {
            return (this.Thumbnail == null);
        }

        internal bool GetIsDirty()
        {
            return this.isDirty;
        }

        internal void SetIsDirty(bool value)
        {
            this.isDirty = value;
        }

        internal bool GetIsLoaded()
        {
            return this.isLoaded;
        }

        internal void SetIsLoaded(bool value)
        {
            this.isLoaded = value;
        }
    }
}
