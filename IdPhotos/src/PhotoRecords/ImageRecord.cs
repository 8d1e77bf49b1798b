/*
 * Sequential, 8-byte-packed record marshalled to native code; declaration order defines the native
 * field layout.
 */
namespace PhotoRecords {
    using System.Runtime.InteropServices;
    using System;
    
    
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct ImageRecord {
        
        /// <summary>
        /// Marshalled as a pointer to a null-terminated UTF-16 string, not inline characters.
        /// </summary>
        [MarshalAs(UnmanagedType.LPWStr)]
        public string Title;
        
        public uint Flags;
        
        public PhotoFormat Kind;
        
        public ImageHandle Primary;
        
        public ImageHandle Secondary;
        
        public ImageHandle Tertiary;
        
        public uint Size;
        
        public uint Offset;
        
        public Guid Identifier;
        
        public uint Revision;
        
        public uint Checksum;
    }
}
