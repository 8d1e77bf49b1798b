namespace MelnoLia.EDS
{
    /// <summary>
    /// A tethered camera as the camera SDK reports it. No camera SDK runs here, so no handler is
    /// created and the windows take their no-camera path.
    /// </summary>
    public class Camera
    {
        public string Name { get; set; }
        public string DeviceCode { get; set; }
        public string DevicePath { get; set; }
        public string DevicePort { get; set; }
        public bool Exists { get; set; }

        /// <summary>
        /// The photo window's link to the camera SDK.
        /// </summary>
        public class CanonCameraHandler
        {
            public CanonImplementation CanonImplementation { get; set; }
        }
    }

    /// <summary>
    /// The SDK session with the connected camera (null Camera while none is connected).
    /// </summary>
    public class CanonImplementation
    {
        public Camera Camera { get; set; }
    }
}
