using System.IO;

namespace IdPhotos.Common
{
    /// <summary>
    /// What the program keeps of its dealers: each dealer's logo, stored as
    /// DealerLogos/&lt;dealer code&gt;.png in the application data folder.
    /// </summary>
    public static class Interface
    {
        public static bool GetLogo(string dealerCode, out string logoFile)
        {
            logoFile = Path.Combine(MelnoLia.Settings.AppData.GetAppDataPath("DealerLogos"), dealerCode + ".png");
            return !string.IsNullOrEmpty(dealerCode) && File.Exists(logoFile);
        }
    }
}
