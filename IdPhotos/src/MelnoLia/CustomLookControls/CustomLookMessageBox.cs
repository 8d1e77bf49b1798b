using System.Drawing;
using System.Windows.Forms;

namespace MelnoLia
{
    /// <summary>
    /// A message box with its own icon, over the given window.
    /// </summary>
    public static class CustomLookMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, Icon icon)
        {
            MessageBoxIcon boxIcon = icon == SystemIcons.Error ? MessageBoxIcon.Error
                : icon == SystemIcons.Warning ? MessageBoxIcon.Warning
                : icon == SystemIcons.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;
            return MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, boxIcon);
        }
    }
}
