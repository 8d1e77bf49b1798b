/*
 * Four states a Drylab slave printer may be in, numbered 0 (Offline) through 3 (Error).
 */
namespace MelnoLia.SDKPrinters.Drylab
{
    public enum SlavePrinterStatus
    {
        Offline = 0,
        Ready = 1,
        Busy = 2,
        Error = 3,
    }
}
