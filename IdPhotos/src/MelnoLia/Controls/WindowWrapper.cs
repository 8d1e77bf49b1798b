/*
 * Wraps a raw native window handle as an IWin32Window so WinForms can use it as an owner.
 */
using System;
using System.Windows.Forms;

namespace MelnoLia.Controls
{
    public class WindowWrapper : IWin32Window
    {
        private readonly IntPtr hwnd;

        public WindowWrapper(IntPtr handle)
        {
            hwnd = handle;
        }

        public IntPtr Handle => hwnd;
    }
}
