/*
 * Keeps a size-limited, newest-first list of image files in one folder and tells listeners when
 * files appear, vanish or the folder is missing. Enabling a watcher lists the folder once, then a
 * FileSystemWatcher feeds create, delete and rename notices into the same list, and a
 * BackgroundWorker started by ScanFolder decodes header-only items into thumbnails. The shared
 * list is guarded by locking on itself, and the public list accessors hand out copies. Signals go
 * out through raise, which posts to the context captured at construction. Three static instances
 * cover separate folder sources, each replaced by its own initializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace IdPhotos
{
	public class FolderWatcher : IDisposable
	{
		public delegate void SignalNewFileAppearDelegate(BaseFileItem newFile, bool isNewest);

		public delegate void SignalDeleteFileDelegate(BaseFileItem deletedFile);

		public delegate void SignalUnmountFolderDelegate();

		private string watchedPath;

		private bool forceReloadMonitoringPath;

		private bool enabled;

		private bool isActive;

		private bool areAnyItemsWithHeaderStatus;

		private bool isFileWatcherEventNotyfi;

		private readonly FileSystemWatcher fileWatcher;

		private readonly BackgroundWorker mainWatcherThread;

		/// <summary>
		/// Kept sorted newest-first after every add, so index 0 is the newest file and the last
		/// index is the oldest, the one dropped first.
		/// </summary>
		private readonly List<BaseFileItem> registeredFiles;

		private int thumbainMaxWidth;

		private int fileLimit;

		private readonly string[] imgExtentions;

		/// <summary>
		/// Paths of the registered files the user has already seen; the others count as unread.
		/// </summary>
		private readonly HashSet<string> readedFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Captured from the constructing thread; when that thread has no context it is null and
		/// raise runs handlers inline on whichever thread fires.
		/// </summary>
		private readonly SynchronizationContext syncContext;

		private bool scanFinished;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalNewFileAppearDelegate SignalNewFileAppear;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalDeleteFileDelegate SignalDeleteFile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalUnmountFolderDelegate SignalUnmountFolder;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_isThumbnailLoadingEnabled;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher eyeFiInstance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher cameraInstance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher watchedFolderInstance;

		public event SignalNewFileAppearDelegate OnSignalNewFileAppear
		{
			add
			{
				SignalNewFileAppear = (SignalNewFileAppearDelegate)Delegate.Combine(SignalNewFileAppear, value);
			}
			remove
			{
				SignalNewFileAppear = (SignalNewFileAppearDelegate)Delegate.Remove(SignalNewFileAppear, value);
			}
		}

		public event SignalDeleteFileDelegate OnSignalDeleteFile
		{
			add
			{
				SignalDeleteFile = (SignalDeleteFileDelegate)Delegate.Combine(SignalDeleteFile, value);
			}
			remove
			{
				SignalDeleteFile = (SignalDeleteFileDelegate)Delegate.Remove(SignalDeleteFile, value);
			}
		}

		public event SignalUnmountFolderDelegate OnSignalUnmountFolder
		{
			add
			{
				SignalUnmountFolder = (SignalUnmountFolderDelegate)Delegate.Combine(SignalUnmountFolder, value);
			}
			remove
			{
				SignalUnmountFolder = (SignalUnmountFolderDelegate)Delegate.Remove(SignalUnmountFolder, value);
			}
		}

		public bool IsActive
		{
			get
			{
				return isActive;
			}
		}

		public bool IsThumbnailLoadingEnabled
		{
			get
			{
				return m_isThumbnailLoadingEnabled;
			}
			set
			{
				m_isThumbnailLoadingEnabled = value;
			}
		}

		public string WatchedPath
		{
			get
			{
				return watchedPath;
			}
			set
			{
				watchedPath = value;
			}
		}

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				enabled = value;
				if (enabled)
				{
					StartMonitoring();
				}
				else
				{
					StopMonitoring();
				}
			}
		}

		public int FileLimit
		{
			get
			{
				return fileLimit;
			}
			set
			{
				fileLimit = value;
			}
		}

		public int ThumbainMaxWidth
		{
			get
			{
				return thumbainMaxWidth;
			}
			set
			{
				thumbainMaxWidth = value;
			}
		}

		/// <summary>
		/// Enabled is assigned last because its setter starts monitoring at once, which lists the
		/// folder and needs the list, extensions and watcher already built.
		/// </summary>
		private FolderWatcher(bool enabled, string watchedPath, int fileLimit)
		{
			this.watchedPath = watchedPath;
			this.fileLimit = fileLimit;
			thumbainMaxWidth = 160;
			m_isThumbnailLoadingEnabled = true;
			imgExtentions = new[] { ".jpg", ".jpeg", ".png", ".bmp", ".tif", ".tiff" };
			registeredFiles = new List<BaseFileItem>();
			syncContext = SynchronizationContext.Current;
			fileWatcher = new FileSystemWatcher();
			fileWatcher.Created += fileWatcher_OnNotify;
			fileWatcher.Deleted += fileWatcher_OnNotify;
			fileWatcher.Renamed += fileWatcher_Renamed;
			mainWatcherThread = new BackgroundWorker();
			mainWatcherThread.DoWork += mainWatherThread_DoWork;
			Enabled = enabled;
		}

		/// <summary>
		/// Opening with FileShare.None fails while another process still holds the file open; any
		/// IOException, including a missing file, counts as locked.
		/// </summary>
		private static bool isFileLocked(string filePath)
		{
			try
			{
				using (File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.None))
				{
					return false;
				}
			}
			catch (IOException)
			{
				return true;
			}
		}

		private IList<BaseFileItem> getNotCompletedItems()
		{
			lock (registeredFiles)
			{
				return registeredFiles.Where(item => item.IsHeaderOnly).ToList();
			}
		}

		private void AddFilesInfoToList(FileInfo[] files)
		{
			// Files are taken oldest write first; the skip count is based on all files in the
			// folder, images or not, and each add also trims the list through
			// CheckForFreeListSpace. Last write time stands in as the add time, so initial files
			// sort by it.
			foreach (FileInfo file in files.Where(f => IsImageFileType(f.Extension)).OrderBy(f => f.LastWriteTime).Skip(Math.Max(0, files.Length - fileLimit)))
			{
				BaseFileItem item = new BaseFileItem(file.FullName, file.LastWriteTime);
				item.CreateTime = file.CreationTime;
				item.SizeInBytes = file.Length;
				AddOneFileInfoToList(item);
				// Files present at scan time are marked read, so only files arriving later count
				// as unread.
				readedFiles.Add(item.Path);
			}
		}

		private void InitializeRegisteredFiles()
		{
			lock (registeredFiles)
			{
				registeredFiles.Clear();
				readedFiles.Clear();
			}
			AddFilesInfoToList(new DirectoryInfo(watchedPath).GetFiles());
			areAnyItemsWithHeaderStatus = getNotCompletedItems().Count > 0;
		}

		private bool IsImageFileType(string ext)
		{
			return Array.IndexOf(imgExtentions, ext.ToLowerInvariant()) >= 0;
		}

		private void StopMonitoring()
		{
			fileWatcher.EnableRaisingEvents = false;
			isActive = false;
		}

		private void StartMonitoring()
		{
			// A missing or unset folder only raises the unmount signal; isActive and the list keep
			// their previous values.
			if (string.IsNullOrEmpty(watchedPath) || !Directory.Exists(watchedPath))
			{
				raise(() => SignalUnmountFolder?.Invoke());
				return;
			}
			InitializeRegisteredFiles();
			fileWatcher.Path = watchedPath;
			fileWatcher.EnableRaisingEvents = true;
			isActive = true;
			scanFinished = true;
		}

		private SizeF CalculateSize(int orgWidth, int orgHeight)
		{
			// Worked case with the default 160: a 4000x3000 image gives 160x120, while a 120x90
			// image keeps its own size.
			if (orgWidth <= thumbainMaxWidth)
			{
				return new SizeF(orgWidth, orgHeight);
			}
			return new SizeF(thumbainMaxWidth, (float)orgHeight * thumbainMaxWidth / orgWidth);
		}

		private void fillFilesInformation()
		{
			// Corrupted items get no bitmap and so stay header-only, which means each later pass
			// tries to decode them again.
			foreach (BaseFileItem item in getNotCompletedItems())
			{
				try
				{
					using (Image image = Image.FromFile(item.Path))
					{
						SizeF size = CalculateSize(image.Width, image.Height);
						// The stored create, add and size values are passed back unchanged; only
						// dimensions and thumbnail are new, and with loading switched off the
						// thumbnail is null, leaving the item header-only.
						UpdatePathInfo(item.Path, item.CreateTime, item.AddToFolderTime, item.SizeInBytes, image.Width, image.Height,
							m_isThumbnailLoadingEnabled ? new Bitmap(image, Size.Round(size)) : null, false);
					}
				}
				catch (Exception)
				{
					item.IsCorrupted = true;
				}
			}
			areAnyItemsWithHeaderStatus = false;
		}

		private void mainWatherThread_DoWork(object sender, DoWorkEventArgs e)
		{
			fillFilesInformation();
		}

		private void loadFileInfo(string path)
		{
			// Waits up to 50 tries of 100 ms, about five seconds, for the writer to release the
			// file, then proceeds whether or not it is free.
			for (int i = 0; i < 50 && isFileLocked(path); i++)
			{
				Thread.Sleep(100);
			}
			FileInfo file = new FileInfo(path);
			// Stamped with the current time rather than the file's write time, so a new arrival
			// sorts first and is reported as newest.
			BaseFileItem item = new BaseFileItem(path, DateTime.Now);
			item.CreateTime = file.CreationTime;
			item.SizeInBytes = file.Length;
			item.IsFromFileWatcherNotifyEvent = isFileWatcherEventNotyfi;
			AddOneFileInfoToList(item);
			raise(() => SignalNewFileAppear?.Invoke(item, true));
		}

		private void fileWatcher_OnNotify(object _sender, FileSystemEventArgs _e)
		{
			// Non-image paths are dropped before any work; a Created notice loads the file,
			// anything else is handled as a removal.
			if (!IsImageFileType(Path.GetExtension(_e.FullPath)))
			{
				return;
			}
			isFileWatcherEventNotyfi = true;
			if (_e.ChangeType == WatcherChangeTypes.Created)
			{
				loadFileInfo(_e.FullPath);
				return;
			}
			// The lookup ignores case; a path that is not registered raises nothing.
			BaseFileItem item = GetPathInfo(_e.FullPath);
			if (item != null)
			{
				lock (registeredFiles)
				{
					registeredFiles.Remove(item);
				}
				raise(() => SignalDeleteFile?.Invoke(item));
			}
		}

		private void fileWatcher_Renamed(object sender, RenamedEventArgs e)
		{
			// A rename becomes a delete of the old name followed by a create of the new one, each
			// filtered by extension, so renaming upload.tmp to photo.jpg only registers photo.jpg.
			fileWatcher_OnNotify(sender, new FileSystemEventArgs(WatcherChangeTypes.Deleted, Path.GetDirectoryName(e.OldFullPath), e.OldName));
			fileWatcher_OnNotify(sender, new FileSystemEventArgs(WatcherChangeTypes.Created, Path.GetDirectoryName(e.FullPath), e.Name));
		}

		private void UpdatePathInfo(string path, DateTime createDate, DateTime addToFolderTime, long sizeInByte, int width, int height, Bitmap thumbnail, bool isCorrupted)
		{
			// The item is looked up again by path because it may have been removed or trimmed
			// since the worker picked it up; then nothing is updated.
			BaseFileItem item = GetPathInfo(path);
			if (item == null)
			{
				return;
			}
			item.CreateTime = createDate;
			item.AddToFolderTime = addToFolderTime;
			item.SizeInBytes = sizeInByte;
			item.Width = width;
			item.Height = height;
			item.Thumbnail = thumbnail;
			item.IsCorrupted = isCorrupted;
		}

		private void AddOneFileInfoToList(BaseFileItem fileInfo)
		{
			// Room is made before adding: with a limit of 3 and 3 items, 3 + 1 > 3 drops the
			// oldest, leaving 2, and the add brings the count back to 3.
			CheckForFreeListSpace(1);
			lock (registeredFiles)
			{
				registeredFiles.Add(fileInfo);
				registeredFiles.Sort();
			}
		}

		private BaseFileItem GetPathInfo(string path)
		{
			lock (registeredFiles)
			{
				return registeredFiles.FirstOrDefault(item => string.Equals(item.Path, path, StringComparison.OrdinalIgnoreCase));
			}
		}

		private void CheckForFreeListSpace()
		{
			CheckForFreeListSpace(0);
		}

		private void CheckForFreeListSpace(int quantLeaveFree)
		{
			lock (registeredFiles)
			{
				// The Count > 0 guard ends the loop on an empty list, so even a limit of 0 lets
				// one new item in.
				while (registeredFiles.Count > 0 && registeredFiles.Count + quantLeaveFree > fileLimit)
				{
					BaseFileItem oldest = registeredFiles[registeredFiles.Count - 1];
					registeredFiles.Remove(oldest);
					// Dropped items have their bitmaps disposed, so copies of the list handed out
					// earlier may hold items without bitmaps.
					oldest.Dispose();
				}
			}
		}

		private bool ThumbnailCallback()
		{
			return false;
		}

		/// <summary>
		/// Runs the handlers on the thread that created the watcher (the UI thread), as the windows
		/// that listen update their controls.
		/// </summary>
		private void raise(Action signal)
		{
			if (syncContext != null)
			{
				syncContext.Post(state => signal(), null);
			}
			else
			{
				signal();
			}
		}

		public BaseFileItem GetNextFileItem(string path)
		{
			List<BaseFileItem> list = GetFileItemList();
			// Next means newer: the list is newest-first, so the neighbour at index - 1 is
			// returned; the newest item or an unknown path gives null. Path matching here is exact
			// and case-sensitive.
			int index = list.FindIndex(item => item.Path == path);
			return index > 0 ? list[index - 1] : null;
		}

		public BaseFileItem GetOlderFileItem(string path)
		{
			List<BaseFileItem> list = GetFileItemList();
			int index = list.FindIndex(item => item.Path == path);
			return index >= 0 && index < list.Count - 1 ? list[index + 1] : null;
		}

		public BaseFileItem GetNewestFileItem()
		{
			return GetFileItemList().FirstOrDefault();
		}

		public void StopAndRelease()
		{
			StopMonitoring();
			lock (registeredFiles)
			{
				// Bitmaps are disposed before the list is cleared; the watched path and
				// subscribers stay, so setting Enabled can restart monitoring.
				registeredFiles.ForEach(item => item.Dispose());
				registeredFiles.Clear();
			}
		}

		public List<BaseFileItem> GetFileItemList()
		{
			lock (registeredFiles)
			{
				// A copy is returned so callers can enumerate without holding the lock while
				// watcher threads edit the list.
				return new List<BaseFileItem>(registeredFiles);
			}
		}

		public void Dispose()
		{
			StopAndRelease();
			fileWatcher.Dispose();
			mainWatcherThread.Dispose();
		}

		public bool IsValidFolder => Directory.Exists(watchedPath);

		public string FullFolderPath => watchedPath;

		public bool ScanFinished => scanFinished;

		public int Count => GetFileItemList().Count;

		/// <summary>
		/// Counts registered items whose path is not in the read set; read paths of files already
		/// dropped from the list do not affect it.
		/// </summary>
		public int UnReadedFiles => GetFileItemList().Count(item => !readedFiles.Contains(item.Path));

		public int ReadedFiles => Count - UnReadedFiles;

		public List<BaseFileItem> GetCurrentFiles(int cameraType)
		{
			return GetFileItemList();
		}

		/// <summary>
		/// Reads the folder again.
		/// </summary>
		public void ScanFolder()
		{
			// StartMonitoring sets ScanFinished back to true once the listing is done, before the
			// worker has decoded any thumbnail; a missing folder leaves it false, and a worker
			// already running is not restarted.
			scanFinished = false;
			StartMonitoring();
			if (!mainWatcherThread.IsBusy)
			{
				mainWatcherThread.RunWorkerAsync();
			}
		}

		/// <summary>
		/// Marks every registered file as read.
		/// </summary>
		public void Reset()
		{
			GetFileItemList().ForEach(item => readedFiles.Add(item.Path));
		}

		/// <summary>
		/// Hands the unread files to the callback, oldest first, and marks each as read; the
		/// callback returns true to stop.
		/// </summary>
		public void ResetGetUnreadedFirst(Func<BaseFileItem, bool> callback)
		{
			List<BaseFileItem> list = GetFileItemList();
			// Reversing the newest-first copy gives oldest first. Each item is marked read before
			// the callback runs, so the one that stops the loop counts as read too.
			list.Reverse();
			foreach (BaseFileItem item in list.Where(item => !readedFiles.Contains(item.Path)))
			{
				readedFiles.Add(item.Path);
				if (callback(item))
				{
					break;
				}
			}
		}

		public static void InitializeAndStartWatcherFolder(bool enabled, string watchedPath, int fileLimit)
		{
			// The previous instance is disposed first, stopping its watcher and freeing its
			// bitmaps before the replacement starts.
			WatchedFolderInstance?.Dispose();
			WatchedFolderInstance = new FolderWatcher(enabled, watchedPath, fileLimit);
		}

		public static FolderWatcher WatchedFolderInstance
		{
			get
			{
				return watchedFolderInstance;
			}
			private set
			{
				watchedFolderInstance = value;
			}
		}

		public static void InitializeAndStartEyeFi(bool enabled, string watchedPath, int fileLimit)
		{
			EyeFiInstance?.Dispose();
			EyeFiInstance = new FolderWatcher(enabled, watchedPath, fileLimit);
		}

		public static FolderWatcher EyeFiInstance
		{
			get
			{
				return eyeFiInstance;
			}
			private set
			{
				eyeFiInstance = value;
			}
		}

		public static void InitializeAndStartCamera(bool enabled, string watchedPath, int fileLimit)
		{
			CameraInstance?.Dispose();
			CameraInstance = new FolderWatcher(enabled, watchedPath, fileLimit);
		}

		public static FolderWatcher CameraInstance
		{
			get
			{
				return cameraInstance;
			}
			private set
			{
				cameraInstance = value;
			}
		}
	}
}
