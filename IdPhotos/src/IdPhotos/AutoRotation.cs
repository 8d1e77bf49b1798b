/*
 * Exposes shared auto-rotation option sets as static properties; each getter returns its type's
 * default, so Options yields null.
 */
using MelnoLia.Imaging;
using MelnoLia.WpfImaging;

namespace IdPhotos
{
    internal static class AutoRotation
    {
        public static AutoRotateOptions Options
        {
            get
            {
                return default;
            }
        }

        public static WpfAutoRotateOptions WpfOptions
        {
            get
            {
                return default;
            }
        }
    }
}
