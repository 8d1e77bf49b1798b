using System.Windows.Forms;

namespace MelnoLia.WinForms
{
    /// <summary>
    /// Shows the program's dialogs modally over their owner.
    /// </summary>
    public static class DialogHelper
    {
        public static DialogResult ShowModalDialog(Form dialog, IWin32Window owner)
        {
            return owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
        }
    }
}
