using System;
using PortableDeviceApiLib;

namespace MelnoLia.PortableDevice
{
    /// <summary>
    /// The portable devices attached, as the Windows Portable Devices manager lists them.
    /// </summary>
    public class PortableDeviceManager
    {
        static PortableDeviceManager instance;
        readonly PortableDeviceManagerClass manager = new PortableDeviceManagerClass();

        public static void Initialize()
        {
            if (instance == null)
                instance = new PortableDeviceManager();
        }

        public static PortableDeviceManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The device of that id, connected and with its contents read; null when no such device is attached.
        /// </summary>
        public PortableDevice FindDevice(string deviceId)
        {
            manager.RefreshDeviceList();
            uint count = 0;
            manager.GetDevices(null, ref count);
            string[] ids = new string[count];
            manager.GetDevices(ids, ref count);
            if (Array.IndexOf(ids, deviceId) < 0)
                return null;

            PortableDevice device = new PortableDevice(deviceId);
            device.Connect();
            device.FillContents();
            return device;
        }
    }
}
