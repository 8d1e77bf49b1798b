/*
 * Provides an internal string extension, PartiallyAnonymised, which returns null for any input
 * value.
 */
using IdPhotos.CalteLixService.Interfaces;

namespace IdPhotos.CalteLixService.Exceptions
{
    internal static class EPhotoExceptionExtensions
    {
        internal static string PartiallyAnonymised(this string value)
        {
            return null;
        }
    }
}
