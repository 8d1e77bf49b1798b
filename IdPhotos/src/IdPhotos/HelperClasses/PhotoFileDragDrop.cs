using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Files dropped on the window from the file manager (the WM_DROPFILES message).
    /// </summary>
    public static class PhotoFileDragDrop
    {
        private const int WM_DROPFILES = 0x0233;

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        private static extern uint DragQueryFile(IntPtr hDrop, uint iFile, StringBuilder lpszFile, uint cch);

        [DllImport("shell32.dll")]
        private static extern void DragFinish(IntPtr hDrop);

        /// <summary>
        /// The first dropped file, or null when the message is no drop.
        /// </summary>
        public static string HandleDragDrop(Message msg)
        {
            if (msg.Msg != WM_DROPFILES)
                return null;

            StringBuilder file = new StringBuilder(1024);
            uint length = DragQueryFile(msg.WParam, 0, file, (uint)file.Capacity);
            DragFinish(msg.WParam);
            return length > 0 ? file.ToString() : null;
        }
    }
}
