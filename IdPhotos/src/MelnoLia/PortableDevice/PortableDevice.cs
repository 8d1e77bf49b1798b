/*
 * Wraps one portable device through the PortableDeviceApiLib COM classes. Connect opens the device
 * by id and reads its name, manufacturer, model and type. FillContents walks the device into a
 * tree of folder and file objects rooted at Root, and MapToFolder looks files up in that tree by
 * full path. DownloadFiles copies files block by block into a local folder and raises the progress
 * and finished events as it goes. Each of these works through the same COM object, so Connect must
 * come first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using PortableDeviceApiLib;
using PortableDeviceTypesLib;
namespace MelnoLia.PortableDevice
{
	public partial class PortableDevice
	{
		string[] supportedTypes = new string[]
		{
			"AD8A2BE3-4D46-44EB-99B9-7796ACBDDB36",
			"4F9263A5-3979-4187-B021-31F57C2FAE5F",
			"3AE467CB-BA14-4DEB-B6A8-259A5A0CE877",
			"91419e95-0f37-4edf-9bf8-0b77874c5159",
			"771504F8-AD02-4A34-BF60-A6DD6482B1B6",
			"1687634A-A8D4-4BE7-8718-88CAB85D7345"
		};
		string model;
		/// <summary>
		/// The COM device object, created with this object.
		/// </summary>
		private readonly PortableDeviceClass device;
		/// <summary>
		/// Top of the tree built by FillContents; null until FillContents runs.
		/// </summary>
		private PortableDeviceFolder root;
		string deviceId;
		bool isConnected;
		bool refreshed;
		bool cancelDownload;
		bool downloadInProgress;
		string friendlyName;
		string manufacturer;
		PortableDevice.WpdDeviceTypes deviceType;
		/// <summary>
		/// Backing delegates for the two events; they are null when nobody has subscribed, so every
		/// raise checks them first.
		/// </summary>
		PortableDevice.FileTransferProgressDelegate fileTransferProgressDel;
		PortableDevice.FileTransferFinishedDelegate fileTransferFinishedDel;
		public string DeviceId {
            get {
                return this.deviceId;
            }
            private set {
                this.deviceId = value;
            }
		}
		public bool IsConnected {
            get {
                return this.isConnected;
            }
            private set {
                this.isConnected = value;
            }
		}
		public bool Refreshed {
            get {
                return this.refreshed;
            }
            set {
                this.refreshed = value;
            }
		}
		/// <summary>
		/// Read by DownloadFiles before each file. DownloadFiles resets it to false when it starts,
		/// so a cancel set before the call has no effect.
		/// </summary>
		public bool CancelDownload {
            get {
                return this.cancelDownload;
            }
            set {
                this.cancelDownload = value;
            }
		}
		public bool DownloadInProgress {
            get {
                return this.downloadInProgress;
            }
            private set {
                this.downloadInProgress = value;
            }
		}
		public string FriendlyName {
            get {
                return this.friendlyName;
            }
            private set {
                this.friendlyName = value;
            }
		}
		public string Manufacturer {
            get {
                return this.manufacturer;
            }
            private set {
                this.manufacturer = value;
            }
		}
		public PortableDevice.WpdDeviceTypes DeviceType {
            get {
                return this.deviceType;
            }
            private set {
                this.deviceType = value;
            }
		}
		public PortableDeviceFolder Root {
			get {
				return this.root;
			}
		}
		internal PortableDeviceClass PortableDeviceClass {
			get {
				return this.device;
			}
		}
		public event PortableDevice.FileTransferProgressDelegate OnFileTransferProgress {
			add {
				this.fileTransferProgressDel += value;
			}
			remove {
				this.fileTransferProgressDel -= value;
			}
		}
		public event PortableDevice.FileTransferFinishedDelegate OnFileTransferFinished {
			add {
				this.fileTransferFinishedDel += value;
			}
			remove {
				this.fileTransferFinishedDel -= value;
			}
		}
		/// <summary>
		/// Stores the id; Connect opens the device and reads its description.
		/// </summary>
		public PortableDevice(string deviceId)
		{
			this.DeviceId = deviceId;
			this.device = new PortableDeviceClass();
		}
		private void setDeviceDescriptionProperties()
		{
			IPortableDeviceContent content;
			IPortableDeviceProperties properties;
			PortableDeviceApiLib.IPortableDeviceValues values;
			this.device.Content(out content);
			content.Properties(out properties);
			// "DEVICE" is the id of the device object itself, whose properties hold the
			// description read below.
			properties.GetValues("DEVICE", null, out values);

			string text;
			_tagpropertykey key = WPD_DEVICE_FRIENDLY_NAME;
			values.GetStringValue(ref key, out text);
			this.FriendlyName = text;
			key = WPD_DEVICE_MANUFACTURER;
			values.GetStringValue(ref key, out text);
			this.Manufacturer = text;
			key = WPD_DEVICE_MODEL;
			values.GetStringValue(ref key, out text);
			this.model = text;

			uint type;
			key = WPD_DEVICE_TYPE;
			values.GetUnsignedIntegerValue(ref key, out type);
			// Values outside the enum map to Unknown; e.g. 3 gives WpdDeviceTypePhone and 42 gives
			// Unknown.
			this.DeviceType = Enum.IsDefined(typeof(PortableDevice.WpdDeviceTypes), (int)type) ? (PortableDevice.WpdDeviceTypes)type : PortableDevice.WpdDeviceTypes.Unknown;
		}
		/// <summary>
		/// Walks the device depth-first: each folder's files and folders go into its Files list.
		/// </summary>
		private void enumerateContents(ref IPortableDeviceContent content, PortableDeviceObject parent, string fullParentPath)
		{
			IPortableDeviceProperties properties;
			content.Properties(out properties);

			IEnumPortableDeviceObjectIDs objectIds;
			content.EnumObjects(0, parent.Id, null, out objectIds);

			uint fetched = 0;
			do
			{
				string objectId;
				// Fetches one id per call; the loop ends when a call returns none.
				objectIds.Next(1, out objectId, ref fetched);
				if (fetched > 0)
				{
					PortableDeviceObject currentObject = this.wrapObject(properties, parent, fullParentPath, objectId);
					((PortableDeviceFolder)parent).Files.Add(currentObject);

					if (currentObject is PortableDeviceFolder)
					{
						// Paths grow by "\\" plus the name. A folder A under the root gets path
						// "", its children get path "\\A", and a file b.jpg in it gets the full
						// path "\\A\\b.jpg".
						this.enumerateContents(ref content, currentObject, fullParentPath + "\\" + currentObject.Name);
					}
				}
			} while (fetched > 0);
		}
		/// <summary>
		/// True when the object is a folder (or the device's storage object).
		/// </summary>
		private bool wrapObject(IPortableDeviceProperties properties, string objectId)
		{
			PortableDeviceApiLib.IPortableDeviceValues values;
			properties.GetValues(objectId, null, out values);

			Guid contentType;
			_tagpropertykey key = WPD_OBJECT_CONTENT_TYPE;
			values.GetGuidValue(ref key, out contentType);
			return contentType == WPD_CONTENT_TYPE_FOLDER || contentType == WPD_CONTENT_TYPE_FUNCTIONAL_OBJECT;
		}
		private PortableDeviceObject wrapObject(IPortableDeviceProperties properties, PortableDeviceObject parent, string path, string objectId)
		{
			PortableDeviceApiLib.IPortableDeviceValues values;
			properties.GetValues(objectId, null, out values);

			string name;
			_tagpropertykey key = WPD_OBJECT_NAME;
			// For folders this display name is kept; files overwrite it below.
			values.GetStringValue(ref key, out name);

			if (this.wrapObject(properties, objectId))
			{
				return new PortableDeviceFolder(objectId, path, name);
			}

			// Files are named as they were stored, with their extension.
			key = WPD_OBJECT_ORIGINAL_FILE_NAME;
			values.GetStringValue(ref key, out name);
			return new PortableDeviceFile(objectId, path, name, (PortableDeviceFolder)parent);
		}
		public PortableDeviceFolder FillContents()
		{
			IPortableDeviceContent content;
			this.device.Content(out content);

			// Replaces any earlier tree. The root is named after FriendlyName, which stays null
			// until Connect has run.
			this.root = new PortableDeviceFolder("DEVICE", string.Empty, this.FriendlyName);
			this.enumerateContents(ref content, this.root, string.Empty);
			this.Refreshed = true;
			return this.root;
		}
		public void Connect()
		{
			if (this.IsConnected)
			{
				return;
			}

			// Opens with an empty client-information set; a second Connect returns early without
			// reopening.
			PortableDeviceApiLib.IPortableDeviceValues clientInfo = new PortableDeviceValuesClass();
			this.device.Open(this.DeviceId, clientInfo);
			this.IsConnected = true;
			this.setDeviceDescriptionProperties();
		}
		public void Disconnect()
		{
			if (!this.IsConnected)
			{
				return;
			}

			// Returns early when not connected, so calling it twice is harmless.
			this.device.Close();
			this.IsConnected = false;
		}
		public void DownloadFiles(PortableDeviceFile[] files, string destPath)
		{
			this.DownloadInProgress = true;
			this.CancelDownload = false;
			try
			{
				// The cancel flag is checked only before each file, so a file already in progress
				// is finished.
				for (int i = 0; i < files.Length && !this.CancelDownload; i++)
				{
					bool success = false;
					try
					{
						// COM and IO errors mark just this file as failed and the loop goes on.
						// Any other exception leaves the method, and the finally still resets
						// DownloadInProgress.
						this.downloadFile(files[i], destPath, i, files.Length);
						success = true;
					}
					catch (COMException)
					{
					}
					catch (IOException)
					{
					}
					if (this.fileTransferFinishedDel != null)
					{
						this.fileTransferFinishedDel(files[i], success);
					}
					// Its share of the progress ends once it is reported finished (a file that could not be
					// read too): the last one's 100 lets the import window close.
					if (this.fileTransferProgressDel != null)
					{
						this.fileTransferProgressDel(i, files.Length, 100, files[i]);
					}
				}
			}
			finally
			{
				this.DownloadInProgress = false;
			}
		}
		public void DownloadFile(PortableDeviceFile file, string saveToPath)
		{
			// Downloads one file, reporting it as file 0 of 1, with no finished event.
			this.downloadFile(file, saveToPath, 0, 1);
		}
		/// <summary>
		/// Copies the file's default resource into saveToPath under the file's name, reporting
		/// each block as a percent of the file.
		/// </summary>
		private void downloadFile(PortableDeviceFile file, string saveToPath, int index, int count)
		{
			IPortableDeviceContent content;
			IPortableDeviceProperties properties;
			IPortableDeviceResources resources;
			this.device.Content(out content);
			content.Properties(out properties);
			content.Transfer(out resources);

			PortableDeviceApiLib.IPortableDeviceValues values;
			properties.GetValues(file.Id, null, out values);
			ulong size;
			_tagpropertykey key = WPD_OBJECT_SIZE;
			// The size is used only to compute progress percentages.
			values.GetUnsignedLargeIntegerValue(ref key, out size);

			IStream stream;
			uint optimalTransferSize = 0;
			key = WPD_RESOURCE_DEFAULT;
			resources.GetStream(file.Id, ref key, 0, ref optimalTransferSize, out stream);

			// The buffer is the stream's suggested transfer size, or 64 KiB when it suggests none.
			byte[] buffer = new byte[optimalTransferSize > 0 ? optimalTransferSize : 64 * 1024];
			// Unmanaged int that receives the number of bytes each Read returned.
			IntPtr read = Marshal.AllocHGlobal(sizeof(int));
			try
			{
				// FileMode.Create overwrites a local file of the same name.
				using (FileStream target = new FileStream(Path.Combine(saveToPath, file.Name), FileMode.Create, FileAccess.Write))
				{
					ulong copied = 0;
					while (true)
					{
						stream.Read(buffer, buffer.Length, read);
						int n = Marshal.ReadInt32(read);
						// A read of zero bytes marks the end of the stream.
						if (n <= 0)
						{
							break;
						}
						target.Write(buffer, 0, n);
						copied += (ulong)n;
						// Reporting only while copied is below size keeps this method from ever
						// reporting 100, and it never divides by zero when size is 0. With size
						// 200000 and 65536-byte blocks the reports are 32, 65 and 98, and the last
						// block reports nothing.
						if (this.fileTransferProgressDel != null && copied < size)
						{
							this.fileTransferProgressDel(index, count, (int)(copied * 100 / size), file);
						}
					}
				}
			}
			finally
			{
				Marshal.FreeHGlobal(read);
			}
		}
		/// <summary>
		/// The device files whose full paths are given, found in the contents read last.
		/// </summary>
		public List<PortableDeviceFile> MapToFolder(string[] files)
		{
			List<PortableDeviceFile> mapped = new List<PortableDeviceFile>();
			// Builds the tree on first use; later calls search the tree already read, even if the
			// device has changed since.
			if (this.root == null)
			{
				this.FillContents();
			}
			List<string> wanted = new List<string>(files);
			Stack<PortableDeviceFolder> folders = new Stack<PortableDeviceFolder>();
			folders.Push(this.root);
			// Depth-first walk with an explicit stack. Results follow the walk order, not the
			// order of the given paths, and paths with no match are left out.
			while (folders.Count > 0)
			{
				foreach (PortableDeviceObject item in folders.Pop().Files)
				{
					if (item is PortableDeviceFolder)
					{
						folders.Push((PortableDeviceFolder)item);
					}
					else if (wanted.Exists(f => string.Equals(f, ((PortableDeviceFile)item).FullPath, StringComparison.OrdinalIgnoreCase)))
					{
						mapped.Add((PortableDeviceFile)item);
					}
				}
			}
			return mapped;
		}
		/// <summary>
		/// Values 0 to 6 follow declaration order; Unknown is 99 and covers any type number not in
		/// the list.
		/// </summary>
		public enum WpdDeviceTypes
		{
			WpdDeviceTypeGeneric,
			WpdDeviceTypeCamera,
			WpdDeviceTypeMediaPlayer,
			WpdDeviceTypePhone,
			WpdDeviceTypeVideo,
			WpdDeviceTypePersonalInformationManager,
			WpdDeviceTypeAudioRecorder,
			Unknown = 99
		}
	}
}
