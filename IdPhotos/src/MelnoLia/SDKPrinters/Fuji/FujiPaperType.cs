/*
 * Lists Fuji paper finishes, numbered from Glossy = 0 to Sticker = 6.
 */
namespace MelnoLia.SDKPrinters.Fuji
{
    public enum FujiPaperType
    {
        Glossy,
        Luster,
        Slik,
        Matte,
        CanvasTexture,
        Pearl,
        Sticker
    }
}
