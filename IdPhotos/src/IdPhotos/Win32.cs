/*
 * P/Invoke declarations into user32.dll that read the keyboard state and translate a virtual key
 * into Unicode characters.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace IdPhotos
{
    public static class Win32
    {
        [DllImport("user32.dll")]
        public static extern int ToUnicode(uint wVirtKey, uint wScanCode, byte[] lpKeyState, [Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pwszBuff, int cchBuff, uint wFlags);

        [DllImport("user32.dll")]
        internal static extern bool GetKeyboardState(byte[] lpKeyState);
    }
}
