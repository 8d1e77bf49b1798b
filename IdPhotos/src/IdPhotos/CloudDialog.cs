using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// The cloud service's window; at most one is open (Instance), and the main window closes it
    /// when the program ends.
    /// </summary>
    public class CloudDialog : Form
    {
        public static CloudDialog Instance;
    }
}
