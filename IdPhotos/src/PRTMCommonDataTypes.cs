namespace PRTMCommonDataTypes
{
    /// <summary>
    /// A printer registered in the printer protection key.
    /// </summary>
    public class CDevice
    {
        public string Name;
    }

    /// <summary>
    /// Printer warning level shown in the status bar: none, warning (Y), light warning (YL).
    /// </summary>
    public enum Warnings
    {
        N,
        Y,
        YL
    }
}
