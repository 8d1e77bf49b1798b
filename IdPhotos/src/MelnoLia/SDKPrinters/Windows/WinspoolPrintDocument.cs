/*
 * A print document for the Windows spooler path, where pages are not drawn through a Graphics
 * object. StartPage throws and EndPage does nothing. The landscape and copies properties ignore
 * writes and always report false and 0. EndDocument applies the stored device mode, ends the
 * spooler document on Handle and releases the printer handle, and it throws a Win32Exception if
 * the spooler call fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using MelnoLia.SDKPrinters.Exceptions;
using MelnoLia.SDKPrinters.HelperClasses;

namespace MelnoLia.SDKPrinters.Windows;

public class WinspoolPrintDocument : PrintDocument
{
    private HDevmode currentDevmode;

    public override bool LandscapeMode
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
        }
    }

    public override short Copies
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get
        {
            return 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
        }
    }

    public IntPtr Handle
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override Graphics StartPage(decimal? logicalDpi)
    {
        throw new PtSdkException("The use of PrintPage event is not allowed for WinspoolPrintDocument. Use StartPage() and EndPage() methods instead.");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void EndPage(HelperClasses.FileInfo fInfo = null)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override void EndDocument()
    {
        SetHdevmode(currentDevmode.Handle);
        // EndDoc returns a positive value on success, so zero or less means failure. The
        // parameterless Win32Exception picks up the last Win32 error code.
        if (NativeWin32Methods.EndDoc(Handle) <= 0)
        {
            Win32Exception ex = new Win32Exception();
            // The Data entry under key 0 tags the exception as an operating-system error for
            // callers that inspect it.
            ex.Data[0] = "OperatingSystemError";
            throw ex;
        }
        // This line runs only after a successful EndDoc. When EndDoc fails, the printer handle
        // stays open and is left for ActionBeforeDispose.
        HPrinter.Dispose();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void ActionBeforeDispose()
    {
        // The null check lets disposal run even when no printer handle was set.
        if (HPrinter != null)
        {
            HPrinter.Dispose();
        }
    }
}
