/*
 * Declares a dual interface of eleven read-only properties, ten integers and one
 * Telemetry.StatusCode. Without ComImport it is defined in managed code, and the Guid fixes its
 * interface ID when it is exposed to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace DeviceProfiles
{
    [Guid("2735413D-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDeviceProfile
    {
        [DispId(256)]
        int Revision{ get; }

        [DispId(257)]
        int BatchIndex{ get; }

        [DispId(258)]
        int Priority{ get; }

        [DispId(259)]
        int Flags{ get; }

        /// <summary>
        /// Dispatch ID 262 names Timeout here, where IDeviceDescriptor uses Capacity.
        /// </summary>
        [DispId(262)]
        int Timeout{ get; }

        [DispId(263)]
        int Threshold{ get; }

        [DispId(264)]
        int Generation{ get; }

        [DispId(768)]
        int Attempts{ get; }

        [DispId(769)]
        int Retries{ get; }

        [DispId(770)]
        int Checksum{ get; }

        [DispId(771)]
        Telemetry.StatusCode Status{ get; }
    }
}
