/*
 * Holds a fixed snapshot of one drive, taken at construction: root path, label, icon, readiness,
 * device flags and a stored image file count. Only IsArchive and IsNew can change later. It lists
 * the drive's files, tests whether a path lies under its root and orders drives by root path, and
 * Dispose releases the icon bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace IdPhotos
{
	public class RemovableDriveInfo : IDisposable, IComparable<RemovableDriveInfo>
	{
		private Bitmap icon;

		private readonly string displayName;

		private readonly string volumeLabel;

		private readonly bool isReady;

		private readonly string rootPath;

		private readonly bool isFlashCard;

		private readonly int imageFilesCount;

		private readonly bool isInitialize;

		private readonly bool isPortable;

		private readonly string deviceId;

		public Bitmap Icon => icon;

		public string DisplayName => displayName;

		public bool IsFlashCard => isFlashCard;

		public bool IsPortable => isPortable;

		public string DeviceId => deviceId;

		public string RootPath => rootPath;

		public int ImageFilesCount => imageFilesCount;

		public bool IsReady => isReady;

		public bool IsInitialize => isInitialize;

		public string VolumeLabel => volumeLabel;

		public bool IsArchive { get; set; }

		public bool IsNew { get; set; }

		public RemovableDriveInfo(string rootPath, string volumeLabel, Bitmap icon, string displayName, bool isArchive, bool isReady, bool isInitialize, bool isFlashCard, bool isPortable, string deviceId, int imageFilesCount)
		{
			this.rootPath = rootPath;
			this.volumeLabel = volumeLabel;
			this.icon = icon;
			this.displayName = displayName;
			this.IsArchive = isArchive;
			this.isReady = isReady;
			this.isInitialize = isInitialize;
			this.isFlashCard = isFlashCard;
			this.isPortable = isPortable;
			this.deviceId = deviceId;
			this.imageFilesCount = imageFilesCount;
		}

		public string[] GetImagesFiles()
		{
			// A drive that is not initialized or not ready yields an empty array, and its file
			// system is not touched.
			if (!IsInitialize || !IsReady)
			{
				return Array.Empty<string>();
			}
			// Passes a predicate matching three folder names to the subdirectory walk, then joins
			// the files found directly in each returned directory into one array.
			return FileHelper.EnumerateAllSubdirectorys(rootPath, (string f) => f == "IKIDSFOTO_XNTEMP" || f == "Recycle.Bin" || f == "SDMAGIC", new List<string>()).SelectMany((string d) => FileHelper.EnumerateFiles(d, "*.*", SearchOption.TopDirectoryOnly)).ToArray();
		}

		public bool IsPartOfRootPath(string pathToCheck)
		{
			if (!string.IsNullOrEmpty(pathToCheck))
			{
				// A case-insensitive prefix test: with root E:\ the path e:\DCIM matches, and a
				// null or empty path gives false.
				return pathToCheck.StartsWith(RootPath, StringComparison.OrdinalIgnoreCase);
			}
			return false;
		}

		public int CompareTo(RemovableDriveInfo other)
		{
			return RootPath.CompareTo(other.RootPath);
		}

		public override string ToString()
		{
			return rootPath + " (" + volumeLabel + ")";
		}

		public void Dispose()
		{
			if (icon != null)
			{
				icon.Dispose();
			}
		}
	}
}
