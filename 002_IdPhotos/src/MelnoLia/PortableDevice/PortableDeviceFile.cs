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
