using System;
using PortableDeviceApiLib;

namespace MelnoLia.PortableDevice
{
    public partial class PortableDevice
    {
        /// <summary>
        /// index of the file among those being downloaded, their count, the file's percent, the file.
        /// </summary>
        public delegate void FileTransferProgressDelegate(int index, int count, int percent, PortableDeviceFile file);

        public delegate void FileTransferFinishedDelegate(PortableDeviceFile file, bool success);

        // The WPD property keys and content types read here (values of the Windows SDK's PortableDevice.h).
        static readonly Guid WPD_OBJECT_PROPERTIES = new Guid("EF6B490D-5CD8-437A-AFFC-DA8B60EE4A3C");
        static readonly Guid WPD_DEVICE_PROPERTIES = new Guid("26D4979A-E643-4626-9E2B-736DC0C92FDC");
        static readonly Guid WPD_CONTENT_TYPE_FOLDER = new Guid("27E2E392-A111-48E0-AB0C-E17705A05F85");
        static readonly Guid WPD_CONTENT_TYPE_FUNCTIONAL_OBJECT = new Guid("99ED0160-17FF-4C44-9D98-1D7A6F941921");

        /// <summary>
        /// A WPD property key is the pair of a format GUID and a property id. The same pid under
        /// another GUID is a different property: 7 is the content type here and the manufacturer
        /// under the device GUID.
        /// </summary>
        static _tagpropertykey Key(Guid fmtid, uint pid)
        {
            return new _tagpropertykey { fmtid = fmtid, pid = pid };
        }

        /// <summary>
        /// Every getter builds a new key struct on each read.
        /// </summary>
        static _tagpropertykey WPD_OBJECT_NAME { get { return Key(WPD_OBJECT_PROPERTIES, 4); } }
        static _tagpropertykey WPD_OBJECT_CONTENT_TYPE { get { return Key(WPD_OBJECT_PROPERTIES, 7); } }
        static _tagpropertykey WPD_OBJECT_SIZE { get { return Key(WPD_OBJECT_PROPERTIES, 11); } }
        static _tagpropertykey WPD_OBJECT_ORIGINAL_FILE_NAME { get { return Key(WPD_OBJECT_PROPERTIES, 12); } }
        static _tagpropertykey WPD_DEVICE_MANUFACTURER { get { return Key(WPD_DEVICE_PROPERTIES, 7); } }
        static _tagpropertykey WPD_DEVICE_MODEL { get { return Key(WPD_DEVICE_PROPERTIES, 8); } }
        static _tagpropertykey WPD_DEVICE_FRIENDLY_NAME { get { return Key(WPD_DEVICE_PROPERTIES, 12); } }
        static _tagpropertykey WPD_DEVICE_TYPE { get { return Key(WPD_DEVICE_PROPERTIES, 15); } }
        /// <summary>
        /// The key of an object's default resource, with pid 0 under its own GUID.
        /// </summary>
        static _tagpropertykey WPD_RESOURCE_DEFAULT { get { return Key(new Guid("E81E79BE-34F0-41BF-B53F-F1A06AE87842"), 0); } }
    }
}
