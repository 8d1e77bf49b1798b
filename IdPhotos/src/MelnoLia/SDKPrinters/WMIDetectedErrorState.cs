namespace MelnoLia.SDKPrinters
{
    /// <summary>
    /// Enumeración que define los tipos de errores en la impresora
    /// https://msdn.microsoft.com/en-us/library/windows/desktop/hh448219(v=vs.85).aspx
    /// </summary>
    public enum WMIDetectedErrorState
    {
        /// <summary>
        /// Numbers follow the Windows management service's DetectedErrorState codes, so values read
        /// from it cast directly; do not renumber.
        /// </summary>
        Unknown = 0,
        Other = 1,
        NoError = 2,
        LowPaper = 3,        
        NoPaper = 4,
        LowToner = 5,
        NoToner = 6,
        DoorOpen = 7,
        Jammed = 8,
        Offline = 9,
        ServiceRequested = 10, 
        OutputBinFull = 11,
    }

    /// <summary>
    /// Enumeración que define los estados de la impresora
    /// </summary>
    public enum WMIPrinterStatus
    {
        /// <summary>
        /// Numbering starts at 1, matching the service's PrinterStatus codes, so zero has no named
        /// member.
        /// </summary>
        Other = 1,
        Unknown = 2,
        Idle = 3,
        Printing = 4,
        WarmingUp = 5,
        StoppedPrinting = 6,
        Offline = 7
    }
}
