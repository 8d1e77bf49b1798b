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

        /// <summary>
        /// The files of this folder (not its folders); with recursive, those of every folder below it too.
        /// </summary>
        public List<PortableDeviceObject> GetFiles(bool recursive)
        {
            List<PortableDeviceObject> found = new List<PortableDeviceObject>();
            foreach (PortableDeviceObject item in this.files)
            {
                if (!(item is PortableDeviceFolder))
                    found.Add(item);
                else if (recursive)
                    found.AddRange(((PortableDeviceFolder)item).GetFiles(true));
            }
            return found;
        }
    }
}
