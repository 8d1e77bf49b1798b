using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>The program's frame: its main window.</summary>
    public static class App
    {
        public static Form FrameForm
        {
            get { return MainForm.Instance; }
        }
    }
}
