using System.Collections.Generic;
using System.Drawing;
using MelnoLia.Units;

namespace IdPhotos.Nesting
{
    /// <summary>
    /// Shared state of the layout code: the images placed on the pages (keyed by box image id or
    /// file name), the font of the box texts, and the lock mark drawn on locked boxes.
    /// </summary>
    public static class Global
    {
        private static readonly Dictionary<string, ViewImageData> imageMap = new Dictionary<string, ViewImageData>();

        public static readonly string DefaultFontFamily = FontFamily.GenericSansSerif.Name;

        public static readonly LockIcon LockViewIcon = new LockIcon();

        public static Dictionary<string, ViewImageData> GetImageDictionaryMap()
        {
            return imageMap;
        }

        public static void Error(string message)
        {
            Logger.Error(message);
        }

        /// <summary>Lock mark: a Wingdings 3 arrow character, its height and its turn in degrees.</summary>
        public class LockIcon
        {
            public string ByAlphabetText = "P";
            public float SizeOfIcon = 24f;
            public float AngleDeg = 90f;
        }
    }

    /// <summary>An image placed in a box: its size on the page, the bitmap and its file.</summary>
    public class ViewImageData
    {
        public ViewImageData(UnitSize size, Bitmap image, string fileName)
        {
            Size = size;
            Image = image;
            FileName = fileName;
        }

        public UnitSize Size { get; private set; }

        public Bitmap Image { get; private set; }

        public string FileName { get; private set; }
    }
}
