namespace IdPhotos
{
    /// <summary>The photo studio's account: its name from the settings.</summary>
    public class AppAccount
    {
        public string UIName { get; private set; }

        public static AppAccount DateRead()
        {
            return new AppAccount { UIName = Properties.Settings.Default.PhotographerName ?? string.Empty };
        }
    }
}
