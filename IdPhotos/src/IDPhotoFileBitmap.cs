namespace IdPhotos.Package
{
    /// <summary>
    /// A prepared photo as one copy on the print pages.
    /// </summary>
    public class IDPhotoFileBitmap
    {
        public IDPhotoFileBitmap(IDPhotoFile file)
        {
            File = file;
        }

        public IDPhotoFile File { get; private set; }

        public static explicit operator IDPhotoFileBitmap(IDPhotoFile file)
        {
            return new IDPhotoFileBitmap(file);
        }
    }
}
