using System.Windows.Forms;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// What the program shares with the processes that start it: the name of the event the main
    /// window sets once it is up, and the yes/no question asked before leaving.
    /// </summary>
    public static class ProcessUtils
    {
        public const string MainFormStartedEventName = "IdPhotos_MainFormStarted";

        /// <summary>
        /// Asks a yes/no question; defaultResult picks the button that Enter presses.
        /// </summary>
        public static DialogResult ConfirmMessageBox(string text, string caption, DialogResult defaultResult)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                defaultResult == DialogResult.No ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1);
        }
    }
}
