namespace MelnoLia.Printing
{
    /// <summary>
    /// The resolution pixels are taken at: the printer's (300 dpi, the resolution of the document
    /// formats) or the screen's (96 dpi).
    /// </summary>
    public sealed class PixelModel
    {
        public static readonly PixelModel Printer = new PixelModel(300);
        public static readonly PixelModel Screen = new PixelModel(96);

        public PixelModel(int dpi) { DPI = dpi; }

        public int DPI { get; }
    }
}
