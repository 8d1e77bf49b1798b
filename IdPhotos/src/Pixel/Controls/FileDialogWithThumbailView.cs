/*
 * Shows a file dialog modally over an owner control. An OpenFileDialog first passes through
 * EnableThumbnailView. A save dialog or other FileDialog subclass goes straight to ShowDialog. The
 * caller gets the dialog's own DialogResult.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pixel.Controls
{
    public class FileDialogWithThumbailView
    {
        [DllImport("user32.dll", EntryPoint="FindWindowExW", CharSet=CharSet.Unicode)]
        internal static extern IntPtr FindWindowExW(IntPtr hwndParent,
            IntPtr hwndChildAfter,
            [MarshalAs(UnmanagedType.LPWStr)] string lpszClass,
            [MarshalAs(UnmanagedType.LPWStr)] string lpszWindow);

        [DllImport("user32.dll", EntryPoint="SendMessageW")]
        internal static extern IntPtr SendMessageW(IntPtr hWnd,
            uint msg,
            IntPtr wParam,
            IntPtr lParam);

        private static void EnableThumbnailView(FileDialog ofd)
        {
        }

        public static DialogResult ShowDialog(Control owner, FileDialog fd)
        {
            // The as-cast yields null for a SaveFileDialog, so only open dialogs reach the
            // thumbnail step. A null fd also gives null here and then throws at fd.ShowDialog.
            var ofd = fd as OpenFileDialog;
            if (ofd!=null)
            {
                EnableThumbnailView(fd);
            }

            return fd.ShowDialog(owner);
        }
    }
}
