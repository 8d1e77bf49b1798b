using System;
using System.Collections.Generic;
using System.IO;

namespace IdPhotos
{
    /// <summary>
    /// Directory walking for the removable-drive scan (written from RemovableDriveInfo's calls).
    /// </summary>
    internal static class FileHelper
    {
        /// <summary>The directory and all directories below it, except those whose name is excluded; unreadable ones are skipped.</summary>
        public static List<string> EnumerateAllSubdirectorys(string path, Func<string, bool> isExcluded, List<string> result)
        {
            result.Add(path);
            try
            {
                foreach (string dir in Directory.GetDirectories(path))
                    if (!isExcluded(Path.GetFileName(dir)))
                        EnumerateAllSubdirectorys(dir, isExcluded, result);
            }
            catch (UnauthorizedAccessException) { }
            catch (IOException) { }
            return result;
        }

        public static IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOption)
        {
            try
            {
                return Directory.GetFiles(path, searchPattern, searchOption);
            }
            catch (UnauthorizedAccessException) { return new string[0]; }
            catch (IOException) { return new string[0]; }
        }
    }
}
