namespace DevExpress.XtraEditors
{
    /// <summary>Stand-in for the DevExpress horizontal scroll bar (smallest version, for the photo editor canvas).</summary>
    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }
}
