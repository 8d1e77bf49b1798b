using System.Runtime.CompilerServices;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Edition and brand switches. Every Is* getter returns true here, so several editions report
    /// as active at once. Code that tests them in sequence takes the first branch it checks.
    /// </summary>
    public static class ProgramMode
    {
        /// <summary>
        /// Stays None until an edition is chosen.
        /// </summary>
        private static ProgramModes mode = ProgramModes.None;
        /// <summary>
        /// Qualanex is the default brand.
        /// </summary>
        private static SpsBrand spsBrand = SpsBrand.Qualanex;

        public static string BrandID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // BrandID returns null, so check it before display or before building paths or
                // links from it.
                return null;
            }
        }

        /// <summary>
        /// The program's name; the language files keep the program's texts in a section of this
        /// name.
        /// </summary>
        public static string BrandName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return "IdPhotos";
            }
        }

        public static bool IsIdPhotosNormal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsIDPassExpress
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsIdPhotosCitizen
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsPassStudio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsProPassportPhotoStudio
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsDokNormal
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsDokEvderix
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsDokSolrinia
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        private static bool isDokSolriniaExtendedFlag = false;
        /// <summary>
        /// The setter keeps no value, so a read after setting false still returns true.
        /// </summary>
        public static bool IsDokSolriniaExtendedFlag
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

        /// <summary>
        /// The family checks return true alongside the individual edition checks, so one program
        /// reports both families.
        /// </summary>
        public static bool IsIdPhotosFamily
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }

        public static bool IsDokumentyFamily
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
        }
    }
}
