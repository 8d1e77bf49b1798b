using System.Runtime.CompilerServices;

// The licence rules (serial numbers, hardware keys, the licence service address) are internal;
// the test project checks them directly.
[assembly: InternalsVisibleTo("IdPhotos.Tests")]
