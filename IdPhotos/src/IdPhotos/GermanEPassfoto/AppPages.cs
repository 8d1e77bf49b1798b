using IdPhotos.CustomControls;
using IdPhotos.Package;

namespace IdPhotos.GermanEPassfoto
{
    /// <summary>The photo page the send window works on, chosen by the window that opens it.</summary>
    public static class AppPages
    {
        public static AppPage AppSelectedPage { get; set; }
    }

    public class AppPage
    {
        public IDPhotoFile Photo { get; set; }
        public CroppingAreaPro CropArea { get; set; } = new CroppingAreaPro();
    }
}
