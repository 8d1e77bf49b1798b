namespace IdPhotos.Package
{
    /// <summary>How the crop frame of a photo is kept: by the document format's rules, or freely by hand.</summary>
    public enum CropType
    {
        IdFormat = 0,
        FlexibleFrame = 1,
    }
}
