// Stands in for the Windows Portable Devices COM libraries (PortableDeviceApi: PortableDeviceManagerClass,
// PortableDeviceClass and its content, properties and resources; PortableDeviceTypes: the value
// collection). There is no COM here: the program creates these classes where it would create the
// COM objects. A device is a folder (setting portableDeviceStandInFolder, several separated by ';',
// else the variable IDPHOTOS_PORTABLE_DEVICE, else <temp>/IdPhotosPortableDevice); its device id is the
// folder's path, its object ids are the paths below it ("DEVICE" is the device object itself).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace PortableDeviceApiLib
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _tagpropertykey
    {
        public Guid fmtid;
        public uint pid;
    }

    public interface IPortableDeviceValues
    {
        void GetStringValue(ref _tagpropertykey key, out string pValue);
        void GetGuidValue(ref _tagpropertykey key, out Guid pValue);
        void GetUnsignedIntegerValue(ref _tagpropertykey key, out uint pValue);
        void GetUnsignedLargeIntegerValue(ref _tagpropertykey key, out ulong pValue);
    }

    /// <summary>Only the parameter type of GetValues: the callers pass null (all properties).</summary>
    public interface IPortableDeviceKeyCollection
    {
    }

    public interface IEnumPortableDeviceObjectIDs
    {
        void Next(uint cObjects, out string pObjIDs, ref uint pcFetched);
    }

    public interface IPortableDeviceProperties
    {
        void GetValues(string pszObjectID, IPortableDeviceKeyCollection pKeys, out IPortableDeviceValues ppValues);
    }

    public interface IPortableDeviceResources
    {
        void GetStream(string pszObjectID, ref _tagpropertykey key, uint dwMode, ref uint pdwOptimalBufferSize, out IStream ppStream);
    }

    public interface IPortableDeviceContent
    {
        void EnumObjects(uint dwFlags, string pszParentObjectID, IPortableDeviceValues pFilter, out IEnumPortableDeviceObjectIDs ppenum);
        void Properties(out IPortableDeviceProperties ppProperties);
        void Transfer(out IPortableDeviceResources ppResources);
    }

    /// <summary>The devices attached: the configured folders.</summary>
    public class PortableDeviceManagerClass
    {
        private List<string> devices = Folders();

        internal static List<string> Folders()
        {
            string list = IdPhotos.Properties.Settings.Default.portableDeviceStandInFolder;
            if (string.IsNullOrEmpty(list))
                list = Environment.GetEnvironmentVariable("IDPHOTOS_PORTABLE_DEVICE");
            if (string.IsNullOrEmpty(list))
                list = Path.Combine(Path.GetTempPath(), "IdPhotosPortableDevice");
            var folders = new List<string>();
            foreach (string f in list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Directory.CreateDirectory(f);
                folders.Add(Path.GetFullPath(f));
            }
            return folders;
        }

        public void RefreshDeviceList()
        {
            devices = Folders();
        }

        /// <summary>With ids null only the count is given; else up to count ids are filled in.</summary>
        public void GetDevices(string[] pPnPDeviceIDs, ref uint pcPnPDeviceIDs)
        {
            if (pPnPDeviceIDs != null)
            {
                for (int i = 0; i < pcPnPDeviceIDs && i < devices.Count; i++)
                    pPnPDeviceIDs[i] = devices[i];
            }
            pcPnPDeviceIDs = (uint)devices.Count;
        }
    }

    public class PortableDeviceClass
    {
        private DeviceContent content;

        /// <summary>
        /// pClientInfo is ignored here, unlike Windows Portable Devices, which reads the client's
        /// name and version from it.
        /// </summary>
        public void Open(string pszPnPDeviceID, IPortableDeviceValues pClientInfo)
        {
            if (content != null)
                throw new COMException("The device is already opened.", unchecked((int)0x800700AA));
            if (!Directory.Exists(pszPnPDeviceID))
                throw new COMException("The device is not connected: " + pszPnPDeviceID, unchecked((int)0x8007048F));
            content = new DeviceContent(Path.GetFullPath(pszPnPDeviceID));
        }

        public void Content(out IPortableDeviceContent ppContent)
        {
            if (content == null)
                throw new COMException("The device is not opened.", unchecked((int)0x8007001F));
            ppContent = content;
        }

        public void Close()
        {
            content = null;
        }
    }

    internal static class Keys
    {
        internal static readonly Guid Object = new Guid("EF6B490D-5CD8-437A-AFFC-DA8B60EE4A3C");
        internal static readonly Guid Device = new Guid("26D4979A-E643-4626-9E2B-736DC0C92FDC");
        internal static readonly Guid Folder = new Guid("27E2E392-A111-48E0-AB0C-E17705A05F85");
        internal static readonly Guid FunctionalObject = new Guid("99ED0160-17FF-4C44-9D98-1D7A6F941921");
        internal static readonly Guid Image = new Guid("EF2107D5-A52A-4243-A26B-62D4176D7603");
        internal static readonly Guid GenericFile = new Guid("0085E0A6-8D34-45D7-BC5C-447E59C73D48");
    }

    internal class DeviceContent : IPortableDeviceContent, IPortableDeviceProperties, IPortableDeviceResources
    {
        internal const string DeviceObject = "DEVICE";
        private readonly string folder;

        internal DeviceContent(string folder)
        {
            this.folder = folder;
        }

        private string Local(string objectId)
        {
            if (objectId == DeviceObject)
                return folder;
            string path = Path.GetFullPath(Path.Combine(folder, objectId));
            if (!path.StartsWith(folder, StringComparison.Ordinal) || !(File.Exists(path) || Directory.Exists(path)))
                throw new COMException("The object does not exist on the device: " + objectId, unchecked((int)0x80070490));
            return path;
        }

        private string Id(string path)
        {
            return path.Substring(folder.Length).TrimStart(System.IO.Path.DirectorySeparatorChar).Replace(System.IO.Path.DirectorySeparatorChar, '/');
        }

        public void EnumObjects(uint dwFlags, string pszParentObjectID, IPortableDeviceValues pFilter, out IEnumPortableDeviceObjectIDs ppenum)
        {
            string parent = Local(pszParentObjectID);
            var ids = new List<string>();
            foreach (string d in Directory.GetDirectories(parent))
                ids.Add(Id(d));
            foreach (string f in Directory.GetFiles(parent))
                ids.Add(Id(f));
            ids.Sort(StringComparer.Ordinal);
            ppenum = new ObjectIds(ids);
        }

        public void Properties(out IPortableDeviceProperties ppProperties)
        {
            ppProperties = this;
        }

        public void Transfer(out IPortableDeviceResources ppResources)
        {
            ppResources = this;
        }

        /// <summary>
        /// pKeys is ignored, so every property is always returned, while Windows Portable Devices
        /// returns only the keys asked for (all of them only when pKeys is null).
        /// </summary>
        public void GetValues(string pszObjectID, IPortableDeviceKeyCollection pKeys, out IPortableDeviceValues ppValues)
        {
            string path = Local(pszObjectID);
            var values = new PortableDeviceTypesLib.PortableDeviceValuesClass();
            if (pszObjectID == DeviceObject)
            {
                values.Set(Keys.Device, 12, new DirectoryInfo(folder).Name);   // friendly name
                values.Set(Keys.Device, 7, "IdPhotos");                        // manufacturer
                values.Set(Keys.Device, 8, "Folder Device");                   // model
                values.Set(Keys.Device, 15, 1u);                               // type: camera
                values.Set(Keys.Object, 7, Keys.FunctionalObject);
                values.Set(Keys.Object, 4, new DirectoryInfo(folder).Name);
            }
            else
            {
                bool isFolder = Directory.Exists(path);
                string ext = System.IO.Path.GetExtension(path).ToLowerInvariant();
                bool isImage = ext == ".jpg" || ext == ".jpeg" || ext == ".png" || ext == ".bmp" || ext == ".tif" || ext == ".tiff";
                values.Set(Keys.Object, 4, isFolder ? System.IO.Path.GetFileName(path) : System.IO.Path.GetFileNameWithoutExtension(path));
                values.Set(Keys.Object, 12, System.IO.Path.GetFileName(path));
                values.Set(Keys.Object, 7, isFolder ? Keys.Folder : isImage ? Keys.Image : Keys.GenericFile);
                if (!isFolder)
                    values.Set(Keys.Object, 11, (ulong)new FileInfo(path).Length);
            }
            ppValues = values;
        }

        /// <summary>
        /// key and dwMode are ignored: the file's data is always opened read-only, while Windows
        /// Portable Devices opens the resource named by key in the mode asked for.
        /// </summary>
        public void GetStream(string pszObjectID, ref _tagpropertykey key, uint dwMode, ref uint pdwOptimalBufferSize, out IStream ppStream)
        {
            string path = Local(pszObjectID);
            if (!File.Exists(path))
                throw new COMException("The object has no data: " + pszObjectID, unchecked((int)0x80070490));
            pdwOptimalBufferSize = 256 * 1024;
            ppStream = new IMAPI2.Interop.ComStream(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read));
        }

        private class ObjectIds : IEnumPortableDeviceObjectIDs
        {
            private readonly List<string> ids;
            private int next;

            internal ObjectIds(List<string> ids)
            {
                this.ids = ids;
            }

            /// <summary>
            /// One id per call whatever cObjects asks, while Windows Portable Devices may return up
            /// to cObjects at once; callers loop until pcFetched is 0.
            /// </summary>
            public void Next(uint cObjects, out string pObjIDs, ref uint pcFetched)
            {
                if (next < ids.Count)
                {
                    pObjIDs = ids[next++];
                    pcFetched = 1;
                }
                else
                {
                    pObjIDs = null;
                    pcFetched = 0;
                }
            }
        }
    }
}

