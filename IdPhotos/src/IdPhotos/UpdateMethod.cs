namespace IdPhotos
{
    /// <summary>
    /// How an offered update is installed; Manual opens the download page.
    /// </summary>
    public enum UpdateMethod
    {
        Default,
        Manual,
        Copy,
        ZipUnpack,
        InFileSystem
    }
}
