/*
 * Declares the native entry points of a printer status library so managed code can open a port by
 * name and then read or change printer state through calls keyed by an int port number. Text
 * results come back as ANSI through StringBuilder buffers that the native side fills, while the
 * port name alone goes out as a UTF-16 string. Raw bytes such as color data, firmware data and
 * commands are not marshaled at all: the caller pins them and passes their address as an integer
 * whose width is the only thing that differs between the nested classes.
 */
using System.Text;
using System.Runtime.InteropServices;
/// <summary>
/// Entry points into the printer status library, declared twice with identical signatures, except
/// that x64 takes buffer and command addresses as long. The caller has to choose the nested class
/// that matches the process bitness, because a process can only load a library of its own
/// bitness. Calling the other one throws BadImageFormatException on first use, not at startup,
/// since the runtime loads each library lazily on the first call.
/// </summary>
static class CxStat
{
    /// <summary>
    /// Bindings for a 64-bit process; the library path includes the x64 subfolder, so the DLL has
    /// to be deployed inside a folder of that name for the loader to find it.
    /// </summary>
    internal class x64
    {
        /// <summary>
        /// MarshalAs LPWStr overrides the class-wide CharSet.Ansi for this one parameter, so the
        /// port name reaches native code as a null-terminated UTF-16 string while every
        /// StringBuilder below stays ANSI. ExactSpelling stops the runtime from also probing for a
        /// name with an A or W suffix, so the export must carry exactly this name.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "PortInitialize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int PortInitialize(
        [MarshalAs(UnmanagedType.LPWStr)] string pszPortName
        );