namespace PortableDeviceTypesLib
{
    using PortableDeviceApiLib;

    public class PortableDeviceValuesClass : IPortableDeviceValues
    {
        private readonly Dictionary<KeyValuePair<Guid, uint>, object> values = new Dictionary<KeyValuePair<Guid, uint>, object>();

        internal void Set(Guid fmtid, uint pid, object value)
        {
            values[new KeyValuePair<Guid, uint>(fmtid, pid)] = value;
        }

        private T Get<T>(ref _tagpropertykey key)
        {
            object value;
            if (!values.TryGetValue(new KeyValuePair<Guid, uint>(key.fmtid, key.pid), out value))
                throw new COMException("Element not found.", unchecked((int)0x80070490));
            return (T)value;
        }

        public void GetStringValue(ref _tagpropertykey key, out string pValue) { pValue = Get<string>(ref key); }
        public void GetGuidValue(ref _tagpropertykey key, out Guid pValue) { pValue = Get<Guid>(ref key); }
        public void GetUnsignedIntegerValue(ref _tagpropertykey key, out uint pValue) { pValue = Get<uint>(ref key); }
        public void GetUnsignedLargeIntegerValue(ref _tagpropertykey key, out ulong pValue) { pValue = Get<ulong>(ref key); }
    }
}
