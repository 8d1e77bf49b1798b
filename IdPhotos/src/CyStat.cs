/*
 * Declares platform-invoke bindings to a native device status library, so managed code can query
 * and configure a device over a port. The calls cover firmware and sensor information, media data,
 * counters, color data, serial number, resolution, free buffer, cutter mode and raw command
 * exchange. The same entry points are bound twice: x64 binds a 64-bit DLL and x86 binds a 32-bit
 * DLL. Callers must use the nested class that matches the process bitness, because loading a DLL
 * of the other bitness throws BadImageFormatException. Every function except PortInitialize takes
 * an int port number as its first argument.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Holds no state of its own; it only groups the two binding sets, so a call names its bitness
/// explicitly, as in CyStat.x64.GetStatus or CyStat.x86.GetStatus.
/// </summary>
internal static class CyStat
{
	/// <summary>
	/// Bindings for a 64-bit process. The library path is relative, so the runtime resolves
	/// x64\\CyStat64.dll through its DLL probing, which starts with the application directory.
	/// Parameters that carry raw addresses are declared long, so a 64-bit address reaches the
	/// native side without losing its upper 32 bits.
	/// </summary>
	internal class x64
	{
		/// <summary>
		/// MarshalAs LPWStr sends the port name as a UTF-16 wide string, overriding the
		/// CharSet.Ansi that every StringBuilder parameter in this class uses; changing either
		/// setting changes the bytes the native side receives. ExactSpelling stops the runtime from
		/// probing suffixed names such as PortInitializeA or PortInitializeW. SetLastError lets a
		/// caller read the native error code with Marshal.GetLastWin32Error straight after the
		/// call, before any other interop call overwrites it.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "PortInitialize", ExactSpelling = true, SetLastError = true)]
		public static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string pszPortName);

		/// <summary>
		/// Under CharSet.Ansi a StringBuilder is marshaled as a single-byte buffer of the builder's
		/// current Capacity, and the text is copied back into the builder after the call. Callers
		/// must therefore create it with room for the reply, for example new StringBuilder(256),
		/// before calling; a builder with too little capacity gives the native side less room than
		/// the text it writes.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetFirmwVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int GetFirmwVersion(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// Same buffer rule as GetFirmwVersion: the text comes back through p, not through the int
		/// return.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetSensorInfo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetSensorInfo(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMedia", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMedia(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// Returns its answer only as an int and uses no buffer, so nothing needs sizing before the
		/// call.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetStatus", ExactSpelling = true, SetLastError = true)]
		public static extern int GetStatus(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetPQTY", ExactSpelling = true, SetLastError = true)]
		public static extern int GetPQTY(int lPortNum);

		/// <summary>
		/// GetCounterL through GetMediaCounter_R each read one value per call. The managed result
		/// is a signed 32-bit int, so every value read this way lies between -2,147,483,648 and
		/// 2,147,483,647.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterL", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterL(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterA", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterA(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterB", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterB(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterP", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterP(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterMatte", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterMatte(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterM", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterM(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaCounter", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaCounter(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaCounter_R", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaCounter_R(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaColorOffset", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaColorOffset(int lPortNum);

		/// <summary>
		/// Text result again: size p before the call, as with the other StringBuilder reads.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaLotNo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaLotNo(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaIdSetInfo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaIdSetInfo(int lPortNum);

		/// <summary>
		/// A trailing underscore marks the raw forms that take a memory address as a plain integer
		/// instead of a managed array. lpBuff must be the address of bLen bytes that the caller has
		/// pinned, for example with GCHandle.Alloc(data, GCHandleType.Pinned), or allocated with
		/// Marshal.AllocHGlobal, and that stay valid until the call returns. The marshaler neither
		/// copies nor pins anything for an integer argument.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataVersion_(int lPortNum, long lpBuff, int bLen);

		/// <summary>
		/// The address passes as a full 64-bit long, so a value from IntPtr.ToInt64 keeps every
		/// bit; an address above 0xFFFFFFFF arrives unchanged. bLen is an int, so a single call can
		/// describe at most 2,147,483,647 bytes.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataWrite", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataWrite_(int lPortNum, long lpBuff, int bLen);

		/// <summary>
		/// Reads the version back as text into a caller-sized StringBuilder, not through the raw
		/// address form used by the setter.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetColorDataVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int GetColorDataVersion(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataClear", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataClear(int lPortNum);

		/// <summary>
		/// The checksum arrives as text in p, so the caller parses it from the builder instead of
		/// receiving a number.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetColorDataChecksum", ExactSpelling = true, SetLastError = true)]
		public static extern int GetColorDataChecksum(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// Serial number text fills p; give the builder enough capacity beforehand.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetSerialNo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetSerialNo(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// GetResolutionH and GetResolutionV each return a single int, one per axis, with no
		/// buffer.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetResolutionH", ExactSpelling = true, SetLastError = true)]
		public static extern int GetResolutionH(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetResolutionV", ExactSpelling = true, SetLastError = true)]
		public static extern int GetResolutionV(int lPortNum);

		/// <summary>
		/// The amount comes back only as the int return.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetFreeBuffer", ExactSpelling = true, SetLastError = true)]
		public static extern int GetFreeBuffer(int lPortNum);

		/// <summary>
		/// The clear calls pass nothing but the port; the entry point itself decides which counter
		/// is cleared. Bindings exist for A, B and M only, with none for L, P or Matte.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterA", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterA(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterB", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterB(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterM", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterM(int lPortNum);

		/// <summary>
		/// Unlike the clear calls, P receives an explicit Counter value, passed by value as a
		/// 32-bit int.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCounterP", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCounterP(int lPortNum, int Counter);

		/// <summary>
		/// Takes no data. Firmware bytes travel separately through SetFirmwDataWrite_, which uses
		/// the same address-and-length form as the color data writes.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetFirmwUpdateMode", ExactSpelling = true, SetLastError = true)]
		public static extern int SetFirmwUpdateMode(int lPortNum);

		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, SetLastError = true)]
		public static extern int SetFirmwDataWrite_(int lPortNum, long lpBuff, int bLen);

		/// <summary>
		/// d is passed through unchanged as a 32-bit int; the native library alone decides which
		/// values it accepts.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCutterMode", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCutterMode(int lPortNum, int d);

		/// <summary>
		/// Sends dwCmdLen bytes starting at address lpCmd. As with the other raw forms, the command
		/// bytes must stay pinned for the whole call.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCommand", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCommand_(int lPortNum, long lpCmd, int dwCmdLen);

		/// <summary>
		/// Pairs a raw command address with a StringBuilder reply buffer. dwRetBuffSize should
		/// equal the builder's Capacity, so the native side is never told of more room than the
		/// marshaler allocated. lpdwRetLen is passed by reference, so the native function receives
		/// the address of an 8-byte variable and whatever it writes there shows up in the caller's
		/// variable.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCommand", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCommand_(int lPortNum, long lpCmd, int dwCmdLen, System.Text.StringBuilder lpRetBuff, int dwRetBuffSize, ref long lpdwRetLen);

		/// <summary>
		/// Takes the same inputs as GetCommand_ but has no returned-length reference, so no
		/// separate length comes back; the reply is read from lpRetBuff alone.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCommandEX", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCommandEX_(int lPortNum, long lpCmd, int dwCmdLen, System.Text.StringBuilder lpRetBuff, int dwRetBuffSize);

		/// <summary>
		/// Reads text into p under the same ANSI capacity rule.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetRfidMediaClass", ExactSpelling = true, SetLastError = true)]
		public static extern int GetRfidMediaClass(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// dwPage is passed by value and selects the page to read. The capacity rule for p applies
		/// to each page read separately.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetRfidReserveData", ExactSpelling = true, SetLastError = true)]
		public static extern int GetRfidReserveData(int lPortNum, System.Text.StringBuilder p, int dwPage);

		/// <summary>
		/// Returns a plain int with no buffer, like the counter reads.
		/// </summary>
		[DllImport("x64\\CyStat64.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetInitialMediaCount", ExactSpelling = true, SetLastError = true)]
		public static extern int GetInitialMediaCount(int lPortNum);
	}

	/// <summary>
	/// Bindings for a 32-bit process against x86\\CyStat.dll. The entry point names match the x64
	/// set one for one; only the parameters that carry addresses shrink from long to int, which
	/// matches the 4-byte pointer of a 32-bit process. StdCall matters here because on x86 it
	/// decides who cleans the stack. On x64 the attribute has no effect, since that platform has a
	/// single calling convention.
	/// </summary>
	internal class x86
	{
		/// <summary>
		/// The port name is again marshaled as UTF-16 through LPWStr, unlike the ANSI StringBuilder
		/// buffers below.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "PortInitialize", ExactSpelling = true, SetLastError = true)]
		public static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string pszPortName);

		/// <summary>
		/// Each StringBuilder read in this class follows the same rule as in x64: set its Capacity
		/// before the call, since the ANSI buffer is allocated from it.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetFirmwVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int GetFirmwVersion(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetSensorInfo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetSensorInfo(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMedia", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMedia(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetStatus", ExactSpelling = true, SetLastError = true)]
		public static extern int GetStatus(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetPQTY", ExactSpelling = true, SetLastError = true)]
		public static extern int GetPQTY(int lPortNum);

		/// <summary>
		/// Counter reads return signed 32-bit ints here as well, so the same value range holds on
		/// both bitnesses.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterL", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterL(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterA", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterA(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterB", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterB(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterP", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterP(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterMatte", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterMatte(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCounterM", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCounterM(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaCounter", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaCounter(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaCounter_R", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaCounter_R(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaColorOffset", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaColorOffset(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaLotNo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaLotNo(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetMediaIdSetInfo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetMediaIdSetInfo(int lPortNum);

		/// <summary>
		/// lpBuff is an int here. A pinned address converts with IntPtr.ToInt32, which always fits
		/// in a 32-bit process because its addresses are 32 bits wide.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataVersion_(int lPortNum, int lpBuff, int bLen);

		/// <summary>
		/// Same pinning and length rules as SetColorDataVersion_: bLen bytes at lpBuff must stay
		/// valid until the call returns.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataWrite", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataWrite_(int lPortNum, int lpBuff, int bLen);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetColorDataVersion", ExactSpelling = true, SetLastError = true)]
		public static extern int GetColorDataVersion(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetColorDataClear", ExactSpelling = true, SetLastError = true)]
		public static extern int SetColorDataClear(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetColorDataChecksum", ExactSpelling = true, SetLastError = true)]
		public static extern int GetColorDataChecksum(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetSerialNo", ExactSpelling = true, SetLastError = true)]
		public static extern int GetSerialNo(int lPortNum, System.Text.StringBuilder p);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetResolutionH", ExactSpelling = true, SetLastError = true)]
		public static extern int GetResolutionH(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetResolutionV", ExactSpelling = true, SetLastError = true)]
		public static extern int GetResolutionV(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetFreeBuffer", ExactSpelling = true, SetLastError = true)]
		public static extern int GetFreeBuffer(int lPortNum);

		/// <summary>
		/// As in x64, only A, B and M have clear calls, and each passes just the port.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterA", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterA(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterB", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterB(int lPortNum);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetClearCounterM", ExactSpelling = true, SetLastError = true)]
		public static extern int SetClearCounterM(int lPortNum);

		/// <summary>
		/// Counter is passed by value as a 32-bit int, the same as in x64.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCounterP", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCounterP(int lPortNum, int Counter);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetFirmwUpdateMode", ExactSpelling = true, SetLastError = true)]
		public static extern int SetFirmwUpdateMode(int lPortNum);

		/// <summary>
		/// The firmware data address is an int here; apart from that width, the pinning rules match
		/// the x64 binding.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, SetLastError = true)]
		public static extern int SetFirmwDataWrite_(int lPortNum, int lpBuff, int bLen);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCutterMode", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCutterMode(int lPortNum, int d);

		/// <summary>
		/// lpCmd must be the address of dwCmdLen pinned bytes, given as a 32-bit int.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "SetCommand", ExactSpelling = true, SetLastError = true)]
		public static extern int SetCommand_(int lPortNum, int lpCmd, int dwCmdLen);

		/// <summary>
		/// lpdwRetLen is a ref int here, so the native function receives the address of a 4-byte
		/// value, against an 8-byte value in the x64 binding. Callers that share code across both
		/// classes must declare the length variable with the matching type for each.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCommand", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCommand_(int lPortNum, int lpCmd, int dwCmdLen, System.Text.StringBuilder lpRetBuff, int dwRetBuffSize, ref int lpdwRetLen);

		/// <summary>
		/// Same as GetCommand_ without the length reference; only the command address width differs
		/// from x64.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetCommandEX", ExactSpelling = true, SetLastError = true)]
		public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, System.Text.StringBuilder lpRetBuff, int dwRetBuffSize);

		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetRfidMediaClass", ExactSpelling = true, SetLastError = true)]
		public static extern int GetRfidMediaClass(int lPortNum, System.Text.StringBuilder p);

		/// <summary>
		/// dwPage and the buffer rule are the same as in x64; only the DLL differs.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetRfidReserveData", ExactSpelling = true, SetLastError = true)]
		public static extern int GetRfidReserveData(int lPortNum, System.Text.StringBuilder p, int dwPage);

		/// <summary>
		/// Returns a plain int, read the same way as in the x64 binding.
		/// </summary>
		[DllImport("x86\\CyStat.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall, EntryPoint = "GetInitialMediaCount", ExactSpelling = true, SetLastError = true)]
		public static extern int GetInitialMediaCount(int lPortNum);
	}
}
