namespace IdPhotos.Documents
{
    /// <summary>
    /// What a document format produces: a print (on a paper or an SD printer) or a file.
    /// </summary>
    public enum OutputType
    {
        Print = 0,
        SD_Printer,
        JpgFile,
        JpegFile = JpgFile,
        BitmapFile,
        DigitalVersion
    }
}
