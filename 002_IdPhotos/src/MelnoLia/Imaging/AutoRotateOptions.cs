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
            // Always reads true, and an assigned value is not stored, so callers cannot switch
            // EXIF rotation off through this property.
            get => true;
            set { }
        }

        /// <summary>
        /// Rotate type applied when source height > width
        /// </summary>
        public System.Drawing.RotateFlipType RotateTypeForHorzPictures
        {
            // Always reads default(RotateFlipType), which is RotateNoneFlipNone, whatever was
            // assigned.
            get => default;
            set { }
        }

        /// <summary>
        /// Rotate vertical (portrait) picture if Height > Width
        /// </summary>
        public bool RotateVertPictures
        {
            // Always reads true; an assigned value is not kept.
            get => true;
            set { }
        }

    }
}
