using Microsoft.Win32;

namespace IdPhotos.OfflineApp
{
	/// <summary>Sections of the program's registry settings.</summary>
	public enum KnownSettings
	{
		AppSettings
	}

	/// <summary>Names of the settings kept in the AppSettings section.</summary>
	public static class OfflineSettings
	{
		public const string SETTING_AUTOUPDATE = "AutoUpdate";
		public const string SETTING_AUTOSUBSCHECK = "AutoSubsCheck";
		public const string SETTING_UPDATE_ACTIVE = "UpdateActive";
	}

	/// <summary>
	/// Settings kept in the registry, under HKEY_CURRENT_USER\SOFTWARE\MelnoLia\&lt;program&gt;\&lt;section&gt;,
	/// so that the installer and updater can set them too (e.g. "IdPhotos.exe -Ac true false").
	/// A null program name means this program.
	/// </summary>
	public static class Settings
	{
		private static string keyPath(string programName, KnownSettings section)
		{
			return "SOFTWARE\\MelnoLia\\" + (programName ?? "IdPhotos") + "\\" + section;
		}

		public static string GetSetting(string programName, KnownSettings section, string name)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath(programName, section)))
				return key == null ? null : key.GetValue(name) as string;
		}

		public static void SetSetting(string programName, string name, string value)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyPath(programName, KnownSettings.AppSettings)))
				key.SetValue(name, value);
		}
	}
}
