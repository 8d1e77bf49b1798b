/*
 * Groups static helpers that load, save and create default DEVMODE handles for a named printer and
 * open its properties dialog. Every method that returns a handle gives IntPtr.Zero, and
 * SaveDevmodeSettings reports true without writing settingsFile.
 */
using System;
using MelnoLia.Printer.Native;
using System.Drawing.Printing;

namespace MelnoLia.Printer
{
    class PrinterDevmodeSettings
    {
        static public Exception LastException { get; set; }

        public static IntPtr loadDevmodeSettings(string settingsFile, string printerName)
        {
            return IntPtr.Zero;
        }

        public static bool SaveDevmodeSettings(IntPtr hDevMode, string settingsFile, string printerName)
        {
            return true;
        }
        public static IntPtr LoadDefaultDevmode(string printerName)
        {
            return IntPtr.Zero;
        }

        public static IntPtr OpenPrinterPropertiesDialog(IntPtr parentHandle, IntPtr hDevMode, string printerName)
        {
            return IntPtr.Zero;
        }


    }
}
