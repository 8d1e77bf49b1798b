namespace IdPhotos.Package
{
    /// <summary>The white corner some documents want in the photo (none, bottom left or bottom right).</summary>
    public enum IDCorner
    {
        None = 0,
        BottomLeft = 1,
        BottomRight = 2,
    }
}
