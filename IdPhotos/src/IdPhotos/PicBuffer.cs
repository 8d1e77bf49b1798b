/*
 * Manages temporary photo-edit files: GetDirectory and CleanUp resolve the same folder under
 * common application data, and GenerateFileName names .tmp files for it.
 */
using System.IO;
using IdPhotos.Helpers;
using IdPhotos.Properties;

namespace IdPhotos
{
    static class PicBuffer
    {
        private static void deleteFiles(string[] files)
        {
            if (files == null) return;
            foreach (var file in files)
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Hashes the directory path to hex, appends the file name, hashes that, then adds Unix
        /// seconds; hash 42 at time 12345 gives "00042_0000012345.tmp".
        /// </summary>
        public static string GenerateFileName(FileInfo file)
        {
            string identifier = file.Directory.FullName.GetHashCode().ToString("x") + file.Name;
            string fname = string.Format("{0:D5}_{1:D10}.tmp", identifier.GetHashCode(), (int)UnixTime.Now).ToLower();
            return fname;
        }

        public static void CleanUp()
        {
            string tdir = Path.Combine(UserSettings.Current.CommonApplicationDataFolder, Resources.TmpDataFolder, Resources.PhotoEditTmpFolder);
            // A missing folder is skipped; only top-level files are deleted.
            if (Directory.Exists(tdir))
                deleteFiles(Directory.GetFiles(tdir, "*.*"));
        }
        public static string GetDirectory()
        {
            return Path.Combine(UserSettings.Current.CommonApplicationDataFolder, Resources.TmpDataFolder, Resources.PhotoEditTmpFolder);
        }
    }
}
