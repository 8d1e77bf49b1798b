using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NLog;

namespace IdPhotos.HelperClasses.FileManagement
{
    /// <summary>
    /// The photos' files: the default folder photos are saved to, the program's log, small
    /// persistent counters (vars.txt in the application data folder) and the watched folders'
    /// file lists.
    /// </summary>
    public class PhotoFileManager
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object varsLock = new object();

        public static readonly PhotoFileManager Instance = new PhotoFileManager();

        /// <summary>
        /// The folder photos are saved to unless the user picks another.
        /// </summary>
        public static string DefaultFolder { get; set; }

        /// <summary>
        /// Raised with a folder whose files are gone from the program's lists.
        /// </summary>
        public event EventHandler<FolderEventArgs> FilesRemoved;

        /// <summary>
        /// Raised with a photo file whose file changed (the group strip shows it anew).
        /// </summary>
        public static event EventHandler<PhotoFileChangeEventArgs> PhotoFileChanged;

        public static void WriteLogLine(string line)
        {
            logger.Info(line);
        }

        public static void GenericError(Exception e)
        {
            logger.Error(e, e.Message);
        }

        /// <summary>
        /// Whole days from today until the date (negative once it has passed).
        /// </summary>
        public static int GetDateDifferenceInDays(DateTime date)
        {
            return (date.Date - DateTime.Today).Days;
        }

        private static string varsFile
        {
            get { return Path.Combine(MelnoLia.Settings.AppData.GetAppDataPath(), "vars.txt"); }
        }

        private static Dictionary<string, int> readVars()
        {
            Dictionary<string, int> vars = new Dictionary<string, int>();
            if (File.Exists(varsFile)) {
                foreach (string line in File.ReadAllLines(varsFile)) {
                    int split = line.LastIndexOf('=');
                    int value;
                    if (split > 0 && int.TryParse(line.Substring(split + 1), out value))
                        vars[line.Substring(0, split)] = value;
                }
            }
            return vars;
        }

        /// <summary>
        /// False when the variable was never saved.
        /// </summary>
        public static bool ReadVar(string name, out int value)
        {
            lock (varsLock)
                return readVars().TryGetValue(name, out value);
        }

        public static void SaveVar(string name, int value)
        {
            lock (varsLock) {
                Dictionary<string, int> vars = readVars();
                vars[name] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(varsFile));
                File.WriteAllLines(varsFile, vars.Select(v => v.Key + "=" + v.Value));
            }
        }

        /// <summary>
        /// Marks every file of the watched folder at that path as unread again.
        /// </summary>
        public static void ResetWatcherList(string folder)
        {
            foreach (FolderWatcher watcher in new[] { FolderWatcher.WatchedFolderInstance, FolderWatcher.EyeFiInstance }) {
                if (watcher != null && string.Equals(watcher.FullFolderPath, folder, StringComparison.OrdinalIgnoreCase))
                    watcher.Reset();
            }
        }

        public void OnSignalFilesRemove(string folder)
        {
            if (FilesRemoved != null)
                FilesRemoved(this, new FolderEventArgs(folder));
        }
    }

    public class FolderEventArgs : EventArgs
    {
        public FolderEventArgs(string folder) { Folder = folder; }
        public string Folder { get; private set; }
    }
}
