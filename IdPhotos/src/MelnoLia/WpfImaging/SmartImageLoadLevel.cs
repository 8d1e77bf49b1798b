/*
 * Numbers image load levels from None = 0 to Full = 3.
 */
using System.Windows;
using static System.Net.Mime.MediaTypeNames;


namespace MelnoLia.WpfImaging
{
    public enum SmartImageLoadLevel
    {
        None,
        Thumbnail,
        Preview,
        Full,
    }
}
