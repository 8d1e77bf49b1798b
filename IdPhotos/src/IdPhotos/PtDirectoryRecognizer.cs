namespace IdPhotos
{
	/// <summary>
	/// Tells the group a photo file belongs to from its name.
	/// </summary>
	public static class PtDirectoryRecognizer
	{
		/// <summary>
		/// The leading part of the file name before its first separator ('_', '-', ' ' or '.'), e.g.
		/// "IMG" for "IMG_0012"; empty when the name has no separator.
		/// </summary>
		public static string GetDefPart(string fileName)
		{
			int end = fileName.IndexOfAny(new[] { '_', '-', ' ', '.' });
			return end > 0 ? fileName.Substring(0, end) : string.Empty;
		}
	}
}
