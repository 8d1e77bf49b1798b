using System;
using System.Windows.Forms;

namespace Licensing.Activation
{
    /// <summary>
    /// Shows the wait cursor until disposed.
    /// </summary>
    public sealed class WaitCursorScope : IDisposable
    {
        private readonly Cursor previous = Cursor.Current;

        public WaitCursorScope()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = previous;
        }
    }

    /// <summary>
    /// The wizard's message boxes.
    /// </summary>
    public static class MessageDisplay
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, Application.ProductName);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }

    /// <summary>
    /// Opens a web page through the host's browser launcher.
    /// </summary>
    public static class BrowserLauncher
    {
        public static void Open(string url, string title)
        {
            MelnoLia.WinSystem.Launcher.LaunchURL(url);
        }
    }
}
