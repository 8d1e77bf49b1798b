namespace IdPhotos.Documents
{
    /// <summary>
    /// Where the crop frame of a format is anchored: centred on the face, or from the top of the
    /// head.
    /// </summary>
    public enum CropAnchor
    {
        FromCenter = 0,
        FromTop
    }
}
