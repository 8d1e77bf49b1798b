/*
 * Declares the COM callback interfaces that the Windows IMAPI2 disc-burning, erasing,
 * device-discovery and file-system-image objects raise, plus .NET event interfaces that expose
 * those callbacks as ordinary C# events. Each D-prefixed interface is a dispatch interface. Its
 * Guid and DispId values must match the COM source interface, because the COM object calls back
 * through IDispatch by dispatch id. Each *_Event interface carries ComEventInterface, which pairs
 * a source interface with an event provider type. The runtime uses that provider to connect to the
 * COM object's connection point when a handler is added and to disconnect when one is removed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IMAPI2.Interop
{
    /// <summary>
    /// The values are explicit, so reordering the members does not change the numbers exchanged
    /// with the COM side.
    /// </summary>
    public enum BURN_MEDIA_TASK
    {
        BURN_MEDIA_TASK_FILE_SYSTEM = 0,
        BURN_MEDIA_TASK_WRITING = 1,
    }

    /// <summary>
    /// Progress callback for writing data. Both arguments are marshalled as IDispatch, so the
    /// handler receives late-bound COM objects rather than typed interfaces.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("2735413C-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscFormat2DataEvents
    {
        /// <summary>
        /// The COM source invokes this callback by DispId 512. A different id would mean Update is
        /// never called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(512)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In] [MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport]
    [Guid("2735413A-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface DDiscFormat2EraseEvents
    {
        /// <summary>
        /// Reports time rather than a progress object. With elapsedSeconds 30 and
        /// estimatedTotalSeconds 120, the erase is a quarter done.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(512)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In] int elapsedSeconds, [In] int estimatedTotalSeconds);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("27354142-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DDiscFormat2RawCDEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(512)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In] [MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport]
    [Guid("2735413F-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface DDiscFormat2TrackAtOnceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(512)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In] [MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [ComImport]
    [Guid("27354131-7F64-5B0F-8F00-5D77AFBE261E")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface DDiscMaster2Events
    {
        /// <summary>
        /// DispIds 256 and 257 are what tell the two notifications on this one dispatch interface
        /// apart. uniqueId is the string identifying the drive that was added or removed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        void NotifyDeviceAdded([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, string uniqueId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void NotifyDeviceRemoved([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, string uniqueId);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("2C941FDF-975B-59BE-A960-9A2A262853A5")]
    public interface DFileSystemImageEvents
    {
        /// <summary>
        /// copiedSectors divided by totalSectors gives the fraction done. For example, 500 of 2000
        /// sectors is 25 percent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, string currentFile, [In] int copiedSectors, [In] int totalSectors);
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("D25C30F9-4087-4366-9E24-E55BE286424B")]
    public interface DFileSystemImageImportEvents
    {
        /// <summary>
        /// Directory and file progress arrive as separate counts, and fileSystem tells which file
        /// system is being imported.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        void UpdateImport([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, FsiFileSystems fileSystem, string currentItem, int importedDirectoryItems, int totalDirectoryItems, int importedFileItems, int totalFileItems);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only event interface out of COM. ComEventInterface
    /// points the runtime at the provider that subscribes to DFileSystemImageImportEvents when a
    /// handler is added.
    /// </summary>
    [ComEventInterface(typeof(DFileSystemImageImportEvents), typeof(DFileSystemImageImport_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface DFileSystemImageImport_Event
    {
        event DFileSystemImageImport_EventHandler UpdateImport;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(DFileSystemImageEvents), typeof(DFileSystemImage_EventProvider))]
    [ComVisible(false)]
    public interface DFileSystemImage_Event
    {
        event DFileSystemImage_EventHandler Update;
    }

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    [Guid("27354137-7F64-5B0F-8F00-5D77AFBE261E")]
    public interface DWriteEngine2Events
    {
        /// <summary>
        /// This callback uses DispId 256, unlike the disc-format callbacks, which use 512.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        void Update([In] [MarshalAs(UnmanagedType.IDispatch)] object sender, [In] [MarshalAs(UnmanagedType.IDispatch)] object progress);
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    [ComEventInterface(typeof(DWriteEngine2Events), typeof(DWriteEngine2_EventProvider))]
    public interface DWriteEngine2_Event
    {
        event DWriteEngine2_EventHandler Update;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(DDiscFormat2DataEvents), typeof(DiscFormat2Data_EventProvider))]
    [ComVisible(false)]
    public interface DiscFormat2Data_Event
    {
        event DiscFormat2Data_EventHandler Update;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(DDiscFormat2EraseEvents), typeof(DiscFormat2Erase_EventProvider))]
    [ComVisible(false)]
    public interface DiscFormat2Erase_Event
    {
        event DiscFormat2Erase_EventHandler Update;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    [ComEventInterface(typeof(DDiscFormat2RawCDEvents), typeof(DiscFormat2RawCD_EventProvider))]
    public interface DiscFormat2RawCD_Event
    {
        event DiscFormat2RawCD_EventHandler Update;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(DDiscFormat2TrackAtOnceEvents), typeof(DiscFormat2TrackAtOnce_EventProvider))]
    [ComVisible(false)]
    public interface DiscFormat2TrackAtOnce_Event
    {
        event DiscFormat2TrackAtOnce_EventHandler Update;
    }

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(DDiscMaster2Events), typeof(DiscMaster2_EventProvider))]
    public interface DiscMaster2_Event
    {
        /// <summary>
        /// Each event here corresponds to the method of the same name on DDiscMaster2Events.
        /// </summary>
        event DiscMaster2_NotifyDeviceAddedEventHandler NotifyDeviceAdded;

        event DiscMaster2_NotifyDeviceRemovedEventHandler NotifyDeviceRemoved;
    }
}
