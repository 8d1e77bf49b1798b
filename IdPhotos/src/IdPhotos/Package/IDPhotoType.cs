namespace IdPhotos.Package
{
    /// <summary>What an IDPhotoView holds: the full source photo, the screen preview or the thumbnail.</summary>
    public enum IDPhotoType
    {
        SourcePhoto = 0,
        PreviewPhoto = 1,
        Thumbnail = 2,
    }
}
