namespace IdPhotos.Documents
{
    /// <summary>
    /// How the face (head) height of a format is measured: from chin to the top of the head
    /// (crown) or from chin to the eyes.
    /// </summary>
    public enum FaceMeasureType
    {
        ChinToCrown = 0,
        ChinToEyes
    }
}
