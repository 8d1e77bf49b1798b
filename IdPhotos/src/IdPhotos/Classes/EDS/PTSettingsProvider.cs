using System.IO;
using MelnoLia.Settings;

namespace IdPhotos.Classes.EDS
{
	/// <summary>
	/// The per-user settings provider named by every setting of the program: the settings file
	/// sits in the user's application data folder.
	/// </summary>
	public class PTSettingsProvider : PTBaseSettingsProvider
	{
		protected override string SettingsFilePath
		{
			get { return Path.Combine(AppData.GetAppDataPath(), "user.config"); }
		}
	}
}
