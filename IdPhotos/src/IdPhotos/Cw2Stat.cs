/*
 * Declares P/Invoke bindings to a native status library twice: once for a 64-bit DLL and once for
 * a 32-bit DLL. Managed code can then query and set device data through calls that return int and
 * take an int port number first. The two nested classes expose the same 36 entry names in the same
 * order. Their signatures match, except that raw buffer addresses are long in one class and int in
 * the other. Nothing here picks between them, so a caller must use the class that matches the
 * process bitness. The runtime loads each DLL lazily on the first call into it, so the unused
 * class costs nothing. A mismatched image fails with BadImageFormatException at that first call.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace IDPhotos
{
    /// <summary>
    /// Static and internal, so it cannot be instantiated and is visible only inside this assembly.
    /// It has no members of its own and serves only as a container for the two nested classes.
    /// Those classes are not static, but they hold only static extern methods, so they are used
    /// through the type name, as in Cw2Stat.x64.GetStatus(port). Adding instance state to either
    /// nested class would have no effect on the native calls, which keep no managed state between
    /// them.
    /// </summary>
    internal static class Cw2Stat
    {
        #region x64
        /// <summary>
        /// Every import here loads the 64-bit DLL. All but the two GetCommand imports at the end
        /// use the relative path x64\Cw2Stat64.dll. ExactSpelling makes the runtime look up the
        /// export name exactly as written, without trying A or W suffixed variants. SetLastError
        /// makes the runtime capture the native last-error code after each call, so
        /// Marshal.GetLastWin32Error reads it afterwards. Methods ending in an underscore map
        /// through EntryPoint to the export without the underscore, so the managed name differs
        /// from the native one. Their long lpBuff and lpCmd parameters carry a raw native address,
        /// eight bytes wide to match a 64-bit pointer. That memory must stay valid and unmoved for
        /// the whole call, with the paired int giving its length.
        /// </summary>
        internal class x64
        {
            /// <summary>
            /// MarshalAs LPWStr overrides the class-level CharSet.Ansi for this parameter alone, so
            /// the port name is passed as a null-terminated UTF-16 string. Every StringBuilder
            /// parameter in the other imports is instead marshalled as an ANSI character buffer
            /// sized by the builder's Capacity. The native side writes into that buffer, and the
            /// runtime copies the text back up to the first null on return. A caller must therefore
            /// set Capacity large enough before the call. This is the only import taking a port
            /// name; every other one takes an int port number as its first argument.
            /// </summary>
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int PortInitialize( [MarshalAs(UnmanagedType.LPWStr)] string pszPortName);
	        //-------------------------------------------	
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetFirmwVersion(int lPortNum, StringBuilder p);
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetSensorInfo(int lPortNum, StringBuilder p);
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMedia(int lPortNum, StringBuilder p);
	        //-------------------------------------------	
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetStatus(int lPortNum);
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetPQTY(int lPortNum);
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterL(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterA(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterB(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterP(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterMatte(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetCounterM(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMediaCounter(int lPortNum);
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMediaCounter_R( int lPortNum );	
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMediaColorOffset( int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMediaLotNo( int lPortNum, StringBuilder p );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetMediaIdSetInfo(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", EntryPoint = "SetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataVersion_(int lPortNum, long lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", EntryPoint = "SetColorDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataWrite_(int lPortNum, long lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetColorDataVersion(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataClear(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetColorDataChecksum(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetSerialNo(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetResolutionH(int lPortNum);
            //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetResolutionV(int lPortNum );
	        //-------------------------------------------
	        [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int GetFreeBuffer(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterA(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterB(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterM(int lPortNum);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCounterP(int lPortNum, int Counter);
            //-------------------------------------------
            //    用途：韌體更新模式
            //    函數：SetFirmwUpdateMode(int lPortNum)
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
	        public static extern int SetFirmwUpdateMode( int lPortNum);
            //-------------------------------------------
            //    用途：韌體更新資料
            //    函數：SetFirmwDataWrite(int lPortNum,long lpBuff,int bLen)
            [DllImport("x64\\Cw2Stat64.dll", EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetFirmwDataWrite_(int lPortNum, long lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCutterMode(int lPortNum, int d);
            //-------------------------------------------
            [DllImport("x64\\Cw2Stat64.dll", EntryPoint = "SetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCommand_(int lPortNum, long lpCmd, int dwCmdLen);
            //------------------------------------------    
            [DllImport("Cw2Stat64.dll", EntryPoint = "GetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCommand_(int lPortNum, long lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize, ref int lpdwRetLen);


            /// <summary>
            /// Unlike GetCommand_ above, this variant has no ref int for the returned length. The
            /// result is known only from the StringBuilder text, which ends at the first null byte
            /// the native side writes. As a result, binary replies containing zero bytes come back
            /// cut short here. dwRetBuffSize should equal the builder's Capacity so the native side
            /// is told the real buffer size. This import and GetCommand_ name the DLL as plain
            /// Cw2Stat64.dll without the x64 folder, so the loader resolves them through its
            /// standard search locations rather than that subfolder path.
            /// </summary>
            [DllImport("Cw2Stat64.dll", EntryPoint = "GetCommandEX", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCommandEX_(int lPortNum, long lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);
        }
	    #endregion
        #region x86
        /// <summary>
        /// Same entry points as the x64 class, bound to the 32-bit DLL at x86\Cw2Stat.dll. Here
        /// every import, the GetCommand pair included, uses that subfolder path. Buffer and command
        /// addresses are int, four bytes wide, matching a 32-bit pointer. That width only fits a
        /// 32-bit process, where every address fits in an int. For example, an address above
        /// 0x7FFFFFFF would not fit in a signed int without wrapping negative. The same ANSI
        /// StringBuilder, ExactSpelling and SetLastError rules described for the x64 class hold
        /// here.
        /// </summary>
        internal class x86
        {
            /// <summary>
            /// No CallingConvention is set, so the DllImport default of Winapi applies, which on
            /// 32-bit Windows means stdcall. The native exports must use that convention; a
            /// mismatch unbalances the stack on return. On 64-bit Windows there is a single calling
            /// convention, so the x64 class is not affected. As in the x64 class, the port name
            /// alone is sent as UTF-16 despite the Ansi character set.
            /// </summary>
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int PortInitialize([MarshalAs(UnmanagedType.LPWStr)] string pszPortName);
            //-------------------------------------------	
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetFirmwVersion(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetSensorInfo(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMedia(int lPortNum, StringBuilder p);
            //-------------------------------------------	
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetStatus(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetPQTY(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterL(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterA(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterB(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterP(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterMatte(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCounterM(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMediaCounter(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMediaCounter_R(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMediaColorOffset(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMediaLotNo(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetMediaIdSetInfo(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "SetColorDataVersion", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataVersion_(int lPortNum, int lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "SetColorDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataWrite_(int lPortNum, int lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetColorDataVersion(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetColorDataClear(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetColorDataChecksum(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetSerialNo(int lPortNum, StringBuilder p);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetResolutionH(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetResolutionV(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetFreeBuffer(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterA(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterB(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetClearCounterM(int lPortNum);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCounterP(int lPortNum, int Counter);
            //-------------------------------------------
            //    用途：韌體更新模式
            //    函數：SetFirmwUpdateMode(int lPortNum)
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetFirmwUpdateMode(int lPortNum);
            //-------------------------------------------
            //    用途：韌體更新資料
            //    函數：SetFirmwDataWrite(int lPortNum,int lpBuff,int bLen)
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "SetFirmwDataWrite", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetFirmwDataWrite_(int lPortNum, int lpBuff, int bLen);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCutterMode(int lPortNum, int d);
            //-------------------------------------------
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "SetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int SetCommand_(int lPortNum, int lpCmd, int dwCmdLen);
            //------------------------------------------    
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "GetCommand", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCommand_(int lPortNum, int lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize, ref int lpdwRetLen);
            //------------------------------------------    
            [DllImport("x86\\Cw2Stat.dll", EntryPoint = "GetCommandEX", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
            public static extern int GetCommandEX_(int lPortNum, int lpCmd, int dwCmdLen, StringBuilder lpRetBuff, int dwRetBuffSize);
        }
        #endregion
    }
}
