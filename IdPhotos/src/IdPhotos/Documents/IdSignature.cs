namespace IdPhotos.Documents
{
    /// <summary>
    /// Whether a document format takes a signature strip and where it sits.
    /// </summary>
    public enum IdSignature
    {
        None = 0,
        Below,
        Inside
    }
}
