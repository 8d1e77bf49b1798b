using MelnoLia.Settings;

namespace IdPhotos.Helpers
{
    /// <summary>
    /// Folders of the program's data for the current user.
    /// </summary>
    public class UserSettings
    {
        public static readonly UserSettings Current = new UserSettings();

        /// <summary>The program's application data folder.</summary>
        public string CommonApplicationDataFolder
        {
            get { return AppData.GetAppDataPath(); }
        }
    }
}
