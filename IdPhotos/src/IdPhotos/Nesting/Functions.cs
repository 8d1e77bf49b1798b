using System.IO;

namespace IdPhotos.Nesting
{
    public static class Functions
    {
        public static bool FileExists(string path)
        {
            // Returns false, without an exception, for a directory, an empty path or null.
            return File.Exists(path);
        }
    }
}
