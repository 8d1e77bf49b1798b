namespace MelnoLia.Printer
{
    /// <summary>
    /// The margins of a page that the printer cannot print on, in the page's units.
    /// </summary>
    public class HardwareMargin
    {
    }
}