        /// <summary>
        /// The StringBuilder is passed as a writable ANSI buffer sized from its Capacity, and no
        /// length goes with it, so the caller must give it enough capacity before the call; on
        /// return the runtime copies back the text up to the first zero byte, converting it with
        /// the system ANSI code page.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetFirmwVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetFirmwVersion(int lPortNum,
            StringBuilder p);

        /// <summary>
        /// Same buffer contract as GetFirmwVersion, and it holds for every getter below that takes
        /// a single StringBuilder.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetSensorInfo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSensorInfo(int lPortNum,
            StringBuilder p);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMedia", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMedia(int lPortNum,
            StringBuilder p);

        /// <summary>
        /// Entries taking only lPortNum hand their result back solely through the int return.
        /// SetLastError makes the runtime save the thread's Win32 error right after the call, and
        /// Marshal.GetLastWin32Error returns it until another call declared with SetLastError
        /// overwrites it, so it must be read straight away.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetStatus", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetStatus(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetPQTY", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPQTY(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterL", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterL(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterA(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterB", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterB(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterP", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterP(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterMatte", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterMatte(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCounterM", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterM(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMediaCounter", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaCounter(int lPortNum);

        /// <summary>
        /// Here the underscore belongs to the export name itself, so the C# name and EntryPoint
        /// match, unlike the trailing-underscore members further down.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMediaCounter_R", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaCounter_R(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMediaColorOffset", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaColorOffset(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMediaLotNo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaLotNo(int lPortNum,
            StringBuilder p);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetMediaIdSetInfo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaIdSetInfo(int lPortNum);

        /// <summary>
        /// The trailing underscore marks C# names that differ from their export names; EntryPoint
        /// keeps the binding to the real export. lpBuff travels as a 64-bit address and bLen as a
        /// 32-bit integer, both by value.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum,
            long lpBuff,
            int bLen
            );

        /// <summary>
        /// Like SetColorDataVersion_, the buffer is an address, not marshaled data: the caller pins
        /// the bytes, for example with a pinned GCHandle or fixed, passes
        /// AddrOfPinnedObject().ToInt64(), and keeps the pin until the call returns, since the
        /// runtime copies nothing and the garbage collector could otherwise move the array
        /// mid-call. Nothing checks bLen against the array, so it must not exceed the pinned
        /// length.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetColorDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum,
            long lpBuff,
            int bLen
            );

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetColorDataVersion(int lPortNum,
            StringBuilder p);

        /// <summary>
        /// Takes no buffer; any outcome comes back only in the int return.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetColorDataClear", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataClear(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetColorDataChecksum", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetColorDataChecksum(int lPortNum,
            StringBuilder p);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetSerialNo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSerialNo(int lPortNum,
            StringBuilder p);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetResolutionH", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetResolutionH(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetResolutionV", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetResolutionV(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetFreeBuffer", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetFreeBuffer(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetClearCounterA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterA(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetClearCounterB", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterB(int lPortNum);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetClearCounterM", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterM(int lPortNum);

        /// <summary>
        /// The only counter entry that sends a value: Counter goes by value as a 32-bit int, while
        /// the clear entries above take just the port.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetCounterP", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCounterP(int lPortNum,
            int Counter);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetFirmwUpdateMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetFirmwUpdateMode(int lPortNum);

        /// <summary>
        /// Same address-and-length contract as SetColorDataWrite_.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum,
            long lpBuff,
            int bLen
            );

        /// <summary>
        /// d is passed straight through as an int by value; the binding puts no range on it, and
        /// the same holds for SetRetentionMode.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetCutterMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCutterMode(int lPortNum,
            int d);

        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetRetentionMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetRetentionMode(int lPortNum,
            int d);

        /// <summary>
        /// lpCmd is an address like lpBuff above, so the command bytes must stay pinned for the
        /// call, with dwCmdLen as their count. No reply buffer is passed, so only the int return
        /// reports the result.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "SetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum,
            long lpCmd,
            int dwCmdLen
            );

        /// <summary>
        /// Sends a pinned command like SetCommand_ and takes a reply. dwRetBuffSize is passed
        /// separately from the StringBuilder, so the caller keeps it no larger than Capacity, since
        /// nothing ties the two. The ref int marshals as a pointer the native side writes back; it
        /// can exceed lpRetBuff.Length when the reply holds zero bytes, because the marshaler
        /// copies text only up to the first zero.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCommand_(int lPortNum,
            long lpCmd,
            int dwCmdLen,
            StringBuilder lpRetBuff,
            int dwRetBuffSize,
            ref int lpdwRetLen
            );

        /// <summary>
        /// Same as GetCommand_ without the returned length, so the reply length can only be taken
        /// from the StringBuilder contents, which end at the first zero byte.
        /// </summary>
        [DllImport("x64\\CxStat64.dll", EntryPoint = "GetCommandEX", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum,
            long lpCmd,
            int dwCmdLen,
            StringBuilder lpRetBuff,
            int dwRetBuffSize
            );
    }//class x64

    /// <summary>
    /// 32-bit counterpart. No CallingConvention is set, so the default Winapi applies, which on x86
    /// means stdcall; the exports must use it or the stack is left unbalanced. On x64 there is a
    /// single convention, so the same attribute works there too.
    /// </summary>
    internal class x86
    {
        /// <summary>
        /// Loaded from the x86 subfolder under a different file name than the 64-bit library; both
        /// paths are fixed, so renaming either file breaks only its own class.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "PortInitialize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int PortInitialize(
        [MarshalAs(UnmanagedType.LPWStr)] string pszPortName
        );

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetFirmwVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetFirmwVersion(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetSensorInfo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSensorInfo(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMedia", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMedia(int lPortNum,
            StringBuilder p);

        /// <summary>
        /// Results come back in the int return and the Win32 error is saved as in the x64 class.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "GetStatus", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetStatus(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetPQTY", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPQTY(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterL", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterL(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterA(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterB", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterB(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterP", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterP(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterMatte", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterMatte(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCounterM", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCounterM(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMediaCounter", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaCounter(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMediaCounter_R", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaCounter_R(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMediaColorOffset", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaColorOffset(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMediaLotNo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaLotNo(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetMediaIdSetInfo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetMediaIdSetInfo(int lPortNum);

        /// <summary>
        /// Here lpBuff is int: in a 32-bit process every address fits, and
        /// AddrOfPinnedObject().ToInt32() supplies it. In a 64-bit process IntPtr.ToInt32 throws
        /// OverflowException for addresses outside int range, so that conversion belongs only with
        /// this class.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "SetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum,
            int lpBuff,
            int bLen
            );

        /// <summary>
        /// Pin and length rules match the x64 SetColorDataWrite_, with a 32-bit address.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "SetColorDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum,
            int lpBuff,
            int bLen
            );

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetColorDataVersion(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetColorDataClear", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetColorDataClear(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetColorDataChecksum", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetColorDataChecksum(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetSerialNo", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetSerialNo(int lPortNum,
            StringBuilder p);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetResolutionH", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetResolutionH(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetResolutionV", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetResolutionV(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "GetFreeBuffer", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetFreeBuffer(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetClearCounterA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterA(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetClearCounterB", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterB(int lPortNum);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetClearCounterM", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetClearCounterM(int lPortNum);

        /// <summary>
        /// Counter goes by value exactly as in the x64 class; only address parameters differ in
        /// width.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "SetCounterP", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCounterP(int lPortNum,
            int Counter);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetFirmwUpdateMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetFirmwUpdateMode(int lPortNum);

        /// <summary>
        /// Takes a 32-bit address as in this class's SetColorDataVersion_.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum,
            int lpBuff,
            int bLen
            );

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetCutterMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCutterMode(int lPortNum,
            int d);

        [DllImport("x86\\CxStat.dll", EntryPoint = "SetRetentionMode", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetRetentionMode(int lPortNum,
            int d);

        /// <summary>
        /// lpCmd is a 32-bit address here; the bytes stay pinned for the call as in the x64 class.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "SetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum,
            int lpCmd,
            int dwCmdLen
            );

        /// <summary>
        /// Buffer size and returned length behave as in the x64 GetCommand_; only lpCmd narrows to
        /// int.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCommand_(int lPortNum,
            int lpCmd,
            int dwCmdLen,
            StringBuilder lpRetBuff,
            int dwRetBuffSize,
            ref int lpdwRetLen
            );

        /// <summary>
        /// Same reply-buffer rules as the x64 GetCommandEX_, with lpCmd as a 32-bit address.
        /// </summary>
        [DllImport("x86\\CxStat.dll", EntryPoint = "GetCommandEX", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum,
            int lpCmd,
            int dwCmdLen,
            StringBuilder lpRetBuff,
            int dwRetBuffSize
            );
    }//class x86
}
