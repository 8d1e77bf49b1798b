namespace IdPhotos.CustomControls
{
    /// <summary>
    /// The pages preview of the print step (smallest version for the photo window's field; the
    /// nesting part owns the layouts it shows).
    /// </summary>
    public partial class PagesViewer : System.Windows.Forms.UserControl
    {
    }
}
