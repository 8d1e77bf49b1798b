using System.Windows.Forms;

namespace IdPhotos.HelperClasses
{
    /// <summary>Look of the elements of the output (print, export) windows.</summary>
    public static class OutputtingWndElements
    {
        public const LinkBehavior NormalLinkBehavior = LinkBehavior.HoverUnderline;
    }
}
