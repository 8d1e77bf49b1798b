/*
 * Declares a COM-imported dual interface with eleven read-only properties, ten integers and one
 * DeviceKind, readable through early-bound vtable calls or by dispatch ID through IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using Catalog;

namespace DeviceDescriptors
{
    /// <summary>
    /// In a dual interface, declaration order sets the vtable slots, so reordering members breaks
    /// early-bound callers.
    /// </summary>
    [ComImport]
    [Guid("27354140-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDeviceDescriptor
    {
        [DispId(256)]
        int Revision{ get; }

        [DispId(257)]
        int BatchIndex{ get; }

        [DispId(258)]
        int Priority{ get; }

        [DispId(259)]
        int Flags{ get; }

        [DispId(262)]
        int Capacity{ get; }

        [DispId(263)]
        int Threshold{ get; }

        [DispId(264)]
        int Generation{ get; }

        [DispId(768)]
        int Weight{ get; }

        [DispId(769)]
        DeviceKind Kind{ get; }

        [DispId(770)]
        int Attempts{ get; }

        [DispId(771)]
        int Retries{ get; }
    }
}
