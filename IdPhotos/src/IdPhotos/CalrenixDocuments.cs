using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;

namespace IdPhotos
{
    /// <summary>
    /// The program's documents: the folder of its manuals, paths handed over to it, and the backup
    /// of its data taken when it closes.
    /// </summary>
    public static class CalrenixDocuments
    {
        public enum DocumentStates { Pdf }

        /// <summary>
        /// The form the manuals come in (their file extension, lower case).
        /// </summary>
        public static DocumentStates DocumentState = DocumentStates.Pdf;

        /// <summary>
        /// While set, the documents' global checksum is computed; cleared before a restart.
        /// </summary>
        public static bool TryGetGlobalCRC16 = true;

        /// <summary>
        /// Suffix of the copy of the statistics database that the archive cut reads.
        /// </summary>
        public const string BOARD_USED_Statistic_File = ".board_used";

        /// <summary>
        /// The folder of the manuals (UserMan.&lt;culture&gt;.pdf) beside the program.
        /// </summary>
        public static string DocumentRootPath
        {
            get { return Path.Combine(Application.StartupPath, "Documents"); }
        }

        /// <summary>
        /// A path handed over on the command line or by another instance, as a file path: quotes
        /// and a file: prefix removed, relative paths made absolute.
        /// </summary>
        public static string ConvertPathToLoadToValidFile(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;
            string file = path.Trim().Trim('"');
            Uri uri;
            if (file.StartsWith("file:", StringComparison.OrdinalIgnoreCase) && Uri.TryCreate(file, UriKind.Absolute, out uri))
                file = uri.LocalPath;
            return Path.GetFullPath(file);
        }

        public static class SaveData
        {
            /// <summary>
            /// Days a backup is kept.
            /// </summary>
            public static int Backup_Days = 30;

            /// <summary>
            /// Zips the application data folder into its Backups folder and deletes the backups
            /// older than the given days.
            /// </summary>
            public static void BackUpData(int days)
            {
                string dataFolder = MelnoLia.Settings.AppData.GetAppDataPath();
                string backupFolder = Path.Combine(dataFolder, "Backups");
                Directory.CreateDirectory(backupFolder);

                using (ZipFile zip = new ZipFile()) {
                    foreach (string file in Directory.GetFiles(dataFolder, "*", SearchOption.AllDirectories)) {
                        if (file.StartsWith(backupFolder + Path.DirectorySeparatorChar))
                            continue;
                        string relative = Path.GetDirectoryName(file.Substring(dataFolder.Length).TrimStart(Path.DirectorySeparatorChar));
                        try {
                            zip.AddFile(file, relative);
                        } catch (IOException) {
                            // a file in use is left out of this backup
                        }
                    }
                    zip.Save(Path.Combine(backupFolder, "backup_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip"));
                }

                foreach (FileInfo old in new DirectoryInfo(backupFolder).GetFiles("backup_*.zip").Where(f => f.LastWriteTime < DateTime.Now.AddDays(-days)))
                    old.Delete();
            }
        }
    }
}
