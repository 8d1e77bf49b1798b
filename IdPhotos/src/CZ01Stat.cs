/*
 * Declares platform-invoke bindings to the exports of a native library, with the same entry points
 * listed twice: once for x64\CZ01Stat64.dll and once for x86\CZ01Stat.dll. No managed logic sits
 * between a caller and the native code. Every call returns the native int unchanged, and every
 * entry except PortInitialize takes an int port number as its first argument. Because neither
 * nested class holds state, any order of calls, and any meaning of the returned ints, is defined
 * by the native library. A caller must choose the nested class that matches the bitness of the
 * running process, for example by checking Environment.Is64BitProcess.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows;


/// <summary>
/// Serves only as a container for the two binding classes. Nothing here checks arguments or
/// translates results, so a bad port number or an undersized buffer goes straight to the native
/// side.
/// </summary>
internal static class Cz01Stat
{
    /// <summary>
    /// These bindings name the DLL by a relative path under an x64 folder. The runtime loads the
    /// library lazily, on the first call to any of these methods and not when the class is touched.
    /// A missing DLL therefore surfaces as DllNotFoundException at that first call, and calling
    /// from a 32-bit process surfaces as BadImageFormatException.
    /// </summary>
    internal class x64
    {
        /// <summary>
        /// The MarshalAs LPWStr attribute overrides the class-wide CharSet.Ansi for this one
        /// parameter, so the port name is sent as a null-terminated UTF-16 string. SetSysTime, by
        /// contrast, sends ANSI text. ExactSpelling = true stops the runtime from also trying
        /// suffixed names such as PortInitializeA or PortInitializeW, so the export must be named
        /// exactly as written.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string portName);

        /// <summary>
        /// With CharSet.Ansi, a StringBuilder is marshaled as a native char buffer of Capacity
        /// characters. The native code fills that buffer, and the text is copied back up to the
        /// first null byte. No buffer length is passed to this export, so the caller must set
        /// Capacity large enough for the reply before the call. The same rule applies to every
        /// StringBuilder parameter that has no separate size argument.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetFirmwVersion(int lPortNum, StringBuilder s);

        /// <summary>
        /// SetLastError = true makes the runtime save the native thread error right after the call
        /// returns. Marshal.GetLastWin32Error then reads it, and it must be read before any other
        /// interop call replaces it.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetSensorInfo(int lPortNum, StringBuilder p);

        /// <summary>
        /// This export takes no buffer and returns its whole result as the int, so there is nothing
        /// to size, pin or free. The vertical counterpart below has the same shape.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetResolutionH(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetResolutionV(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMedia(int lPortNum, StringBuilder p);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetStatus(int lPortNum);

        /// <summary>
        /// The counter getters below all share one shape: a port number in, one int out. None of
        /// them changes anything on the managed side, so calling them repeatedly is harmless from
        /// this code's point of view.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterL(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterA(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterB(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterP(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterMatte(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterM(int lPortNum);

        /// <summary>
        /// The clear calls take only a port number and return an int. Whether a clear succeeded can
        /// be judged only from that return value or from a later getter call.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterA(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterB(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterM(int lPortNum);

        /// <summary>
        /// The new counter value is passed by value as a signed 32-bit int. Any value outside
        /// int.MinValue to int.MaxValue must be reduced before the call, because no wider type is
        /// accepted here.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCounterP(int lPortNum, int lCounter);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetFreeBuffer(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetPQTY(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaCounter(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetInitialMediaCount(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaColorOffset(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaLotNo(int lPortNum, StringBuilder p);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetRfidMediaClass(int lPortNum, StringBuilder p);

        /// <summary>
        /// dwPage is passed through unchecked. Whichever page the native side returns is written
        /// into the caller's StringBuilder, so the buffer must fit the largest page the caller
        /// expects.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetRfidReserveData(int lPortNum, StringBuilder p, int dwPage);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetSerialNo(int lPortNum, StringBuilder p);

        /// <summary>
        /// dwEnable is a plain int, not a bool. The caller must pass the numeric value the native
        /// library expects, because no bool-to-int conversion happens here.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetUSBSerialEnable(int lPortNum, int dwEnable);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetUSBSerialEnable(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwUpdateMode(int lPortNum);

        /// <summary>
        /// The managed name ends with an underscore, so EntryPoint is what ties it to the export.
        /// Renaming the method is harmless as long as EntryPoint stays as it is. The buffer is
        /// passed as an address plus a byte length; a 64-bit process passes the address as an IntPtr.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetFirmwDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum, int lpData, int dwDataLen);

        /// <summary>
        /// C# overload resolution picks this overload whenever the second argument is an IntPtr,
        /// for example one from Marshal.AllocHGlobal or GCHandle.AddrOfPinnedObject. The memory
        /// must stay allocated, or pinned, until the call returns, because the marshaler passes the
        /// raw address and copies nothing. dwDataLen is a count of bytes.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetFirmwDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum, IntPtr lpData, int dwDataLen);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataClear(int lPortNum);

        /// <summary>
        /// This maps to the SetColorDataWrite export through EntryPoint. The data is passed as an
        /// address (an IntPtr in a 64-bit process) with its length in bytes.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetColorDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum, int lpData, int dwDataLen);

        /// <summary>
        /// This shares its export with the int overload above, so both overloads reach the same
        /// native function. With a managed byte[], the caller pins the array with
        /// GCHandle.Alloc(array, GCHandleType.Pinned), passes AddrOfPinnedObject() with
        /// array.Length, and frees the handle only after the call has returned.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetColorDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum, IntPtr lpData, int dwDataLen);

        /// <summary>
        /// This maps to the SetColorDataVersion export. It takes the same address plus length pair as
        /// the data writes.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetColorDataVersion", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum, int lpData, int dwDataLen);

        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetColorDataVersion", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum, IntPtr lpData, int dwDataLen);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataVersion(int lPortNum, StringBuilder p);

        /// <summary>
        /// This takes the same caller-sized buffer as GetColorDataVersion, plus a dwType passed by
        /// value and not checked here. The checksum pair further down follows the same pattern.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataVersionRes(int lPortNum, StringBuilder p, int dwType);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataChecksum(int lPortNum, StringBuilder p);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataChecksumRes(int lPortNum, StringBuilder p, int dwType);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetOvercoatFinish(int lPortNum, int ovcoat);

        /// <summary>
        /// dwMode is unsigned 32-bit, so values above int.MaxValue can be passed directly. For
        /// example, 0x80000000u reaches the native side as that bit pattern and not as a negative
        /// number.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCutterMode(int lPortNum, UInt32 dwMode);

        /// <summary>
        /// The four sizes are passed by value as 32-bit ints, in the order given, with no range
        /// check. SetFullCutterSetupEX is a separate export, not an overload: it takes the same
        /// five leading arguments plus a sixth int.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFullCutterSetup(int lPortNum, int lSize1, int lSize2, int lSize3, int lSize4);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaExtensionCode(int lPortNum, StringBuilder s);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetEndKeepMode(int lPortNum, int lMode);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetEndKeepMode(int lPortNum);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFullCutterSetupEX(int lPortNum, int lSize1, int lSize2, int lSize3, int lSize4, int ds);

        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetPrintSpeed(int lPortNum, int lPrintSpeed);

        /// <summary>
        /// wMode is marshaled as a 16-bit unsigned value. A wider number must be cast, and an
        /// unchecked cast wraps. For example, (ushort)65537 becomes 1, so the native side sees 1.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetDecurlCtrl(int lPortNum, UInt16 wMode);

        /// <summary>
        /// LPStr turns the string into a null-terminated ANSI string using the system code page.
        /// Characters that page cannot represent are replaced during the conversion. The expected
        /// layout of the time text is not defined here; it is whatever the native export parses.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetSysTime(int lPortNum, [MarshalAs(UnmanagedType.LPStr)] string systemTime);

        /// <summary>
        /// This maps to the SetCommand export. The command is passed as an address (an IntPtr in a
        /// 64-bit process) with its length in bytes.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetCommand", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum, int lpCmd, int dwCmdLen);

        /// <summary>
        /// As with the data writes, the command bytes must stay valid until the call returns.
        /// dwCmdLen counts bytes: a command held in a 6-byte array is sent with dwCmdLen 6.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "SetCommand", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum, IntPtr lpCmd, int dwCmdLen);

        /// <summary>
        /// The reply comes back as ANSI text cut at its first null byte, so binary replies lose
        /// everything after a zero. dwRetBuffSize should equal the Capacity of the StringBuilder; a
        /// larger number would tell the native side it may write more than the buffer holds.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);

        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, IntPtr lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);

        /// <summary>
        /// A byte[] of a blittable type is pinned for the call and passed as a pointer. Native
        /// writes therefore land directly in the array, and every byte, including zeros, is kept.
        /// For example, with a 64-byte array, dwRetBuffSize is 64 and the caller reads the reply
        /// from the array after the call.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, byte[] lpRetBuff, int dwRetBuffSize);

        /// <summary>
        /// This combines the IntPtr command argument with the raw byte[] reply. It suits a command
        /// built in unmanaged memory whose reply is binary data. The same lifetime and size rules
        /// as the overloads above apply to both buffers.
        /// </summary>
        [DllImport("x64\\CZ01Stat64.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, IntPtr lpCmd, int dwCmdLen, byte[] lpRetBuff, int dwRetBuffSize);
    }
    /// <summary>
    /// This class mirrors the x64 class entry for entry but binds to x86\CZ01Stat.dll, and it may
    /// be called only from a 32-bit process. Any change to a signature in one class must be made in
    /// the other, so that code choosing between them by bitness can make identical calls.
    /// </summary>
    internal class x86
    {
        /// <summary>
        /// As in the x64 class, the port name is sent as UTF-16 despite CharSet.Ansi, because of
        /// the explicit LPWStr attribute.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string portName);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetFirmwVersion(int lPortNum, StringBuilder s);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetSensorInfo(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetResolutionH(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetResolutionV(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMedia(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetStatus(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterL(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterA(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterB(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterP(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterMatte(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCounterM(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterA(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterB(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetClearCounterM(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCounterP(int lPortNum, int lCounter);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetFreeBuffer(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetPQTY(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaCounter(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetInitialMediaCount(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaColorOffset(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaLotNo(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetRfidMediaClass(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetRfidReserveData(int lPortNum, StringBuilder p, int dwPage);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetSerialNo(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetUSBSerialEnable(int lPortNum, int dwEnable);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetUSBSerialEnable(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwUpdateMode(int lPortNum);

        /// <summary>
        /// In a 32-bit process an address is four bytes, so this int overload and the IntPtr
        /// overload below pass a value of the same width. An address obtained with IntPtr.ToInt32()
        /// fits without loss.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetFirmwDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum, int lpData, int dwDataLen);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetFirmwDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFirmwDataWrite_(int lPortNum, IntPtr lpData, int dwDataLen);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataClear(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetColorDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum, int lpData, int dwDataLen);

        /// <summary>
        /// The same pinning and byte-count rules as the x64 data writes apply. The caller keeps the
        /// buffer valid until the call returns.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetColorDataWrite", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataWrite_(int lPortNum, IntPtr lpData, int dwDataLen);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetColorDataVersion", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum, int lpData, int dwDataLen);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetColorDataVersion", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetColorDataVersion_(int lPortNum, IntPtr lpData, int dwDataLen);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataVersion(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataVersionRes(int lPortNum, StringBuilder p, int dwType);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataChecksum(int lPortNum, StringBuilder p);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetColorDataChecksumRes(int lPortNum, StringBuilder p, int dwType);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetOvercoatFinish(int lPortNum, int ovcoat);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCutterMode(int lPortNum, UInt32 dwMode);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFullCutterSetup(int lPortNum, int lSize1, int lSize2, int lSize3, int lSize4);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetMediaExtensionCode(int lPortNum, StringBuilder s);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetEndKeepMode(int lPortNum, int lMode);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetEndKeepMode(int lPortNum);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetFullCutterSetupEX(int lPortNum, int lSize1, int lSize2, int lSize3, int lSize4, int ds);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetPrintSpeed(int lPortNum, int lPrintSpeed);

        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetDecurlCtrl(int lPortNum, UInt16 wMode);

        /// <summary>
        /// The conversion to ANSI with the system code page is the same as in the x64 binding, so
        /// the two builds send identical bytes for the same string.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetSysTime(int lPortNum, [MarshalAs(UnmanagedType.LPStr)] string systemTime);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetCommand", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum, int lpCmd, int dwCmdLen);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "SetCommand", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int SetCommand_(int lPortNum, IntPtr lpCmd, int dwCmdLen);

        /// <summary>
        /// As in the x64 class, the StringBuilder reply is text cut at its first null byte, and
        /// dwRetBuffSize should match the buffer's Capacity.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, IntPtr lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);

        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, byte[] lpRetBuff, int dwRetBuffSize);

        /// <summary>
        /// The byte[] reply is pinned and written in place, and dwRetBuffSize should be the array
        /// length. The command pointer must stay valid for the duration of the call.
        /// </summary>
        [DllImport("x86\\CZ01Stat.dll", EntryPoint = "GetCommandEX", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern int GetCommandEX_(int lPortNum, IntPtr lpCmd, int dwCmdLen, byte[] lpRetBuff, int dwRetBuffSize);
    }
}
