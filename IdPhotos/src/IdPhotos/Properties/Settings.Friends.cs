using System.Runtime.CompilerServices;

// The tests reach the program's internal classes (settings, start path).
[assembly: InternalsVisibleTo("IdPhotos.Tests")]
