namespace IdPhotos.Documents
{
    /// <summary>
    /// The age group a document format is meant for.
    /// </summary>
    public enum Age
    {
        Adult = 0,
        Child,
        Baby
    }
}
