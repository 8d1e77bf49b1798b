using System.Windows.Forms;

namespace IdPhotos.Main.Helpers
{
    public static class LookAndFeelHelper
    {
        public static class ForcedLookAndFeel
        {
            /// <summary>
            /// The main window, owner of the dialogs it opens (null before it exists).
            /// </summary>
            public static Form MainForm
            {
                get { return Application.OpenForms["MainForm"]; }
            }
        }
    }
}
