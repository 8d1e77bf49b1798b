namespace IdPhotos.Documents
{
    /// <summary>
    /// How the face (head) height of a format is measured: from chin to the top of the head
    /// (crown), from chin to the eyes, from chin to the head top with the hair, by the head's
    /// width and height, by the eyes' distance, or from chin to the hairline.
    /// </summary>
    public enum FaceMeasureType
    {
        ChinToCrown = 0,
        ChinToEyes,
        ChinToHeadTop,
        HeadWidthAndHeight,
        EyesDistance,
        ChinToHairline
    }
}
