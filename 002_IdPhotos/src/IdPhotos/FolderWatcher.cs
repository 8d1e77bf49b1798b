using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace IdPhotos
{
	/// <summary>
	/// Watches one folder for image files and keeps a list of registered items. It reports new
	/// files, deleted files and removal of the folder through the three events below.
	/// </summary>
	public class FolderWatcher : IDisposable
	{
		public delegate void SignalNewFileAppearDelegate(FolderWatcher sender, BaseFileItem newFile);

		public delegate void SignalDeleteFileDelegate(FolderWatcher sender, BaseFileItem deletedFile);

		public delegate void SignalUnmountFolderDelegate(FolderWatcher sender, string WatchedPath);

		private string watchedPath;

		private bool forceReloadMonitoringPath;

		private bool enabled;

		private bool isActive;

		/// <summary>
		/// Records whether any registered item is still header-only, meaning it has a size but no
		/// thumbnail or preview yet.
		/// </summary>
		private bool areAnyItemsWithHeaderStatus;

		/// <summary>
		/// Recorded when a change comes from a FileSystemWatcher notification rather than from the
		/// initial folder scan.
		/// </summary>
		private bool isFileWatcherEventNotyfi;

		private readonly FileSystemWatcher fileWatcher;

		private readonly BackgroundWorker mainWatcherThread;

		private readonly List<BaseFileItem> registeredFiles;

		/// <summary>
		/// Largest thumbnail width in pixels.
		/// </summary>
		private int thumbainMaxWidth;

		/// <summary>
		/// Maximum number of items kept in the registered list.
		/// </summary>
		private int fileLimit;

		private readonly string[] imgExtentions;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalNewFileAppearDelegate SignalNewFileAppear;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalDeleteFileDelegate SignalDeleteFile;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SignalUnmountFolderDelegate SignalUnmountFolder;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool m_isThumbnailLoadingEnabled;

		/// <summary>
		/// There is one shared instance for each source: wireless card, camera and plain watched
		/// folder. The public static properties expose them, and only this class can set them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher eyeFiInstance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher cameraInstance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static FolderWatcher watchedFolderInstance;

		/// <summary>
		/// Explicit accessors combine and remove handlers on the private delegate field. A handler
		/// added twice stays in the list twice and is invoked twice. Delegate.Remove takes off only
		/// the last matching copy.
		/// </summary>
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

		/// <summary>
		/// When false, items can be registered without a thumbnail, so they may stay header-only.
		/// </summary>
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
			}
		}

		/// <summary>
		/// Setting this starts or stops monitoring straight away. Assigning true twice calls
		/// StartMonitoring twice, and assigning false calls StopMonitoring even when monitoring was
		/// not running.
		/// </summary>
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

		private FolderWatcher(bool enabled, string watchedPath, int fileLimit)
		{
		}

		private static bool isFileLocked(string filePath)
		{
			return false;
		}

		private IList<BaseFileItem> getNotCompletedItems()
		{
			return null;
		}

		private void AddFilesInfoToList(FileInfo[] files)
		{
		}

		private void InitializeRegisteredFiles()
		{
		}

		private bool IsImageFileType(string ext)
		{
			return false;
		}

		private void StopMonitoring()
		{
		}

		private void StartMonitoring()
		{
		}

		private SizeF CalculateSize(int orgWidth, int orgHeight)
		{
			return default(SizeF);
		}

		private void fillFilesInformation()
		{
		}

		private void mainWatherThread_DoWork(object sender, DoWorkEventArgs e)
		{
		}

		private void loadFileInfo(string path)
		{
		}

		private void fileWatcher_OnNotify(object _sender, FileSystemEventArgs _e)
		{
		}

		private void fileWatcher_Renamed(object sender, RenamedEventArgs e)
		{
		}

		private void UpdatePathInfo(string path, DateTime createDate, DateTime addToFolderTime, long sizeInByte, int width, int height, Bitmap thumbnail, bool isCorrupted)
		{
		}

		private void AddOneFileInfoToList(BaseFileItem fileInfo)
		{
		}

		private BaseFileItem GetPathInfo(string path)
		{
			return null;
		}

		private void CheckForFreeListSpace()
		{
		}

		private void CheckForFreeListSpace(int quantLeaveFree)
		{
		}

		private bool ThumbnailCallback()
		{
			return false;
		}

		public BaseFileItem GetNextFileItem(string path)
		{
			return null;
		}

		public BaseFileItem GetOlderFileItem(string path)
		{
			return null;
		}

		public BaseFileItem GetNewestFileItem()
		{
			return null;
		}

		public void StopAndRelease()
		{
		}

		public List<BaseFileItem> GetFileItemList()
		{
			return null;
		}

		public void Dispose()
		{
		}

		public static void InitializeAndStartWatcherFolder(bool enabled, string watchedPath, int fileLimit)
		{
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
