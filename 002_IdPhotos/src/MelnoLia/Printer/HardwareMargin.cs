namespace MelnoLia.Printer
{
    /// <summary>
    /// The margins of a page that the printer cannot print on, in the page's units.
    /// </summary>
    public class HardwareMargin
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }
    }
}
