/*
 * Dual COM interface for a file item. It exposes name, path, timestamps and a hidden flag, plus
 * text lookups by TextKind. It also acts as an enumerable, string-keyed collection of FileEntry
 * values with an owner, and has operations that take string keys.
 */
namespace FileEntryInterop {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The GUID is the interface identity COM clients query for. FDual exposes each member both
    /// through the vtable and through IDispatch by the DispIds below.
    /// </summary>
    [Guid("2C941FDC-975B-59BE-A960-9A2A262853A5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFileItem
    {
        [DispId(11)]
        string Name
        {
            get;
        }
        
        [DispId(12)]
        string Path
        {
            get;
        }
        
        [DispId(13)]
        DateTime CreatedAt
        {
            get;
            set;
        }
        
        [DispId(14)]
        DateTime ModifiedAt
        {
            get;
            set;
        }
        
        [DispId(15)]
        DateTime AccessedAt
        {
            get;
            set;
        }
        
        [DispId(16)]
        bool IsHidden
        {
            get;
            set;
        }

        [DispId(17)]
        string GetDescription(TextKind p0);
        
        [DispId(18)]
        string GetTitle(TextKind p0);
        
        /// <summary>
        /// DispId -4 is the COM new-enumerator slot, which lets late-bound clients iterate with For
        /// Each; restricted and hidden keep it out of type browsers.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 is the default member, so late-bound clients reach this string-keyed indexer
        /// without naming it.
        /// </summary>
        [DispId(0)]
        FileEntry this[string p0]
        {
            get;
        }
        
        [DispId(1)]
        int Count
        {
            get;
        }
        
        [DispId(2)]
        FileOwner Owner
        {
            get;
        }
        
        [DispId(30)]
        void OpenFile(string p0);
        
        [DispId(31)]
        void WriteStream(string p0, IStream p1);
        
        [DispId(32)]
        void SetHidden(string p0, bool p1);
        
        [DispId(33)]
        void Add(FileEntry Item);
        
        [DispId(34)]
        void Remove(string path);
        
        [DispId(35)]
        void Delete(string p0);
    }
}
