using System.Drawing;
using System.Linq;

namespace IdPhotos
{
    /// <summary>
    /// A loaded picture with what its EXIF header says about how it is turned.
    /// </summary>
    public class XnImage
    {
        private const int OrientationTag = 0x0112;

        public XnImage(Image image)
        {
            Image = image;
            // EXIF orientation 6 (shown turned right), 3 (upside down), 8 (turned left).
            if (image.PropertyIdList.Contains(OrientationTag))
            {
                switch (image.GetPropertyItem(OrientationTag).Value[0])
                {
                    case 6: ExifOrientationLegacy = 270; break;
                    case 3: ExifOrientationLegacy = 180; break;
                    case 8: ExifOrientationLegacy = 90; break;
                }
            }
        }

        public Image Image { get; set; }

        public int Width => Image.Width;

        public int Height => Image.Height;

        /// <summary>Degrees the stored picture is turned clockwise from upright.</summary>
        public int ExifOrientationLegacy { get; }

        /// <summary>
        /// Drops the decoded data kept beside the picture; only the picture itself is kept here.
        /// </summary>
        public void ReleaseVersion2MemoryDataOnly()
        {
        }
    }
}
