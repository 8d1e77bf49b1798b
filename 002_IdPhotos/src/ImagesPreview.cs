using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
    /// <summary>
    /// Thumbnails of the photo group in the photo window (smallest version: the full control in
    /// IdPhotos/CustomControls/ImagesPreview.cs needs PhotoFile and PhotoFileManager, not yet in the build).
    /// </summary>
    public class ImagesPreview : FlowLayoutPanel
    {
    }
}
