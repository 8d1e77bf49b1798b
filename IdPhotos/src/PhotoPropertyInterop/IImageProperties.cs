/*
 * Imported, get-only dual COM view of an image's properties: dimensions, depth, dpi, left, top and
 * right positions, quality, format, brightness and contrast.
 */
namespace PhotoPropertyInterop {
    using System;
    using System.Runtime.InteropServices;
    
    
    [Guid("27354140-7F64-5B0F-8F00-5D77AFBE261E")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IImageProperties
    {
        /// <summary>
        /// The DispIds come from the imported type library. Late-bound clients call members by
        /// these numbers, so renumbering them breaks those calls.
        /// </summary>
        [DispId(256)]
        int Width
        {
            get;
        }
        
        [DispId(257)]
        int Height
        {
            get;
        }
        
        [DispId(258)]
        int Depth
        {
            get;
        }
        
        [DispId(259)]
        int Dpi
        {
            get;
        }
        
        [DispId(262)]
        int Left
        {
            get;
        }
        
        [DispId(263)]
        int Top
        {
            get;
        }
        
        [DispId(264)]
        int Right
        {
            get;
        }
        
        [DispId(768)]
        int Quality
        {
            get;
        }
        
        [DispId(769)]
        ImageFormat Format
        {
            get;
        }
        
        [DispId(770)]
        int Brightness
        {
            get;
        }
        
        [DispId(771)]
        int Contrast
        {
            get;
        }
    }
}
