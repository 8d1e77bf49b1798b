/*
 * Gives the photographer settings as an EXIF artist string and reports whether they are empty; as
 * written, it returns null and true.
 */
namespace IdPhotos
{
    using IdPhotos.Properties;
    using MelnoLia.Utilities;
    using System.Resources;

    static class SettingsPhotographer
    {
        internal static string GetAsEXIFArtist()
        {
            return null;
        }

        internal static bool AreEmpty()
        {
            return true;
        }
    }
}
