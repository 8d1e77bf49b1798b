/*
 * Declares a COM-imported dual interface that combines settable state (mode, position, enabled
 * flag, label, size), read-only counts and items, and a Segment indexer. It also has four methods
 * that either return a COM IStream or take one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Storage;
using Segments;
using Transport;

namespace StreamPersistence
{
    [ComImport]
    [Guid("25983550-9D65-49CE-B335-40630D901227")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IPersistableStream
    {
        [DispId(256)]
        StorageMode Mode{ get; set; }

        [DispId(257)]
        int Count{ get; }

        [DispId(258)]
        int Position{ get; set; }

        [DispId(259)]
        bool IsEnabled{ get; set; }

        [DispId(260)]
        string Label{ get; set; }

        [DispId(261)]
        int Size{ get; set; }

        [DispId(262)]
        Segment this[int index] { [DispId(262)] get; }

        [DispId(263)]
        int Capacity{ get; }

        [DispId(264)]
        int Version{ get; }

        [DispId(265)]
        object[] Items{ get; }

        [DispId(512)]
        IStream OpenStream();

        /// <summary>
        /// MarshalAs Interface passes the stream as an IStream pointer, and In makes it one-way, so
        /// the marshaler copies nothing back to the caller.
        /// </summary>
        [DispId(513)]
        int CopyStreamTo(TransportContext context, [MarshalAs(UnmanagedType.Interface)][In] IStream stream);

        /// <summary>
        /// FlushStream and ResetStream marshal their stream argument the same way.
        /// </summary>
        [DispId(514)]
        void FlushStream([MarshalAs(UnmanagedType.Interface)][In] IStream stream);

        [DispId(515)]
        void ResetStream([MarshalAs(UnmanagedType.Interface)][In] IStream stream);
    }
}
