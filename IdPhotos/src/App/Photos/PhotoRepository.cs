/*
 * Manages a folder of numbered ".idp" photo files whose path comes from settings on every call.
 * New photo numbers come from the highest existing file name, and names are padded to ten digits
 * so that sorting the names also sorts the numbers. CleanRepository trims the folder by a
 * file-count limit and then by file age. GetUniqueFileName picks a free " (n)" variant of any file
 * name.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace App.Photos
{
    internal static class PhotoRepository
    {
        #region Private methods and variables

        private static int GetCurrentPhotoFileCount()
        {
            string repositoryPath = GetRepositoryFolder();
            // Creating the folder first keeps GetFiles from failing on first use, when the folder
            // may not exist yet.
            Directory.CreateDirectory(repositoryPath);
            string[] fileNames = Directory.GetFiles(repositoryPath, "*.idp");
            // Because names are zero-padded, the last sorted name is the highest number. For
            // example, files 0000000003.idp and 0000000007.idp give 7. If that name does not parse
            // as an int, the file count is used instead.
            Array.Sort<string>(fileNames);
            int maxFile = 0;
            if (fileNames.Length > 0)
                if (!int.TryParse(Path.GetFileNameWithoutExtension(fileNames[fileNames.Length - 1]), out maxFile))
                    maxFile = fileNames.Length;
            return maxFile;
        }

        #endregion

        #region Public methods and variables

        public static int GetNextPhotoNumber()
        {
            return GetCurrentPhotoFileCount() + 1;
        }


        public static string GetNextPhotoPath()
        {
            return BuildPhotoPath(GetNextPhotoNumber());
        }


        /// <param name="index"></param>
        /// <returns></returns>
        public static string BuildPhotoPath(int index)
        {
            // For example, index 42 gives "0000000042.idp" in the repository folder.
            return Path.Combine(GetRepositoryFolder(), index.ToString("0000000000") + ".idp") ;
        }


        public static void CleanRepository()
        {
            try
            {
                string[] fileNames = Directory.GetFiles(GetRepositoryFolder(), "*.idp");
                Array.Sort<string>(fileNames);

                // cut by count
                for (int i = 0; i < fileNames.Length - IdPhotos.Properties.Settings.Default.PhotosRepositorySize; i++)
                    try
                    {
                        // Sorted ascending, the lowest-numbered files go first. With 105 files and
                        // a size of 100, indices 0 to 4 are deleted. A file that fails to delete
                        // is skipped.
                        File.Delete(fileNames[i]);
                    }
                    catch { }

                // cut by days
                if (IdPhotos.Properties.Settings.Default.PhotosRepositoryDays > -1)
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    // A value of -1 turns off age-based trimming.
                    int perDaysCount = IdPhotos.Properties.Settings.Default.PhotosRepositoryDays;
                    IdPhotos.ExceptionHelper.LogMessage(string.Format("Cut repository if older than {0} ({1} days) : BEGIN", DateTime.Now.AddDays(-perDaysCount), perDaysCount));
                    // The folder is listed again so that files removed by the count limit are not
                    // checked twice.
                    fileNames = Directory.GetFiles(GetRepositoryFolder(), "*.idp");
                    for (int i = 0; i < fileNames.Length; i++)
                    {
                        FileInfo fi = new FileInfo(fileNames[i]);
                        // Age is measured from creation time in fractional days.
                        if ((DateTime.Now - fi.CreationTime).TotalDays > perDaysCount)
                            try
                            {
                                File.Delete(fileNames[i]);
                            }
                            catch { }
                    }
                    IdPhotos.ExceptionHelper.LogMessage(string.Format("Cut repository finished in: {0}", sw.Elapsed));
                }
            }
            catch { }
        }


        public static string GetRepositoryFolder()
        {
            return IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder;
        }

        /// <param name="file"></param>
        /// <param name="overridefileExtension"></param>
        /// <returns></returns>
        public static string GetUniqueFileName(string file, string overridefileExtension = null)
        {
            string dir = Path.GetDirectoryName(file);
            string ext = (overridefileExtension ?? Path.GetExtension(file)).ToLower();
            file = Path.GetFileNameWithoutExtension(file);
            const int allowMaxPhotos = 1000;

            // calculate wersion of the file name if it exists
            int version; 
            // Matches a trailing " (n)" suffix, such as the one in "photo (3)".
            Regex rex = new Regex(" \\((?<ver>([0-9])+)\\)$");
            MatchCollection mc = rex.Matches(file);
            if (mc.Count > 0) // exists, configured so
            {
                version = int.Parse(mc[mc.Count - 1].Groups["ver"].Value);
                int ptr = file.Length - mc[mc.Count - 1].Length;
                // The suffix is removed and counting continues from it, so "photo (3)" next tries
                // "photo (4)".
                file = file.Remove(ptr, file.Length - ptr);
            }
            else
                version = 0;

            // Versions run only up to 999, and the extension is lowercased; if every candidate
            // exists, the method throws.
            while (++version < allowMaxPhotos)
            {
                string saveF = file + string.Format(" ({0})", version);
                saveF += ext;
                saveF = Path.Combine(dir, saveF);
                if (!File.Exists(saveF))
                    return saveF;
            }
            throw new Exception("Internat file name successor generating error - overflow file ver");
        }

        #endregion
    }
}
