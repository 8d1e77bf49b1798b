/*
 * Two managed declarations of the Win32 PRINTDLG structure for marshalling to the common print
 * dialog. Both classes hold the same fields in the same order and differ only in packing, so each
 * field after the first can sit at a different offset in each layout.
 */
using System;
using System.Runtime.InteropServices;

namespace MelnoLia.Printer.Native
{
    /// <summary>
    /// The Win32 PRINTDLG structure as a 32-bit process lays it out (commdlg packs it by 1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    public class PRINTDLG
    {
        /// <summary>
        /// Before the call, this must hold the size of this marshalled layout, as Marshal.SizeOf
        /// reports it.
        /// </summary>
        public int lStructSize;
        public IntPtr hwndOwner;
        public IntPtr hDevMode;
        public IntPtr hDevNames;
        public IntPtr hDC;
        public int Flags;
        public short nFromPage;
        public short nToPage;
        public short nMinPage;
        public short nMaxPage;
        public short nCopies;
        /// <summary>
        /// With Pack = 1 this handle directly follows nCopies with no padding.
        /// </summary>
        public IntPtr hInstance;
        public IntPtr lCustData;
        public IntPtr lpfnPrintHook;
        public IntPtr lpfnSetupHook;
        public string lpPrintTemplateName;
        public string lpSetupTemplateName;
        public IntPtr hPrintTemplate;
        public IntPtr hSetupTemplate;
    }

    /// <summary>
    /// The Win32 PRINTDLG structure as a 64-bit process lays it out (natural alignment).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class PRINTDLGx64
    {
        public int lStructSize;
        public IntPtr hwndOwner;
        public IntPtr hDevMode;
        public IntPtr hDevNames;
        public IntPtr hDC;
        public int Flags;
        public short nFromPage;
        public short nToPage;
        public short nMinPage;
        public short nMaxPage;
        public short nCopies;
        public IntPtr hInstance;
        public IntPtr lCustData;
        public IntPtr lpfnPrintHook;
        public IntPtr lpfnSetupHook;
        /// <summary>
        /// These strings are marshalled as pointers to strings, not inline characters.
        /// </summary>
        public string lpPrintTemplateName;
        public string lpSetupTemplateName;
        public IntPtr hPrintTemplate;
        public IntPtr hSetupTemplate;
    }
}
