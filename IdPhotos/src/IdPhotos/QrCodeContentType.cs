namespace IdPhotos
{
    /// <summary>What the QR code printed beside a photo holds.</summary>
    public enum QrCodeContentType
    {
        /// <summary>The photo code the document service gave the photo.</summary>
        PhotoCode
    }
}
