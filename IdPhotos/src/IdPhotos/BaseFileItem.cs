/*
 * Holds one image file in a watched folder: its path, times, byte size, pixel size and optional
 * thumbnail and preview bitmaps. The path fixed at construction is the item's identity for
 * equality and the tie-break in ordering, while the other values are filled in afterwards by the
 * owner. Items sort newest-first by the time they entered the folder, and Dispose frees both
 * bitmaps.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace IdPhotos
{
	public partial class BaseFileItem : IComparable<BaseFileItem>, IEquatable<BaseFileItem>, IDisposable
	{
		private readonly string path;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string relativePath;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime createTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime addToFolderTime;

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
		private bool isTransfer;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool isCorrupted;

		public string Path
		{
			get
			{
				return path;
			}
		}

		public string FilePath => path;

		public string FileName => System.IO.Path.GetFileName(path);

		/// <summary>The file on disk.</summary>
		public FileSystemInfo BaseFileInfo => new FileInfo(path);

		/// <summary>When the file came into the folder (the time the lists show).</summary>
		public DateTime ChangeTime => AddToFolderTime;

		public string Name => FileName;

		public string RelativePath
		{
			get
			{
				return relativePath;
			}
			set
			{
				relativePath = value;
			}
		}

		public DateTime CreateTime
		{
			get
			{
				return createTime;
			}
			set
			{
				createTime = value;
			}
		}

		public DateTime AddToFolderTime
		{
			get
			{
				return addToFolderTime;
			}
			set
			{
				addToFolderTime = value;
			}
		}

		public long SizeInBytes
		{
			get
			{
				return size;
			}
			set
			{
				size = value;
			}
		}

		public Bitmap Thumbnail
		{
			get
			{
				return thumbnail;
			}
			set
			{
				thumbnail = value;
			}
		}

		public Bitmap PreviewImage
		{
			get
			{
				return previewImage;
			}
			set
			{
				previewImage = value;
			}
		}

		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}

		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				height = value;
			}
		}

		/// <summary>
		/// An item counts as header-only when its size is known but no bitmap has been loaded yet;
		/// a zero-byte file never does, and an item whose bitmaps were disposed becomes header-only
		/// again.
		/// </summary>
		internal bool IsHeaderOnly
		{
			get
			{
				if (PreviewImage == null && Thumbnail == null)
				{
					return size > 0L;
				}
				return false;
			}
		}

		internal bool IsFromFileWatcherNotifyEvent
		{
			get
			{
				return isTransfer;
			}
			set
			{
				isTransfer = value;
			}
		}

		internal bool IsCorrupted
		{
			get
			{
				return isCorrupted;
			}
			set
			{
				isCorrupted = value;
			}
		}

		/// <summary>
		/// Without an explicit time the item is stamped with the current local time, so it sorts
		/// ahead of items added earlier.
		/// </summary>
		internal BaseFileItem(string path)
			: this(path, DateTime.Now)
		{
		}
		internal BaseFileItem(string path, DateTime addToFolderTime)
		{
			this.path = path;
			AddToFolderTime = addToFolderTime;
		}
		/// <summary>
		/// Orders by the time the file came into the folder, newest first, and falls back to the
		/// path so two files added at the same instant still get a stable, distinct order.
		/// </summary>
		public int CompareTo(BaseFileItem other)
		{
			// Worked case: this item added at 10:00, other at 10:05; other's time compared to this
			// one's is positive, so this item sorts after the newer one. Equal times fall to a
			// culture-aware path comparison.
			if (other.AddToFolderTime.Equals(AddToFolderTime))
			{
				return Path.CompareTo(other.Path);
			}
			return other.AddToFolderTime.CompareTo(AddToFolderTime);
		}
		public bool Equals(BaseFileItem other)
		{
			// Equality is an ordinal, case-sensitive comparison of the path only, so two items for
			// the same file are equal whatever metadata each has loaded.
			return path.Equals(other.path);
		}
		public override string ToString()
		{
			return path;
		}
		public void Dispose()
		{
			if (Thumbnail != null)
			{
				Thumbnail.Dispose();
				// Nulling the field after disposing keeps a second Dispose call from touching a
				// freed bitmap.
				Thumbnail = null;
			}
			ClearPreviewImage();
		}
		public void ClearPreviewImage()
		{
			if (PreviewImage != null)
			{
				PreviewImage.Dispose();
				PreviewImage = null;
			}
		}
	}
}
