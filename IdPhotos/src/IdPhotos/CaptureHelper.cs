using System.Drawing;
using System.IO;

namespace IdPhotos
{
    public static class CaptureHelper
    {
        /// <summary>
        /// Loads a picture file into a bitmap of its own, so the file is not held open and can be
        /// deleted or replaced while the bitmap is shown.
        /// </summary>
        public static Bitmap BitmapFromFile(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
