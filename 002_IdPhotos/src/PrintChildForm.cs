namespace IdPhotos
{
    /// <summary>
    /// The print window (smallest version for the photo window's quick-print field; the nesting
    /// part owns the full one in IdPhotos/PrintChildForm.cs).
    /// </summary>
    public class PrintChildForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
