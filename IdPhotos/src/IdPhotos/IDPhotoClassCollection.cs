using System.Collections.Generic;

namespace IdPhotos.Package
{
    /// <summary>
    /// The photos prepared for printing (one per prepared ID photo), in the order they are laid
    /// out on the pages.
    /// </summary>
    public class IDPhotoClassCollection : List<IDPhotoFile>
    {
        public IDPhotoClassCollection()
        {
        }

        public IDPhotoClassCollection(IEnumerable<IDPhotoFile> files) : base(files)
        {
        }
    }
}
