/*
 * Decides whether the running executable carries a valid Authenticode signature, and uses that
 * answer to gate two time-based expiry checks. VerifyTrust fills a WinTrustData structure that
 * points at a WinTrustFileInfo, copies both into unmanaged buffers and calls WinVerifyTrust.
 * IsFileTrusted wraps that call and keeps a single-entry cache keyed by file path. The expiry
 * methods report false whenever the process is trusted, and otherwise compare a stored date
 * against today.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace SignatureVerification
{
	internal static class AuthenticodeVerifier
	{
		/// <summary>
		/// Single-entry cache shared by every caller: a result is reused only when cachedPath
		/// matches the requested path exactly.
		/// </summary>
		private static bool? cachedResult;

		private static string cachedPath;

		[DllImport("Wintrust.dll", EntryPoint = "WinVerifyTrust")]
		private static extern uint WinVerifyTrust(IntPtr hwnd, IntPtr pgActionID, IntPtr pWinTrustData);

		/// <summary>
		/// Returns the raw WinVerifyTrust status, where 0 means the file verified; any other value
		/// is passed through unchanged for IsFileTrusted to treat as untrusted.
		/// </summary>
		private static uint VerifyTrust(string fileName)
		{
			Guid action;
			uint num;

			action = new Guid("{00AAC56B-CD44-11d0-8CC2-00C04FC295EE}");
			num = 0;
			// Passing Guid.Empty leaves KnownSubject zero, so no subject buffer is allocated or
			// later freed.
			using (AuthenticodeVerifier.WinTrustFileInfo fileInfo = new AuthenticodeVerifier.WinTrustFileInfo(fileName, Guid.Empty))
			{
				using (UnmanagedBuffer actionBuffer = new AuthenticodeVerifier.UnmanagedBuffer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid))), AuthenticodeVerifier.MemoryAllocationKind.HGlobal))
				{
					using (UnmanagedBuffer dataBuffer = new AuthenticodeVerifier.UnmanagedBuffer(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(AuthenticodeVerifier.WinTrustData))), AuthenticodeVerifier.MemoryAllocationKind.HGlobal))
					{
						AuthenticodeVerifier.WinTrustData trustData = new AuthenticodeVerifier.WinTrustData(fileInfo);
						IntPtr actionPointer = (IntPtr)actionBuffer;
						IntPtr dataPointer = (IntPtr)dataBuffer;
						// The action GUID and trust data must be copied into unmanaged memory
						// because WinVerifyTrust takes raw pointers to both.
						Marshal.StructureToPtr(action, actionPointer, true);
						Marshal.StructureToPtr(trustData, dataPointer, true);
						// A zero window handle is passed, and the trust data asks for no UI, so
						// the call runs without prompting.
						num = AuthenticodeVerifier.WinVerifyTrust(IntPtr.Zero, actionPointer, dataPointer);
					}
				}
			}
			return num;
		}

		/// <summary>
		/// Forces a fresh check of the main module and overwrites the shared cache with the new
		/// result.
		/// </summary>
		public static bool IsCurrentProcessTrustedUncached()
		{
			string fileName = Process.GetCurrentProcess().MainModule.FileName;
			return AuthenticodeVerifier.IsFileTrusted(fileName, true);
		}

		public static bool IsEvaluationExpired()
		{
			bool expired;
			if (!AuthenticodeVerifier.IsCurrentProcessTrusted())
			{
				// Untrusted builds read a date from Licensing.LmqqCsePrlA5OlmakL3.u4pLYQ65Z5() as
				// the reference point.
				DateTime dateTime = Licensing.LmqqCsePrlA5OlmakL3.u4pLYQ65Z5().CMJaHwUmdrv;
				// Strict comparison: with the stored date on day 0, day 14 is not expired because
				// day 14 < day 14 is false, while day 15 is expired.
				expired = (dateTime.AddDays(14) < DateTime.Today ? true : false);
			}
			else
			{
				expired = false;
			}
			return expired;
		}

		/// <summary>
		/// Unlike the uncached variant, repeated calls reuse the cached answer for the same
		/// executable path.
		/// </summary>
		public static bool IsCurrentProcessTrusted()
		{
			string fileName = Process.GetCurrentProcess().MainModule.FileName;
			return AuthenticodeVerifier.IsFileTrusted(fileName, false);
		}

		public static bool IsSubscriptionExpired()
		{
			bool expired;
			if (!AuthenticodeVerifier.IsCurrentProcessTrusted())
			{
				DateTime dateTime = InstallationInfo.InstallDates.JwYcoXCZ7();
				// Three calendar months via AddMonths: a date on day 10 of one month stays valid
				// through day 10 three months later and expires the following day.
				expired = (dateTime.AddMonths(3) < DateTime.Today ? true : false);
			}
			else
			{
				expired = false;
			}
			return expired;
		}

		public static bool IsFileTrusted(string filepath, bool ignoreCache = false)
		{
			bool fileSignatureValid;
			// ignoreCache bypasses the read but not the write, so a forced check still refreshes
			// the cache.
			if (AuthenticodeVerifier.cachedResult.HasValue && AuthenticodeVerifier.cachedPath == filepath && !ignoreCache)
			{
				fileSignatureValid = AuthenticodeVerifier.cachedResult.Value;
			}
			else
			{
				// The path is stored before verification, so a thrown exception still caches false
				// for this path.
				AuthenticodeVerifier.cachedPath = filepath;
				try
				{
					AuthenticodeVerifier.cachedResult = new bool?(AuthenticodeVerifier.VerifyTrust(filepath) == 0);
					fileSignatureValid = AuthenticodeVerifier.cachedResult.Value;
				}
				catch (Exception)
				{
					AuthenticodeVerifier.cachedResult = false;
					fileSignatureValid = AuthenticodeVerifier.cachedResult.Value;
				}
			}
			return fileSignatureValid;
		}

		private enum MemoryAllocationKind : uint
		{
			HGlobal = 0,
			CoTaskMem = 1
		}

		private enum UnionChoiceKind : uint
		{
			WTD_CHOICE_FILE = 1,
			WTD_CHOICE_CATALOG = 2,
			WTD_CHOICE_BLOB = 3,
			WTD_CHOICE_SIGNER = 4,
			WTD_CHOICE_CERT = 5
		}

		private enum StateActionKind : uint
		{
			WTD_STATEACTION_IGNORE = 0,
			WTD_STATEACTION_VERIFY = 1,
			WTD_STATEACTION_CLOSE = 2,
			WTD_STATEACTION_AUTO_CACHE = 3,
			WTD_STATEACTION_AUTO_CACHE_FLUSH = 4
		}

		internal struct WinTrustFileInfo : IDisposable
		{
			public uint Size;

			[MarshalAs(UnmanagedType.LPTStr)]
			public string FilePath;

			public IntPtr FileHandle;

			public IntPtr KnownSubject;

			public WinTrustFileInfo(string path, Guid guid)
			{
				// Size records the marshalled byte size so the native side can tell which
				// structure layout it has received.
				this.Size = (uint)Marshal.SizeOf(typeof(AuthenticodeVerifier.WinTrustFileInfo));
				this.FilePath = path;
				if (guid != Guid.Empty)
				{
					this.KnownSubject = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid)));
					Marshal.StructureToPtr(guid, this.KnownSubject, true);
				}
				else
				{
					this.KnownSubject = IntPtr.Zero;
				}
				this.FileHandle = IntPtr.Zero;
			}

			public void Dispose()
			{
				this.Dispose(true);
			}

			private void Dispose(bool disposing)
			{
				// Frees only the subject GUID buffer; FilePath is a managed string and needs no
				// freeing here.
				if (this.KnownSubject != IntPtr.Zero)
				{
					Marshal.DestroyStructure(this.KnownSubject, typeof(Guid));
					Marshal.FreeHGlobal(this.KnownSubject);
				}
			}
		}

		/// <summary>
		/// Fields are marshalled in declaration order, so reordering or removing one shifts the
		/// layout that WinVerifyTrust reads.
		/// </summary>
		private struct WinTrustData : IDisposable
		{
			public uint Size;

			public IntPtr PolicyCallbackData;

			public IntPtr SipClientData;

			public AuthenticodeVerifier.WintrustUiChoice UiChoice;

			public AuthenticodeVerifier.RevocationCheckMode RevocationChecks;

			public AuthenticodeVerifier.UnionChoiceKind UnionChoice;

			public IntPtr FileInfoPointer;

			public AuthenticodeVerifier.StateActionKind StateAction;

			public IntPtr StateData;

			private IntPtr urlReference;

			public AuthenticodeVerifier.UiContextKind UiContext;

			public AuthenticodeVerifier.ProvFlagsKind ProvFlags;

			public WinTrustData(AuthenticodeVerifier.WinTrustFileInfo file)
			{
				this.Size = (uint)Marshal.SizeOf(typeof(AuthenticodeVerifier.WinTrustData));
				// Holds an unmanaged copy of the file-info structure, because the native structure
				// refers to it by pointer rather than embedding it.
				this.FileInfoPointer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(AuthenticodeVerifier.WinTrustFileInfo)));
				Marshal.StructureToPtr(file, this.FileInfoPointer, false);
				// Tells WinVerifyTrust to interpret FileInfoPointer as file information rather
				// than a catalog, blob, signer or certificate.
				this.UnionChoice = AuthenticodeVerifier.UnionChoiceKind.WTD_CHOICE_FILE;
				this.PolicyCallbackData = IntPtr.Zero;
				this.SipClientData = IntPtr.Zero;
				this.UiChoice = AuthenticodeVerifier.WintrustUiChoice.WTD_UI_NONE;
				// Certificate revocation is not checked, so verification makes no revocation
				// lookups.
				this.RevocationChecks = AuthenticodeVerifier.RevocationCheckMode.WTD_REVOKE_NONE;
				this.StateAction = AuthenticodeVerifier.StateActionKind.WTD_STATEACTION_IGNORE;
				this.StateData = IntPtr.Zero;
				this.urlReference = IntPtr.Zero;
				this.UiContext = AuthenticodeVerifier.UiContextKind.WTD_SAFER_FLAG;
				this.ProvFlags = AuthenticodeVerifier.ProvFlagsKind.WTD_UICONTEXT_EXECUTE;
			}

			public void Dispose()
			{
				this.Dispose(true);
			}

			private void Dispose(bool disposing)
			{
				// The file-info structure is read back and its own buffer released only when the
				// union holds file information.
				if (this.UnionChoice == AuthenticodeVerifier.UnionChoiceKind.WTD_CHOICE_FILE)
				{
					AuthenticodeVerifier.WinTrustFileInfo fileInfo = default(AuthenticodeVerifier.WinTrustFileInfo);
					Marshal.PtrToStructure(this.FileInfoPointer, fileInfo);
					fileInfo.Dispose();
					Marshal.DestroyStructure(this.FileInfoPointer, typeof(AuthenticodeVerifier.WinTrustFileInfo));
				}
				Marshal.FreeHGlobal(this.FileInfoPointer);
			}
		}

		private enum WintrustUiChoice : uint
		{
			WTD_UI_ALL = 1,
			WTD_UI_NOBAD = 3,
			WTD_UI_NOGOOD = 4,
			WTD_UI_NONE = 2
		}

		private enum ProvFlagsKind : uint
		{
			WTD_UICONTEXT_EXECUTE = 0,
			WTD_UICONTEXT_INSTALL = 1
		}

		/// <summary>
		/// Owns one unmanaged pointer and frees it with the allocator matching allocationKind, on
		/// Dispose or later from the finalizer.
		/// </summary>
		private sealed class UnmanagedBuffer : IDisposable
		{
			private IntPtr pointer;

			private AuthenticodeVerifier.MemoryAllocationKind allocationKind;

			internal UnmanagedBuffer(IntPtr pointer, AuthenticodeVerifier.MemoryAllocationKind allocationKind)
			{
				this.allocationKind = allocationKind;
				this.pointer = pointer;
			}

			~UnmanagedBuffer()
			{
				this.Dispose(false);
			}

			private void Dispose(bool disposing)
			{
				// Zeroing the pointer after freeing makes a second Dispose, or the finalizer after
				// Dispose, do nothing.
				if (this.pointer != IntPtr.Zero)
				{
					if (this.allocationKind == AuthenticodeVerifier.MemoryAllocationKind.HGlobal)
					{
						Marshal.FreeHGlobal(this.pointer);
					}
					else if (this.allocationKind == AuthenticodeVerifier.MemoryAllocationKind.CoTaskMem)
					{
						Marshal.FreeCoTaskMem(this.pointer);
					}
					this.pointer = IntPtr.Zero;
				}
				if (disposing)
				{
					// Once freed explicitly, the finalizer has no work left, so it is suppressed.
					GC.SuppressFinalize(this);
				}
			}

			public void Dispose()
			{
				this.Dispose(true);
			}

			/// <summary>
			/// Lets a buffer be passed wherever an IntPtr is expected; after disposal this yields
			/// IntPtr.Zero.
			/// </summary>
			public static implicit operator IntPtr(AuthenticodeVerifier.UnmanagedBuffer buffer)
			{
				return buffer.pointer;
			}
		}

		private enum UiContextKind : uint
		{
			WTD_PROV_FLAGS_MASK = 65535,
			WTD_REVOCATION_CHECK_CHAIN = 64,
			WTD_REVOCATION_CHECK_CHAIN_EXCLUDE_ROOT = 128,
			WTD_REVOCATION_CHECK_END_CERT = 32,
			WTD_REVOCATION_CHECK_NONE = 16,
			WTD_SAFER_FLAG = 256
		}

		private enum RevocationCheckMode : uint
		{
			WTD_REVOKE_NONE = 0,
			WTD_REVOKE_WHOLECHAIN = 1
		}
	}
}
