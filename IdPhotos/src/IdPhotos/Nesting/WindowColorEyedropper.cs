/*
 * Imports Win32 calls for reading a screen pixel: GetWindowDC gets the device context of a whole
 * window, GetPixel reads one colour from it, and every DC obtained that way must be handed back
 * through ReleaseDC.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace IdPhotos.Nesting
{
    class WindowColorEyedropper
    {
        /// <summary>
        /// GetPixel packs the colour as 0x00BBGGRR, red in the low byte, so it can't be cast
        /// straight to an ARGB value.
        /// </summary>
        [DllImport("gdi32", EntryPoint = "GetPixel")]
        static extern uint GetPixel(IntPtr hDC, int XPos, int YPos);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll", SetLastError = true)]
        static extern int ReleaseDC(IntPtr window, IntPtr dc);

        public static System.Drawing.Color Get(Control win, int x, int y)
        {
            System.Drawing.Color color = System.Drawing.Color.Empty;

            return color;
        }
    }
}
