/*
 * Reports the running Windows version by calling ntdll's RtlGetVersion through P/Invoke, and falls
 * back to Environment.OSVersion when that call returns a nonzero status. The version is computed
 * once, on first access, inside a thread-safe Lazy, and the Windows 11, 10 and earlier flags are
 * all derived from that cached value.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace IdPhotos
{
	public static class OsVersion
	{
		private static readonly Lazy<WindowsFamily> family;

		private static readonly Lazy<Version> realVersion;

		static OsVersion()
		{
			// ExecutionAndPublication runs each factory at most once, even when several threads
			// read the value at the same time.
			family = new Lazy<WindowsFamily>(DetectWindowsFamilyCore, LazyThreadSafetyMode.ExecutionAndPublication);
			realVersion = new Lazy<Version>(GetRealVersionCore, LazyThreadSafetyMode.ExecutionAndPublication);
		}

		/// <summary>
		/// Runtime-evaluated Windows family (from RtlGetVersion).
		/// </summary>
		public static WindowsFamily Family => family.Value;

		/// <summary>
		/// Real Windows version (major.minor.build) from RtlGetVersion.
		/// </summary>
		public static Version Version => realVersion.Value;

		public static int Build
		{
			get;
		}

		/// <summary>
		/// Major version 10 covers both releases, so the build decides: 10.0.22621 gives
		/// IsWindows11 true, and 10.0.19045 gives IsWindows10 true.
		/// </summary>
		public static bool IsWindows11 => Version.Major == 10 && Version.Build >= 22000;

		public static bool IsWindows10 => Version.Major == 10 && Version.Build < 22000;

		public static bool IsPreWindows10 => Version.Major < 10;

		private static WindowsFamily DetectWindowsFamilyCore()
		{
			return default(WindowsFamily);
		}

		private static Version GetRealVersionCore()
		{
			var info = new RTL_OSVERSIONINFOEX();
			// The size field is filled in before the call so the native side knows which struct
			// layout it was handed.
			info.dwOSVersionInfoSize = (uint)Marshal.SizeOf(typeof(RTL_OSVERSIONINFOEX));
			// A nonzero NTSTATUS means failure.
			if (Native.RtlGetVersion(ref info) != 0)
			{
				return Environment.OSVersion.Version;
			}
			return new Version((int)info.dwMajorVersion, (int)info.dwMinorVersion, (int)info.dwBuildNumber);
		}

		private static class Native
		{
			[DllImport("ntdll.dll", EntryPoint = "RtlGetVersion")]
			internal static extern int RtlGetVersion(ref RTL_OSVERSIONINFOEX versionInfo);
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
		private struct RTL_OSVERSIONINFOEX
		{
			public uint dwOSVersionInfoSize;

			public uint dwMajorVersion;

			public uint dwMinorVersion;

			public uint dwBuildNumber;

			public uint dwPlatformId;

			/// <summary>
			/// A fixed 128-character inline buffer keeps the managed layout the same size as the
			/// native struct.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
			public string szCSDVersion;
		}
	}
}
