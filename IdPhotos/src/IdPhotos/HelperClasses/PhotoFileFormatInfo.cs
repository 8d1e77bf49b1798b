using System.Drawing;
using IdPhotos.Package;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// A photo of the group as the group strip shows it: its thumbnail and its crop check for the
    /// chosen format (null until the photo window has shown it). Written from ImagePreviewItem's
    /// calls.
    /// </summary>
    public class PhotoFileFormatInfo
    {
        public static readonly Size PreviewSize = new Size(60, 75);

        public Image Preview;

        public PhotoBox.CropErrors? State;
    }

    public static class PhotoFileFormatStateExtensions
    {
        public static bool IsCorrect(this PhotoBox.CropErrors? state)
        {
            return state == PhotoBox.CropErrors.None;
        }
    }
}
