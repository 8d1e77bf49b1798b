using System;
using System.Drawing;

namespace MelnoLia.CustomLookControls
{
    /// <summary>
    /// Event data of CustomLookButton.CheckedChanged: the new checked value.
    /// </summary>
    public class CheckedChangedEventArgs : EventArgs
    {
        public CheckedChangedEventArgs(bool isChecked) { Checked = isChecked; }
        public bool Checked { get; private set; }
    }

    /// <summary>
    /// Event data of CustomLookButton.ImageCheckedChanged: the old and the new image.
    /// </summary>
    public class ImageCheckedChangedEventArgs : EventArgs
    {
        public ImageCheckedChangedEventArgs(Image oldImage, Image newImage) { OldImage = oldImage; NewImage = newImage; }
        public Image OldImage { get; private set; }
        public Image NewImage { get; private set; }
    }

    /// <summary>
    /// Event data of CustomLookButton.ImageUncheckedChanged: the old and the new image.
    /// </summary>
    public class ImageUncheckedChangedEventArgs : EventArgs
    {
        public ImageUncheckedChangedEventArgs(Image oldImage, Image newImage) { OldImage = oldImage; NewImage = newImage; }
        public Image OldImage { get; private set; }
        public Image NewImage { get; private set; }
    }
}
