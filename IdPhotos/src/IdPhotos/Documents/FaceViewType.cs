namespace IdPhotos.Documents
{
    /// <summary>
    /// The pose a document format asks for.
    /// </summary>
    public enum FaceViewType
    {
        Frontal = 0,
        Profile
    }
}
