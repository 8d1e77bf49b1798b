using System;
using System.Drawing;

namespace IdPhotos
{
    /// <summary>
    /// Stands in for the camera maker's SDK reader of camera files: the file is read as a
    /// picture file.
    /// </summary>
    public class EDSDKUtil : IDisposable
    {
        public Image ConvertStreamToBitmap(string path)
        {
            return CaptureHelper.BitmapFromFile(path);
        }

        public void Dispose()
        {
        }
    }
}
