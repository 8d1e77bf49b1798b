using System.Collections.Generic;

namespace MelnoLia.PortableDevice
{
    /// <summary>
    /// A folder on the device and what it holds: files and folders, in the device's order.
    /// </summary>
    public class PortableDeviceFolder : PortableDeviceObject
    {
        readonly List<PortableDeviceObject> files = new List<PortableDeviceObject>();

        public PortableDeviceFolder(string id, string path, string name)
            : base(id, path, name)
        {
        }

        public List<PortableDeviceObject> Files
        {
            get { return this.files; }
        }
    }
}
