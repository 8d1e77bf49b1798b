using IdPhotos.Package;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's side of printing: the photo prepared in it, which the print window lays
    /// out on its pages.
    /// </summary>
    public partial class PhotoChildForm
    {
        /// <summary>The photo loaded and prepared in this window (null when none is open).</summary>
        public IDPhotoFile PhotoFile => this.photoBox.PhotoFile;
    }
}
