/*
 * Names the two paper kinds, plain paper or sticker, for Citizen printers.
 */
namespace MelnoLia.SDKPrinters.Citizen
{
    public enum CitizenPaperType
    {
        NormalPaper = 0,
        Sticker = 1
    }
}
