using System;
using MelnoLia.Imaging;

namespace IdPhotos.Package
{
    /// <summary>The white balance picked with the photo box's eyedropper.</summary>
    public class WhiteBalanceArgs : EventArgs
    {
        public WhiteBalanceArgs(WhiteBalance whiteBalance)
        {
            WhiteBalance = whiteBalance;
        }

        public WhiteBalance WhiteBalance { get; private set; }
    }
}
