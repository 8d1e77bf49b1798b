namespace IdPhotos
{
	/// <summary>Registry paths of the program, set at run time from the product name.</summary>
	internal static class SystemFolders
	{
		/// <summary>The program's key under HKEY_CURRENT_USER, e.g. "SOFTWARE\\MelnoLia\\IdPhotos".</summary>
		public static string SOFTWARE;
	}
}
