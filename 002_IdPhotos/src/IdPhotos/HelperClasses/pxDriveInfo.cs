using System.Management;
using System.Diagnostics;
using MelnoLia.PortableDevice;
using System.Runtime.CompilerServices;

namespace IdPhotos.HelperClasses
{
	/// <summary>
	/// Represents an information of driver drive
	/// </summary>
	public class pxDriveInfo
    {
		#region Private Members
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string description;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private pxDriveInfo.DriveTypes driveType;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong size;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string name;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string volumeName;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string deviceId;
		#endregion

		#region Public Properties
		/// <summary>
		/// Every property getter here returns a fixed value and every setter discards its input.
		/// </summary>
		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		public pxDriveInfo.DriveTypes DriveType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Unknown is value 0, so it is also the default of an uninitialised DriveTypes.
				return DriveTypes.Unknown;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		public ulong Size
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return 0;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		public string VolumeName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		public string DeviceId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return null;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { }
		}

		/// <summary>
		/// Always true.
		/// </summary>
		public bool IsReady
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return true;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns null, not an empty array, so callers must check for null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static pxDriveInfo[] GetDrives() 
		{
			return null;
		}
		#endregion

		/// <summary>
		/// Defines available types of drive
		/// </summary>
		public enum DriveTypes : int
		{
			/// <summary>
			/// Members after Unknown take implicit values 1 to 7 in declaration order. Inserting or
			/// reordering members changes every number that follows.
			/// </summary>
			Unknown = 0,
			NoRootDirectory,
			RemovableDisk,
			LocalDisk,
			NetworkDrive,
			CompactDisc,
			RamDisk,
			Portable
		}
	}
}
