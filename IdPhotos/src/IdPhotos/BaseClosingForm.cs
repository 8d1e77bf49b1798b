using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// A child window that asks before it closes; the main window asks each of them before it
    /// closes them all.
    /// </summary>
    public class BaseClosingForm : Form
    {
    }

    /// <summary>
    /// A child window whose closing runs asynchronously and can be called off.
    /// </summary>
    public interface IAsyncClosingForm
    {
        bool IsCloseCancelled { get; set; }
    }
}
