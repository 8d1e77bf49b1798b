using System.Drawing;

namespace ImageUtils
{
    public static partial class ImageEffects
    {
        /// <summary>
        /// The image as bytes in its own format (as ImageConverter writes it), or null for no image.
        /// </summary>
        public static byte[] ImageToBytes(Bitmap bitmap)
        {
            if (bitmap == null) return null;
            return (byte[])new ImageConverter().ConvertTo(bitmap, typeof(byte[]));
        }
    }
}
