namespace MelnoLia.SDKPrinters.Windows
{
    /// <summary>
    /// The form a printer's DEVMODE block is kept in: DEVMODEA (Ansi) or DEVMODEW (Unicode).
    /// </summary>
    public enum DevmodeFormat
    {
    }
}
