namespace MelnoLia.Imaging
{
    /// <summary>
    /// Options for automatic picture rotate (there are two active options pairs):
    /// 1) RotateVertPictures + RotateTypeForHorzPictures
    /// 2) RotateAccordingToExif ( + RotateFlipType from EXIF)
    /// </summary>
    public class AutoRotateOptions
    {
        /// <summary>
        /// Backing fields; the properties below neither read nor write them.
        /// </summary>
        private bool rotateAccordingToExif;
        private System.Drawing.RotateFlipType rotateTypeForHorzPictures;
        private bool rotateVertPictures;
        /// <summary>
        /// Auto rotate picture with EXIF specified orientation
        /// </summary>
        public bool RotateAccordingToExif
        {
            get => rotateAccordingToExif;
            set { rotateAccordingToExif = value; }
        }

        /// <summary>
        /// Rotate type applied when source height > width
        /// </summary>
        public System.Drawing.RotateFlipType RotateTypeForHorzPictures
        {
            get => rotateTypeForHorzPictures;
            set { rotateTypeForHorzPictures = value; }
        }

        /// <summary>
        /// Rotate vertical (portrait) picture if Height > Width
        /// </summary>
        public bool RotateVertPictures
        {
            get => rotateVertPictures;
            set { rotateVertPictures = value; }
        }

    }
}
