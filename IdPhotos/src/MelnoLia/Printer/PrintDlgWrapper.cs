/*
 * Holds two print-dialog records, Native.PRINTDLG and Native.PRINTDLGx64, with a flag that tells a
 * 64-bit process from a 32-bit one. Every property getter returns zero or IntPtr.Zero, the Flags
 * setter keeps nothing, and ShowDialog returns true without opening a dialog.
 */
using System;


namespace MelnoLia.Printer
{
    public class PrintDlgWrapper
    {
        /// <summary>
        /// Neither record is assigned by the constructor.
        /// </summary>
        private readonly Native.PRINTDLG dlg;
        private readonly Native.PRINTDLGx64 dlg64;
        /// <summary>
        /// IntPtr.Size is 8 only in a 64-bit process, so this is false in a 32-bit one; the value
        /// is computed once, when the class is initialized.
        /// </summary>
        public static readonly bool Is64Bit = (IntPtr.Size == 8);

        public PrintDlgWrapper()
        {
        }

        public int lStructSize
        {
            get
            {
                return 0;
            }
        }
        public int Flags
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }
        public IntPtr hDevMode
        {
            get
            {
                return IntPtr.Zero;
            }
        }
        public IntPtr hDC
        {
            get
            {
                return IntPtr.Zero;
            }
        }

        public bool ShowDialog()
        {
            return true;
        }

        private Native.PRINTDLG getx86()
        {
            return null;
        }

        private Native.PRINTDLGx64 getx64()
        {
            return null;
        }

    }
}
