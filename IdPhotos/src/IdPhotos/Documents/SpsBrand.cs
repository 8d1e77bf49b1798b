namespace IdPhotos.Documents
{
    /// <summary>
    /// The brand a document-service edition of the program runs under (ProgramMode).
    /// </summary>
    public enum SpsBrand
    {
        Qualanex
    }
}
