using System;

namespace IdPhotos
{
    /// <summary>
    /// The list of recently used folders that the photo and print windows offer; LabelClicked
    /// tells them a folder of the list was picked.
    /// </summary>
    public class MRUArray
    {
        public event EventHandler LabelClicked;
    }
}
