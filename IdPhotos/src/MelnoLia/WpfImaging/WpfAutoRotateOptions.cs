/*
 * A settings holder with three options: whether to turn pictures by EXIF, a WPF Rotation value for
 * horizontal pictures, and a flag for turning vertical pictures by 180 degrees. Instances come
 * from the parameterless constructor, and their settings are assigned through the properties, as
 * the static constructor does for Default. The one shared Default instance has
 * RotateAccordingToExif set to true and is available to every caller.
 */
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Media.Imaging;

namespace MelnoLia.WpfImaging
{
    public class WpfAutoRotateOptions
    {
        private bool rotateAccordingToExif;

        private System.Windows.Media.Imaging.Rotation rotateTypeForHorzPictures;

        private bool rotate180VertPictures;

        public static readonly WpfAutoRotateOptions Default;

        public bool RotateAccordingToExif
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public System.Windows.Media.Imaging.Rotation RotateTypeForHorzPictures
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(System.Windows.Media.Imaging.Rotation);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        public bool Rotate180VertPictures
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public WpfAutoRotateOptions()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static WpfAutoRotateOptions()
        {
            // Runs once per application domain, before Default or any instance is first used.
            Default = new WpfAutoRotateOptions { RotateAccordingToExif = true };
        }
    }
}
