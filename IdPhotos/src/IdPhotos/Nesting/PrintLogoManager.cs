/*
 * Supplies the logo bitmap to print: it returns the one stored in settings, or if none is stored,
 * decodes the embedded ID_PHOTOS.png resource and stores that image in settings.
 */
using MelnoLia.Settings;
using System.Drawing;
using System.Reflection;
using static IdPhotos.Nesting.Properties.Settings;

namespace IdPhotos.Nesting
{
    public static class PrintLogoManager
    {
        public static Bitmap DefaultLogoToPrint
        {
            get
            {
                Bitmap defaultLogoToPrint = Default.DefaultLogoToPrint;
                if (defaultLogoToPrint == null)
                {
                    // Writing the decoded image back to the setting means later reads find it
                    // there and skip reopening the resource stream.
                    defaultLogoToPrint = Default.DefaultLogoToPrint = (Bitmap)Image.FromStream(typeof(PrintLogoManager).GetTypeInfo().Assembly.GetManifestResourceStream("IdPhotos.Nesting.Resources.ID_PHOTOS.png"));
                }
                return defaultLogoToPrint;
            }
        }
    }
}
