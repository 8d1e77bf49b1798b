using System.Collections.Generic;
using IdPhotos.Properties;

namespace IdPhotos
{
	/// <summary>
	/// The folders the program collects photos from (the watched folder and the Wi-Fi card
	/// folder), each with its watcher, started from the settings.
	/// </summary>
	public class FilesCollector
	{
		public enum FolderType
		{
			WatchFolder,
			EyeFi
		}

		private static FilesCollector instance;

		public readonly List<CollectionItem> collectionList = new List<CollectionItem>();

		public static FilesCollector Instance => instance ?? (instance = new FilesCollector());

		public FolderWatcher WatchFolder => FolderWatcher.WatchedFolderInstance;

		public FolderWatcher EyeFiCollector => FolderWatcher.EyeFiInstance;

		private FilesCollector()
		{
			FolderWatcher.InitializeAndStartWatcherFolder(Settings.Default.WatchedFolderEnabled, Settings.Default.WatchedFolderLocation, Settings.Default.WatchedFolderLimit);
			collectionList.Add(new CollectionItem(Settings.Default.WatchedFolderLocation, FolderType.WatchFolder));
			FolderWatcher.InitializeAndStartEyeFi(Settings.Default.EyeFiEnabled, Settings.Default.EyeFiFolder, Settings.Default.EyeFiLimit);
			collectionList.Add(new CollectionItem(Settings.Default.EyeFiFolder, FolderType.EyeFi));
		}

		/// <summary>
		/// Restarts the Wi-Fi card folder's watcher from the settings.
		/// </summary>
		public void SetupEyeFiMode()
		{
			EyeFiCollector.WatchedPath = Settings.Default.EyeFiFolder;
			EyeFiCollector.FileLimit = Settings.Default.EyeFiLimit;
			EyeFiCollector.Enabled = Settings.Default.EyeFiEnabled;
		}

		public void Cleanup()
		{
			WatchFolder?.Dispose();
			EyeFiCollector?.Dispose();
		}
	}

	public class CollectionItem
	{
		public string Path { get; }

		public FilesCollector.FolderType FolderType { get; }

		public CollectionItem(string path, FilesCollector.FolderType folderType)
		{
			Path = path;
			FolderType = folderType;
		}
	}
}
