/*
 * Builds one list of drives from the system's logical drives followed by attached portable
 * devices, each held in a plain object whose properties only read and write private fields.
 * GetDrives adds one entry per system drive, converting its type to DriveTypes by numeric value,
 * then asks the portable device manager for device IDs and adds one Portable entry per ID. IsReady
 * is computed on every read rather than stored.
 */
using System.Collections.Generic;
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
		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return description;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { description = value; }
		}

		public pxDriveInfo.DriveTypes DriveType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return driveType;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { driveType = value; }
		}

		public ulong Size
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return size;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { size = value; }
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return name;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { name = value; }
		}

		public string VolumeName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return volumeName;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { volumeName = value; }
		}

		public string DeviceId
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				return deviceId;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { deviceId = value; }
		}

		/// <summary>
		/// True while the drive's root (a portable device's folder) can be reached.
		/// </summary>
		public bool IsReady
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get {
				// Hits the file system on each read with nothing cached; for entries from
				// GetDrives, Name is either a drive root or a portable device ID.
				return System.IO.Directory.Exists(name);
			}
		}
		#endregion

		#region Public Methods
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static pxDriveInfo[] GetDrives() 
		{
			// The system's drives (DriveTypes follows System.IO.DriveType), then the portable devices attached.
			List<pxDriveInfo> drives = new List<pxDriveInfo>();
			foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
			{
				// The cast works only because DriveTypes numbers match System.IO.DriveType, so
				// Fixed (3) becomes LocalDisk (3). Description keeps the System.IO name, such as
				// "Fixed". VolumeLabel is read only for ready drives, and others get an empty
				// string.
				drives.Add(new pxDriveInfo { Name = drive.Name, DriveType = (DriveTypes)(int)drive.DriveType, Description = drive.DriveType.ToString(),
					VolumeName = drive.IsReady ? drive.VolumeLabel : string.Empty });
			}
			PortableDeviceApiLib.PortableDeviceManagerClass manager = new PortableDeviceApiLib.PortableDeviceManagerClass();
			uint count = 0;
			// With a null array this first call only sets count to the number of devices, and the
			// second call fills an array of that size; when count is zero the loop below adds
			// nothing.
			manager.GetDevices(null, ref count);
			string[] ids = new string[count];
			manager.GetDevices(ids, ref count);
			foreach (string id in ids)
			{
				// VolumeName is the part of the ID after its last path separator.
				drives.Add(new pxDriveInfo { Name = id, DeviceId = id, DriveType = DriveTypes.Portable, Description = "Portable", VolumeName = System.IO.Path.GetFileName(id) });
			}
			return drives.ToArray();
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
			/// <summary>
			/// Portable (7) has no System.IO.DriveType counterpart, so only the device loop in
			/// GetDrives assigns it.
			/// </summary>
			Portable
		}
	}
}
