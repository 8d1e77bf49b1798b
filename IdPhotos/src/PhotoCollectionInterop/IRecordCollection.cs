/*
 * Dual COM interface over PhotoItem values. It can be enumerated, indexed by int as the default
 * member, or looked up by unsigned index or by name, and it carries a count and PhotoMetadata.
 */
namespace PhotoCollectionInterop {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System;
    
    
    [Guid("2C941FD7-975B-59BE-A960-9A2A262853A5")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordCollection
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        IEnumerator GetEnumerator();
        
        [DispId(0)]
        PhotoItem this[int p0]
        {
            get;
        }
        
        [DispId(1)]
        int Count
        {
            get;
        }
        
        /// <summary>
        /// This takes a uint rather than the indexer's int, so a negative index cannot be passed
        /// here.
        /// </summary>
        [DispId(2)]
        PhotoItem GetItem(uint p0);
        
        [DispId(3)]
        PhotoItem GetItemByName(string p0);
        
        [DispId(4)]
        PhotoMetadata Metadata
        {
            get;
        }
    }
}
