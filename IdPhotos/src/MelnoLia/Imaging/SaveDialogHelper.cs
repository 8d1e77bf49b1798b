using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;

namespace MelnoLia.Imaging
{
	/// <summary>
	/// Helper class of SaveDialog
	/// </summary>
	public class SaveDialogHelper
	{
		private ImageFileFormat[] formats;

		/// <summary>
		/// Creates an instance of SaveDialogHelper class.
		/// </summary>
		/// <param name="formats">An array of ImageFileFormat</param>
		public SaveDialogHelper(params ImageFileFormat[] formats)
		{
			this.formats = formats;
		}

		/// <summary>
		/// Getting filter string for SaveDialog from known file formats
		/// </summary>
		/// <returns>Filter string</returns>
		public string GetFilter()
		{
			StringBuilder filter = new StringBuilder();
			// Builds the "Name (ext)|ext;other;..." pairs the save dialog expects, one pair per
			// format in constructor order, so filter index N matches formats[N-1].
			foreach (ImageFileFormat format in formats)
			{
				filter.Append(format.Name)
					.Append(" (")
						.Append(format.FileExtension)
					.Append(")|")
						.Append(format.FileExtension);
				foreach (string item in format.OtherExtensions)
				{
					filter.Append(";")
						.Append(item);
				}
				filter.Append("|");
			}
			// Remove the last |
			filter.Remove(filter.Length - 1, 1);
			return filter.ToString();
		}

		/// <summary>
		/// Gets the filter index by image format
		/// </summary>
		/// <param name="imageFormat">A value of System.Drawing.Imaging.ImageFormat structure</param>
		/// <returns>filter index number (one-based), 0 if not found</returns>
		public int GetFilterIndex(System.Drawing.Imaging.ImageFormat imageFormat)
		{
			// Returns a one-based index to match the save dialog's FilterIndex; 0 means no match.
			for (int i = 0; i < formats.Length; i++)
				if (formats[i].Format == imageFormat)
					return i + 1;
			return 0;
		}

		/// <summary>
		/// Gets the filter index by image format
		/// </summary>
		/// <param name="fileFormat">A value of ImageFileFormat class</param>
		/// <returns>filter index number (one-based), 0 if not found</returns>
		public int GetFilterIndex(ImageFileFormat fileFormat)
		{
			for (int i = 0; i < formats.Length; i++)
				if (formats[i] == fileFormat)
					return i + 1;
			return 0;
		}

		/// <summary>
		/// Makes correction of file extension based on SaveDialog's filter index
		/// </summary>
		/// <param name="fileName">File name</param>
		/// <param name="selectedFilterIndex">Filter index</param>
		/// <returns></returns>
		public string MakeCorrectionOfFileExt(string fileName, int selectedFilterIndex)
		{
			// GetFileFormat returns null for an out-of-range index, so the next line throws for
			// index 0 or above the number of formats.
			ImageFileFormat selectedFormat = GetFileFormat(selectedFilterIndex);

			string[] exts = new string[selectedFormat.OtherExtensions.Length + 1];
			exts[0] = selectedFormat.FileExtension;
			Array.Copy(selectedFormat.OtherExtensions, 0, exts, 1, selectedFormat.OtherExtensions.Length);

			// A name with no dot gets the primary extension appended, e.g. "photo" becomes
			// "photo.jpg" for "*.jpg".
			Regex pattern = new Regex(@"(\..+)$");
			if (!pattern.Match(fileName).Success)
			{
				fileName = fileName.TrimEnd('.') + "." + exts[0].TrimStart('*').TrimStart('.');
			}

			pattern = new Regex(@"(\..+)$");
			if (pattern.Match(fileName).Success)
			{
				foreach (string ext in exts)
				{
					// Turns a pattern like "*.jpg" into the regex ".*\.jpg$"; a name ending in any
					// of the format's extensions is returned unchanged.
					pattern = new Regex(@"(" + ext.Replace(".", "\\.").Replace("*", ".*") + ")$", RegexOptions.IgnoreCase);
					if (pattern.Match(fileName).Success)
					{
						return fileName;
					}
				}
			}
			// A name whose extension belongs to none of this format's patterns keeps it and gets
			// the primary one added, e.g. "photo.png" becomes "photo.png.jpg".
			return fileName + "." + exts[0].TrimStart('*').TrimStart('.');
		}

		/// <summary>
		/// Gets the file format from the specific SaveDialog's filter index
		/// </summary>
		/// <param name="selectedFilterIndex">One-based filter index</param>
		/// <returns>A value of ImageFileFormat class or null if index not found</returns>
		public ImageFileFormat GetFileFormat(int selectedFilterIndex)
		{
			if (selectedFilterIndex > 0 && selectedFilterIndex <= formats.Length)
				return formats[selectedFilterIndex - 1];
			return null;
		}

		/// <summary>
		/// Gets a registered ImageFileFormat array
		/// </summary>
		public ImageFileFormat[] Formats
		{
			get { return formats; }
		}

		/// <summary>
		/// Normalizing file name, remove all restricted characters.
		/// </summary>
		/// <param name="fileName">File name</param>
		/// <returns>Normalized file name</returns>
		public static string NormalizeFileName(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				return fileName;

			return fileName
				.Replace(Path.DirectorySeparatorChar.ToString(), "")
				.Replace(Path.VolumeSeparatorChar.ToString(), "")
				.Replace(Path.PathSeparator.ToString(), "")
				.Replace(@"\", "")
				.Replace(@"/", "")
				.Replace(@"?", "")
				.Replace(@"*", "")
				.Replace(@"""", "")
				.Replace(@"<", "")
				.Replace(@">", "")
				.Replace(@"|", "")
				.Replace(@":", "");
		}
	}
}
