using System.Windows.Forms;

namespace IdPhotos.Package
{
    /// <summary>
    /// Bar beside the photo box (smallest version: the full control in
    /// IdPhotos/Package/HorzNavigationControl.cs is written against another PhotoBox API).
    /// </summary>
    public class HorzNavigationControl : Control
    {
        public enum SideType { Top, Bottom };

        public SideType Side { get; set; }

        public PhotoBox LinkedPhotoBox { get; set; }
    }
}
