namespace DevExpress.XtraEditors
{
    /// <summary>Stand-in for the DevExpress vertical scroll bar (smallest version, for the photo editor canvas).</summary>
    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }
}
