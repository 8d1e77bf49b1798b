using PortableDeviceApiLib;
namespace MelnoLia.PortableDevice
{
	public partial class PortableDeviceFile : PortableDeviceObject
	{
		/// <summary>
		/// Set only from inside this class, through the private setter.
		/// </summary>
		string fullPath;
		PortableDeviceFolder parent;
		public string FullPath {
            get {
                return this.fullPath;
            }
            private set {
                this.fullPath = value;
            }
		}
		/// <summary>
		/// The folder that contains this file on the device.
		/// </summary>
		/// <summary>
		/// path is the device path of the folder that holds the file.
		/// </summary>
		public PortableDeviceFile(string id, string path, string name, PortableDeviceFolder parent)
			: base(id, path, name)
		{
			this.Parent = parent;
			this.FullPath = path + "\\" + name;
		}
		public PortableDeviceFolder Parent {
            get {
                return this.parent;
            }
            private set {
                this.parent = value;
            }
		}
	}
}
