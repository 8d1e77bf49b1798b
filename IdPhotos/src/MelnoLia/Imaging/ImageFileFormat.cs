using System.Drawing.Imaging;

namespace MelnoLia.Imaging
{
    /// <summary>
    /// An image file format offered in a save dialog: its name, its dialog extension patterns
    /// ("*.jpg", others) and the System.Drawing format it is written with. Written from
    /// SaveDialogHelper's use.
    /// </summary>
    public class ImageFileFormat
    {
        private ImageFileFormat(string name, ImageFormat format, string fileExtension, params string[] otherExtensions)
        {
            this.Name = name;
            this.Format = format;
            this.FileExtension = fileExtension;
            this.OtherExtensions = otherExtensions;
        }

        public string Name { get; private set; }
        public ImageFormat Format { get; private set; }
        public string FileExtension { get; private set; }
        public string[] OtherExtensions { get; private set; }

        public static readonly ImageFileFormat JpegFile = new ImageFileFormat("JPEG", ImageFormat.Jpeg, "*.jpg", "*.jpeg", "*.jpe");
        public static readonly ImageFileFormat PngFile = new ImageFileFormat("PNG", ImageFormat.Png, "*.png");
        public static readonly ImageFileFormat BmpFile = new ImageFileFormat("Bitmap", ImageFormat.Bmp, "*.bmp");
        public static readonly ImageFileFormat TiffFile = new ImageFileFormat("TIFF", ImageFormat.Tiff, "*.tif", "*.tiff");
    }
}
