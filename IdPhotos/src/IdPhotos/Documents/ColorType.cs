namespace IdPhotos.Documents
{
    /// <summary>
    /// The colours a document photo may have.
    /// </summary>
    public enum ColorType
    {
        Color = 0,
        Grayscale,
        ColorOrGrayscale
    }
}
