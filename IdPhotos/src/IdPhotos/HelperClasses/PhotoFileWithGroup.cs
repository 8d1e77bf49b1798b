namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// A photo file that belongs to a group of photos of one person, of which one is the group's
    /// main photo (written from ImagesPreview's calls).
    /// </summary>
    public class PhotoFileWithGroup : PhotoFile
    {
        public PhotoFileWithGroup(string filePath)
            : base(filePath)
        {
        }

        public bool IdGroupMain { get; set; }
    }
}
