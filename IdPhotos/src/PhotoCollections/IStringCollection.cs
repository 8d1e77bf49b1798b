/*
 * Imported COM read-only-style view of strings: enumerable, int-indexed default member, a count
 * and a read-only flag.
 */
namespace PhotoCollections {
    using System.Collections;
    using System.Runtime.InteropServices;
    using System;
    
    
    [Guid("27354130-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IStringCollection
    {
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        IEnumerator GetEnumerator();
        
        [DispId(0)]
        string this[int p0]
        {
            get;
        }
        
        [DispId(1)]
        int Count
        {
            get;
        }
        
        [DispId(2)]
        bool IsReadOnly
        {
            get;
        }
    }

}
