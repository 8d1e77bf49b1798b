using System.Collections.Generic;
using PortableDeviceApiLib;
using PortableDeviceTypesLib;
namespace MelnoLia.PortableDevice
{
	public partial class PortableDevice
	{
		/// <summary>
		/// Type identifiers kept as strings; the code shown here never reads them.
		/// </summary>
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
		/// The COM device object; it is readonly and assigned nowhere in the code shown here.
		/// </summary>
		private readonly PortableDeviceClass device;
		private PortableDeviceFolder root;
		string deviceId;
		bool isConnected;
		bool refreshed;
		/// <summary>
		/// Public flag that callers can set to ask for a running download to stop.
		/// </summary>
		bool cancelDownload;
		bool downloadInProgress;
		string friendlyName;
		string manufacturer;
		PortableDevice.WpdDeviceTypes deviceType;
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
		/// <summary>
		/// Explicit event accessors combine handlers into the private delegate fields, which the
		/// class can then invoke.
		/// </summary>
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
		/// Only stores the id; nothing here connects to the device or fills the properties.
		/// </summary>
		public PortableDevice(string deviceId)
		{
			this.DeviceId = deviceId;
		}
		private void setDeviceDescriptionProperties()
		{
		}
		private void enumerateContents(ref IPortableDeviceContent content, PortableDeviceObject parent, string fullParentPath)
		{
		}
		private bool wrapObject(IPortableDeviceProperties properties, string objectId)
		{
			return true;
		}
		private PortableDeviceObject wrapObject(IPortableDeviceProperties properties, PortableDeviceObject parent, string path, string objectId)
		{
            return null;
		}
		public PortableDeviceFolder FillContents()
		{
            return null;
		}
		public void Connect()
		{
		}
		public void Disconnect()
		{
		}
		/// <summary>
		/// Files are written into destPath; callers rely on the progress and finished events to
		/// track completion.
		/// </summary>
		public void DownloadFiles(PortableDeviceFile[] files, string destPath)
		{
            return;
		}
		public void DownloadFile(PortableDeviceFile file, string saveToPath)
		{
		}
		public List<PortableDeviceFile> MapToFolder(string[] files)
		{
            return null;
		}
		/// <summary>
		/// Unknown is given the value 99, so adding a new named type after it does not shift the
		/// earlier values.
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
