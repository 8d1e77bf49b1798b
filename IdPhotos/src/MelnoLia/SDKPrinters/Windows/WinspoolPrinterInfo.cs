/*
 * Takes a snapshot of a Windows spooler queue's state through OpenPrinter, GetPrinter at level 2
 * and EnumJobs. GetPrinter builds an instance and calls Refresh with init set. Refresh copies the
 * attributes, status, port and driver from PRINTER_INFO_2, and it sets HasPrintJob when any listed
 * job lacks the printed flag. Its return value says whether existence, attributes or status
 * changed. Each level-2 query first tries a 1024-byte buffer and retries once with the size the
 * spooler reports.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MelnoLia.SDKPrinters.Windows;

internal class WinspoolPrinterInfo
{
    public string PrinterName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public string PortName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public string DriverName
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public WindowsPrinterAttributes Attributes
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public WindowsPrinterStatuses Statuses
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public bool Exists
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    public bool HasPrintJob
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
        [MethodImpl(MethodImplOptions.NoInlining)]
        private set;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool GetPrinterPortAndAttributes(IntPtr hPrinter, out string portName, out uint attributes)
    {
        // The shared level-2 query is reused here, and the driver name it returns is discarded.
        return GetPrinterPortDriverAndAttributes(hPrinter, out portName, out string _, out attributes);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool GetStatus(IntPtr hPrinter, out uint statuses)
    {
        // statuses stays 0 on every failure path, so callers must check the returned flag before
        // using it.
        statuses = 0u;
        IntPtr intPtr = Marshal.AllocHGlobal(1024);
        try
        {
            int pcbNeeded;
            // When 1024 bytes are too few, GetPrinter fails with ERROR_INSUFFICIENT_BUFFER and
            // puts the needed size in pcbNeeded.
            if (!NativeWin32Methods.GetPrinter(hPrinter, 2u, intPtr, 1024, out pcbNeeded))
            {
                // Any other error, or no size reported, ends the query without a retry.
                if (Win32.GetLastError() != Win32.ERROR_INSUFFICIENT_BUFFER || pcbNeeded <= 0)
                {
                    return false;
                }
                Marshal.FreeHGlobal(intPtr);
                // The pointer is cleared before the new allocation. If AllocHGlobal throws, the
                // finally block then frees IntPtr.Zero, which does nothing, instead of the buffer
                // that was already freed.
                intPtr = IntPtr.Zero;
                intPtr = Marshal.AllocHGlobal(pcbNeeded);
                if (!NativeWin32Methods.GetPrinter(hPrinter, 2u, intPtr, pcbNeeded, out pcbNeeded))
                {
                    return false;
                }
            }
            // The string fields are marshalled into managed strings here, so they stay valid after
            // the finally block frees the buffer.
            PRINTER_INFO_2 pRINTER_INFO_ = (PRINTER_INFO_2)Marshal.PtrToStructure(intPtr, typeof(PRINTER_INFO_2));
            statuses = (uint)pRINTER_INFO_.Status;
            return true;
        }
        finally
        {
            Marshal.FreeHGlobal(intPtr);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool GetPrinterPortDriverAndAttributes(IntPtr hPrinter, out string portName, out string driverName, out uint attributes)
    {
        portName = null;
        driverName = null;
        attributes = 0u;
        IntPtr intPtr = Marshal.AllocHGlobal(1024);
        try
        {
            int pcbNeeded;
            if (!NativeWin32Methods.GetPrinter(hPrinter, 2u, intPtr, 1024, out pcbNeeded))
            {
                if (Win32.GetLastError() != Win32.ERROR_INSUFFICIENT_BUFFER || pcbNeeded <= 0)
                {
                    return false;
                }
                Marshal.FreeHGlobal(intPtr);
                intPtr = IntPtr.Zero;
                intPtr = Marshal.AllocHGlobal(pcbNeeded);
                if (!NativeWin32Methods.GetPrinter(hPrinter, 2u, intPtr, pcbNeeded, out pcbNeeded))
                {
                    return false;
                }
            }
            // This is the same two-step query as GetStatus, and only the port, the driver and the
            // attributes are copied out.
            PRINTER_INFO_2 pRINTER_INFO_ = (PRINTER_INFO_2)Marshal.PtrToStructure(intPtr, typeof(PRINTER_INFO_2));
            portName = pRINTER_INFO_.pPortName;
            driverName = pRINTER_INFO_.pDriverName;
            attributes = pRINTER_INFO_.Attributes;
            return true;
        }
        finally
        {
            Marshal.FreeHGlobal(intPtr);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool CheckPrnJob(IntPtr hPrinter)
    {
        int pcbNeeded = default(int);
        int pcReturned = default(int);
        try
        {
            // EnumJobs is asked for up to 99 jobs with a zero-length buffer, so only the counts
            // come back. A failure with ERROR_INSUFFICIENT_BUFFER is taken to mean that jobs
            // exist.
            if (NativeWin32Methods.EnumJobs(hPrinter, 0u, 99u, 2u, IntPtr.Zero, 0, out pcbNeeded, out pcReturned))
            {
                if (pcReturned == 0)
                {
                    return false;
                }
                return true;
            }
            return Win32.GetLastError() == Win32.ERROR_INSUFFICIENT_BUFFER;
        }
        finally
        {
            // The handle passed in is closed on every path, so the caller must not use it or close
            // it afterwards.
            NativeWin32Methods.ClosePrinter(hPrinter);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static WinspoolPrinterInfo GetPrinter(string printerName)
    {
        WinspoolPrinterInfo result = new WinspoolPrinterInfo(printerName);
        // With init set, Refresh returns true, so the result is ignored and only the populated
        // state matters.
        result.Refresh(init: true);
        return result;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool Refresh(bool init = false)
    {
        // The previous values are kept so that the final result can tell whether this refresh
        // changed anything.
        WindowsPrinterAttributes windowsPrinterAttributes = Attributes;
        WindowsPrinterStatuses windowsPrinterStatuses = Statuses;
        bool exists = Exists;
        if (!NativeWin32Methods.OpenPrinter(PrinterName, out var phPrinter, IntPtr.Zero))
        {
            Exists = false;
            // With init set, the result is true. Otherwise it is true only when the printer
            // existed before, because existence has just changed. A printer that was already
            // missing returns false.
            return init || exists;
        }
        IntPtr intPtr = Marshal.AllocHGlobal(1024);
        // The job buffer starts as IntPtr.Zero, so the finally block can free it even when no jobs
        // were listed.
        IntPtr intPtr2 = IntPtr.Zero;
        try
        {
            int pcbNeeded;
            if (!NativeWin32Methods.GetPrinter(phPrinter, 2u, intPtr, 1024, out pcbNeeded))
            {
                if (Win32.GetLastError() != Win32.ERROR_INSUFFICIENT_BUFFER || pcbNeeded <= 0)
                {
                    Exists = false;
                    return init || exists;
                }
                Marshal.FreeHGlobal(intPtr);
                intPtr = IntPtr.Zero;
                intPtr = Marshal.AllocHGlobal(pcbNeeded);
                if (!NativeWin32Methods.GetPrinter(phPrinter, 2u, intPtr, pcbNeeded, out pcbNeeded))
                {
                    Exists = false;
                    return init || exists;
                }
            }
            PRINTER_INFO_2 pRINTER_INFO_ = (PRINTER_INFO_2)Marshal.PtrToStructure(intPtr, typeof(PRINTER_INFO_2));
            Attributes = (WindowsPrinterAttributes)pRINTER_INFO_.Attributes;
            Statuses = (WindowsPrinterStatuses)pRINTER_INFO_.Status;
            PortName = pRINTER_INFO_.pPortName;
            DriverName = pRINTER_INFO_.pDriverName;
            Exists = true;

            // HasPrintJob is reset on each refresh, so a queue that has emptied clears it.
            HasPrintJob = false;
            int pcReturned;
            // The sizing call with no buffer fails and reports the bytes needed when jobs exist.
            // If it reports 0 bytes, the queue counts as empty and HasPrintJob stays false.
            if (!NativeWin32Methods.EnumJobs(phPrinter, 0u, 99u, 2u, IntPtr.Zero, 0, out pcbNeeded, out pcReturned) && pcbNeeded > 0)
            {
                intPtr2 = Marshal.AllocHGlobal(pcbNeeded);
                if (NativeWin32Methods.EnumJobs(phPrinter, 0u, 99u, 2u, intPtr2, pcbNeeded, out pcbNeeded, out pcReturned))
                {
                    // The cap matches the 99 jobs requested. The records sit back to back, so job
                    // i starts i times the marshalled JOB_INFO_2 size past the start of the
                    // buffer.
                    int num = Math.Min(pcReturned, 99);
                    for (int i = 0; i < num; i++)
                    {
                        IntPtr intPtr3 = IntPtr.Add(intPtr2, i * Marshal.SizeOf(typeof(JOB_INFO_2)));
                        JOB_INFO_2 jOB_INFO_ = (JOB_INFO_2)Marshal.PtrToStructure(intPtr3, typeof(JOB_INFO_2));
                        // Any job without the printed flag counts as pending, and the loop stops
                        // at the first one it finds.
                        if ((jOB_INFO_.Status & JOB_STATUS.JOB_STATUS_PRINTED) == 0)
                        {
                            HasPrintJob = true;
                            break;
                        }
                    }
                }
            }
        }
        finally
        {
            // The handle from OpenPrinter is closed on every path after a successful open. Freeing
            // intPtr2 when it is still IntPtr.Zero does nothing.
            NativeWin32Methods.ClosePrinter(phPrinter);
            Marshal.FreeHGlobal(intPtr);
            Marshal.FreeHGlobal(intPtr2);
        }
        // A queue that already existed, with unchanged attributes and status, gives false. One
        // that has just reappeared gives true. Changes to HasPrintJob, the port or the driver
        // don't affect the result.
        return init || !exists || Attributes != windowsPrinterAttributes || Statuses != windowsPrinterStatuses;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public WinspoolPrinterInfo(string printerName)
    {
        PrinterName = printerName;
        PortName = null;
        DriverName = null;
        Attributes = WindowsPrinterAttributes.LocalQueue;
        Statuses = WindowsPrinterStatuses.Ready;
        Exists = false;
        HasPrintJob = false;
    }
}
