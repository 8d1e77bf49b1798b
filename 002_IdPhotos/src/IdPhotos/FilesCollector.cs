using System.Collections.Generic;
using IdPhotos.Properties;

namespace IdPhotos
{
    /// <summary>
    /// The folders the main window collects new photos from: the watched folder and the Wi-Fi
    /// (Eye-Fi) card folder, each a FolderWatcher started from its settings.
    /// </summary>
    public class FilesCollector
    {
        public enum FolderType { WatchFolder, EyeFi }

        private static FilesCollector instance;

        /// <summary>
        /// Created on first use; the watched folder starts then, from its settings.
        /// </summary>
        public static FilesCollector Instance
        {
            get
            {
                if (instance == null) {
                    instance = new FilesCollector();
                    FolderWatcher.InitializeAndStartWatcherFolder(Settings.Default.WatchedFolderEnabled,
                        Settings.Default.WatchedFolderLocation, Settings.Default.WatchedFolderLimit);
                }
                return instance;
            }
        }

        public FolderWatcher WatchFolder
        {
            get { return FolderWatcher.WatchedFolderInstance; }
        }

        public FolderWatcher EyeFiCollector
        {
            get { return FolderWatcher.EyeFiInstance; }
        }

        /// <summary>
        /// The running folders, each with its kind.
        /// </summary>
        public IEnumerable<CollectionItem> collectionList
        {
            get
            {
                if (WatchFolder != null)
                    yield return new CollectionItem(FolderType.WatchFolder, WatchFolder);
                if (EyeFiCollector != null)
                    yield return new CollectionItem(FolderType.EyeFi, EyeFiCollector);
            }
        }

        /// <summary>
        /// Starts the Wi-Fi card folder from its settings.
        /// </summary>
        public void SetupEyeFiMode()
        {
            FolderWatcher.InitializeAndStartEyeFi(Settings.Default.EyeFiEnabled, Settings.Default.EyeFiFolder, Settings.Default.EyeFiLimit);
        }

        /// <summary>
        /// Stops every folder; the program is closing.
        /// </summary>
        public void Cleanup()
        {
            if (WatchFolder != null)
                WatchFolder.StopAndRelease();
            if (EyeFiCollector != null)
                EyeFiCollector.StopAndRelease();
        }
    }

    /// <summary>
    /// One folder of the collector and its kind.
    /// </summary>
    public class CollectionItem
    {
        public CollectionItem(FilesCollector.FolderType folderType, FolderWatcher watcher)
        {
            FolderType = folderType;
            Watcher = watcher;
        }

        public FilesCollector.FolderType FolderType { get; private set; }
        public FolderWatcher Watcher { get; private set; }
    }
}
