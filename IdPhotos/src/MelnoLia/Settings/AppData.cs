using System;
using System.IO;

namespace MelnoLia.Settings
{
	/// <summary>
	/// Folders where the program keeps its per-user data: application data (settings,
	/// templates, pictures), local user data and the printer settings.
	/// </summary>
	public static class AppData
	{
		private const string CompanyName = "MelnoLia";
		private const string ProductName = "IdPhotos";

		/// <summary>When set, the data folders sit under a company folder.</summary>
		public static bool IncludeCompanyName = true;

		public static string GetAppDataPath()
		{
			return getPath(Environment.SpecialFolder.ApplicationData, null);
		}

		public static string GetAppDataPath(string subFolder)
		{
			return getPath(Environment.SpecialFolder.ApplicationData, subFolder);
		}

		public static string GetLocalUserDataPath()
		{
			return getPath(Environment.SpecialFolder.LocalApplicationData, null);
		}

		public static string GetPrintersSettingPath()
		{
			return GetAppDataPath("Printers");
		}

		public static string GetPrintersSettingFilePath()
		{
			return Path.Combine(GetPrintersSettingPath(), "PrintersSettings.xml");
		}

		private static string getPath(Environment.SpecialFolder root, string subFolder)
		{
			string path = Environment.GetFolderPath(root);
			if (IncludeCompanyName)
				path = Path.Combine(path, CompanyName);
			path = Path.Combine(path, ProductName);
			if (!string.IsNullOrEmpty(subFolder))
				path = Path.Combine(path, subFolder);
			Directory.CreateDirectory(path);
			return path;
		}
	}
}
