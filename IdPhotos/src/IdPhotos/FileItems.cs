using System;

namespace IdPhotos
{
    /// <summary>A photo file listed in the watched-folder window.</summary>
    public class WatchedFileItem : BaseFileItem
    {
        internal WatchedFileItem(string path) : base(path) { }
    }

    /// <summary>A photo file prepared for a print layout; it replaces list entries of the same file name.</summary>
    public class LayoutFileItem : BaseFileItem
    {
        internal LayoutFileItem(string path) : base(path) { }
    }

    /// <summary>
    /// A photo file with a source kind; the kinds are ranked by SetKindOrder.
    /// </summary>
    public class DateFileItem : BaseFileItem
    {
        private static Type[] kindOrder = new Type[0];

        internal DateFileItem(string path) : base(path) { }

        public static void SetKindOrder(Type[] kinds)
        {
            kindOrder = kinds;
        }

        /// <summary>Rank of this item's kind in the order set, -1 when its kind is not in it.</summary>
        public int KindIndex => Array.IndexOf(kindOrder, GetType());
    }

    /// <summary>A photo that arrived in a hot folder.</summary>
    public class HotFolderFileItem : DateFileItem
    {
        internal HotFolderFileItem(string path) : base(path) { }

        /// <summary>Set when the photo still has to go through the import recognition.</summary>
        public bool NeedImportRecognizing { get; set; }
    }

    /// <summary>A photo taken with the web camera.</summary>
    public class WebCamFileItem : DateFileItem
    {
        internal WebCamFileItem(string path) : base(path) { }
    }

    /// <summary>One of a pair of web camera photos.</summary>
    public class PairWebCamFileItem : DateFileItem
    {
        internal PairWebCamFileItem(string path) : base(path) { }
    }
}
