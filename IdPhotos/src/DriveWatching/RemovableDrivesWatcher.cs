/*
 * Polls the drive list once a second on a background thread and keeps a sorted list of removable,
 * optical and portable drives found ready. It raises a changed event on the main form's thread
 * when entries are added or dropped. Each drive's readiness is read on a pool task, and the next
 * pass acts on the result through the per-drive state table, so adding or dropping a drive takes
 * at least two passes. Start and Stop manage one shared instance, and GetDrives hands out a copy
 * taken under the list's lock.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MelnoLia.PortableDevice;
namespace IdPhotos.HelperClasses
{
	public partial class RemovableDrivesWatcher : IDisposable
	{
		private class  WatcherException : Exception
		{
			
			public	WatcherException() : base()
			{
			}
		}
		
		/// <summary>
		/// Guarded by lock(drives): the poll thread changes it while GetDrives callers read it.
		/// </summary>
		private readonly List<RemovableDriveInfo>	drives;
		
		/// <summary>
		/// Per-drive readiness state machine: Unchecked -&gt; Checking (task queued) -&gt;
		/// Ready/NotReady (set by the task) -&gt; Unchecked again after the next pass acts on it.
		/// Written from both the poll thread and pool tasks, always under lock(driveStates).
		/// </summary>
		private readonly Dictionary<string,CheckState>	driveStates	= new Dictionary<string,CheckState>();
		
		/// <summary>
		/// The single watcher; null while stopped, which Start, Stop and IsRunning test.
		/// </summary>
		private static RemovableDrivesWatcher	instance;
		
		private Thread	thread;
		
		private bool	isFirstRun	= true;
		
		/// <summary>
		/// Set by RequestStop; read only after each pass and its one-second sleep.
		/// </summary>
		private bool	stopRequested	= false;
		
		[System.Diagnostics.DebuggerBrowsable ( System.Diagnostics.DebuggerBrowsableState.Never )]
		private EventHandler	drivesChanged;
		
		/// <summary>
		/// Private, so instances come only from Start; initializes the device manager that
		/// AddPortableDevice queries.
		/// </summary>
		private RemovableDrivesWatcher()
		{
			this.drives	=  new List<RemovableDriveInfo> ( ) ;
			PortableDeviceManager.Initialize();
		}
		
		public static void Start()
		{
			if ( RemovableDrivesWatcher.GetInstance ( ) ==  null )
			{
				RemovableDrivesWatcher.instance	=  new RemovableDrivesWatcher ( ) ;
				RemovableDrivesWatcher.instance.StartThread();
			}
		}
		
		/// <summary>
		/// Clears the instance at once, while the old thread may still finish its pass; a later
		/// Start builds a fresh watcher.
		/// </summary>
		public static void Stop()
		{
			if ( RemovableDrivesWatcher.GetInstance ( ) !=  null )
			{
				RemovableDrivesWatcher.GetInstance().Dispose ( ) ;
				RemovableDrivesWatcher.instance	= null;
			}
		}
		
		public void StartThread()
		{
			this.thread	=  new Thread ( this.ThreadLoop ) ;
			this.thread.SetApartmentState ( ApartmentState.STA ) ;
			// A background thread: the watcher does not keep the program alive after its last window.
			this.thread.IsBackground	= true;
			this.thread.Start ( ) ;
		}
		
		/// <summary>
		/// Runs at least one pass. A failing pass is logged and the loop continues, and isFirstRun
		/// is cleared in finally, so only the first pass gets isInit true even if it throws.
		/// </summary>
		private void ThreadLoop()
		{
			do
			{
				try
				{
					this.Refresh ( this.isFirstRun ) ;
				}
				catch ( Exception	ex )
				{
					ExceptionHelper.LogException(ex, "RemovableDrivesWatcher - TimerCallback Exception", null);
				}
				finally
				{
					this.isFirstRun	= false;
				}
				Thread.Sleep ( 1000 ) ;
			}
			while ( ! this.stopRequested ) ;
		}
		
		/// <summary>
		/// First drops entries whose root path is no longer among the current drives, then steps
		/// each current drive through its readiness state.
		/// </summary>
		public void Refresh(bool isInit)
		{
			pxDriveInfo[]	array	= pxDriveInfo.GetDrives();
			bool	flag	= false;
			lock(drives)
			{
				// The index advances only when nothing was removed, since RemoveAt shifts the next
				// entry into slot i.
				for ( int	i	= 0 ; i < this.drives.Count ; )
				{
					RemovableDriveInfo	known	= this.drives [ i ] ;
					if ( array.All ( ( pxDriveInfo dr ) =>  dr.Name != known.RootPath ) ) 
					{
						this.drives.RemoveAt ( i ) ;
						flag	= true;
					}
					else
					{
						i++;
					}
				}
			}
			// Raised outside the lock through the main form's Invoke, so handlers run on that
			// form's thread and can call GetDrives without blocking on a lock the waiting poll
			// thread holds.
			if ( flag && this.drivesChanged !=  null ) 
			{
				MainForm.Instance.Invoke ( this.drivesChanged , new object[] { this, EventArgs.Empty } ) ;
			}
			
			pxDriveInfo[]	array2	= array;
			for ( int	j	= 0 ; j < array2.Length ; j++ )
			{
				pxDriveInfo	drive	= array2 [ j ];
				if ( Environment.HasShutdownStarted ) 
				{
					break;
				}
				// Names starting with A or B are skipped unless the drive is portable.
				if ( ( drive.Name.StartsWith ( "A" , StringComparison.InvariantCultureIgnoreCase ) || drive.Name.StartsWith ( "B" , StringComparison.InvariantCultureIgnoreCase ) ) && drive.DriveType != pxDriveInfo.DriveTypes.Portable ) 
				{
					continue;
				}

				// Other drive types never enter the state table or the list.
				if ( drive.DriveType == pxDriveInfo.DriveTypes.RemovableDisk || drive.DriveType == pxDriveInfo.DriveTypes.CompactDisc || drive.DriveType == pxDriveInfo.DriveTypes.Portable ) 
				{
					// A newly seen drive starts in WaitForRefresh; one whose check task is still
					// running is skipped this pass.
					CheckState state = CheckState.WaitForRefresh;
					lock(driveStates)
					{
						if ( this.driveStates.ContainsKey ( drive.Name ) ) 
						{
							state = this.driveStates [ drive.Name ];
							if ( state == CheckState.DuringRefreshing ) 
							{
								continue;
							}
						}
						else
						{
							this.driveStates.Add ( drive.Name , state ) ;
						}
					}
					// The drive is marked busy before its task is queued, so the next pass does
					// not queue a second check.
					if ( state == CheckState.WaitForRefresh ) 
					{
						lock(driveStates)
						{
							this.driveStates [ drive.Name ]	= CheckState.DuringRefreshing;
						}
						Task.Factory.StartNew(CheckDriveReady, drive);
					}
					else
					{
						try
						{
							if ( state == CheckState.DriveReady )
							{
								RemovableDriveInfo	rdinfo;
								lock(drives)
								{
									rdinfo	= this.drives.Find ( d =>  d.RootPath == drive.Name ) ;
								}
								if ( rdinfo ==  null ) 
								{
									// If no device or no shell info is found, nothing is added,
									// and the reset below lets the check run again.
									if ( drive.DriveType == pxDriveInfo.DriveTypes.Portable ) 
									{
										this.AddPortableDevice ( drive , isInit ) ;
									}
									else
									{
										this.AddDiskDrive ( drive , isInit ) ;
									}
								}
							}
							else
							{
								// flag is reused for this drive's removal only; the first phase
								// already raised its event.
								flag	= false;
								lock(drives)
								{
									RemovableDriveInfo	rdinfo2	= this.drives.Find ( rdi =>  rdi.RootPath == drive.Name ) ;
									if ( rdinfo2 !=  null ) 
									{
										this.drives.Remove ( rdinfo2 ) ;
										flag	= true;
									}
								}
								if ( flag && this.drivesChanged !=  null ) 
								{
									MainForm.Instance.Invoke ( this.drivesChanged , new object[] { this, EventArgs.Empty } ) ;
								}
							}
						}
						catch ( Exception	ex )
						{
							ExceptionHelper.LogException(ex, "RemovableDrivesWatcher - Refresh (ContinueWith) Exception", null);
						}
						finally
						{
							// Even after an exception the drive returns to WaitForRefresh, so the
							// next pass queues a fresh check and each drive is tested at most
							// every other pass.
							lock(driveStates)
							{
								this.driveStates [ drive.Name ]	= CheckState.WaitForRefresh;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds the entry only when the device manager finds the DeviceId. The count is the number
		/// of objects listed recursively from the device root, and the label joins name and
		/// description, e.g. E and Phone give "E (Phone)".
		/// </summary>
		private void AddPortableDevice(pxDriveInfo driveInfo, bool isInit)
		{
			PortableDevice	device	= PortableDeviceManager.GetInstance().FindDevice ( driveInfo.DeviceId ) ;
			if ( device !=  null ) 
			{
				List<PortableDeviceObject>	list	= device.Root.GetFiles ( true ) ;
				Bitmap	bitmap	= IdPhotos.Properties.Resources.CameraForm_TakePhoto ;
				lock(drives)
				{
					this.drives.Add ( new RemovableDriveInfo ( driveInfo.Name , driveInfo.IsReady ? driveInfo.VolumeName : string.Empty , bitmap , string.Format ( "{0} ({1})" , driveInfo.Name , driveInfo.Description ) , false , driveInfo.IsReady , isInit , driveInfo.DriveType == pxDriveInfo.DriveTypes.RemovableDisk , driveInfo.DriveType == pxDriveInfo.DriveTypes.Portable , driveInfo.DeviceId , list.Count ) ) ;
					this.drives.Sort ( ) ;
				}
				if ( this.drivesChanged !=  null ) 
				{
					MainForm.Instance.Invoke ( this.drivesChanged , new object[] { this, EventArgs.Empty } ) ;
				}
			}
		}
		
		/// <summary>
		/// Counts image files first, then asks the shell for the icon and display name; if that
		/// lookup fails nothing is added. The icon is copied into a bitmap before it is disposed.
		/// </summary>
		private void AddDiskDrive(pxDriveInfo driveInfo, bool isInit)
		{
			List<string>	list	= this.GetImageFiles ( driveInfo ) ;
			Win32.SHFILEINFO	shfileinfo	=  new Win32.SHFILEINFO { szDisplayName = string.Empty , szTypeName = string.Empty } ;
			if ( Win32.GetFileInfo ( driveInfo.Name , ref shfileinfo ) ) 
			{
				Icon	icon	= Icon.FromHandle ( shfileinfo.hIcon ) ;
				lock(drives)
				{
					this.drives.Add ( new RemovableDriveInfo ( driveInfo.Name , driveInfo.IsReady ? driveInfo.VolumeName : string.Empty , icon.ToBitmap ( ) , shfileinfo.szDisplayName , false , driveInfo.IsReady , isInit , driveInfo.DriveType == pxDriveInfo.DriveTypes.RemovableDisk , driveInfo.DriveType == pxDriveInfo.DriveTypes.Portable , string.Empty , list.Count ) ) ;
					this.drives.Sort ( ) ;
				}
				icon.Dispose ( ) ;
				if ( this.drivesChanged !=  null ) 
				{
					MainForm.Instance.Invoke ( this.drivesChanged , new object[] { this, EventArgs.Empty } ) ;
				}
			}
		}
		
		/// <summary>
		/// Searches the whole drive once per pattern and returns all paths sorted. An exception
		/// drops only that pattern's results, and its log call is sent to the main form's thread.
		/// </summary>
		private List<string> GetImageFiles(pxDriveInfo driveInfo)
		{
			List<string>	list	=  new List<string> ( ) ;
			string[]	array	=  new string[]
			{
				"*.bmp",
				"*.jpg",
				"*.jpe",
				"*.jpeg",
				"*.png",
				"*.tif",
				"*.tiff",
				"*.psc",
				"*.sps"
			};
			string[]	array2	= array;
			for ( int	i	= 0 ; i < array2.Length ; i++ )
			{
				string	searchPattern	= array2 [ i ];
				try
				{
					string[]	files	= Directory.GetFiles(driveInfo.Name, searchPattern, SearchOption.AllDirectories);
					list.AddRange ( files ) ;
				}
				catch ( Exception	e )
				{
					MainForm.Instance.Invoke ( new MethodInvoker ( ( ) => ExceptionHelper.LogException ( e , "RemovableDrivesWatcher - Refresh (ContinueWith) Exception" , null ) ) ) ;
				}
			}
			list.Sort ( ) ;
			return list;
		}
		
		public void RequestStop()
		{
			this.stopRequested	= true;
		}
		
		public static RemovableDrivesWatcher GetInstance()
		{
			return RemovableDrivesWatcher.instance;
		}
		
		public static bool IsRunning()
		{
			return RemovableDrivesWatcher.GetInstance() !=  null;
		}
		
		/// <summary>
		/// Lock-free add: retries whenever another thread changed the field between the read and
		/// the compare-exchange.
		/// </summary>
		public void AddDrivesChangedHandler(EventHandler value)
		{
			EventHandler	eventHandler	= this.drivesChanged;
			EventHandler	eventHandler2;
			do
			{
				eventHandler2 = eventHandler ;
				EventHandler	value2	= (EventHandler)Delegate.Combine ( eventHandler2 , value ) ;
				eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.drivesChanged , value2 , eventHandler2 ) ;
			}
			while ( eventHandler !=  eventHandler2 ) ;
		}
		
		/// <summary>
		/// Same retry loop with Delegate.Remove; a handler not present leaves the delegate
		/// unchanged.
		/// </summary>
		public void RemoveDrivesChangedHandler(EventHandler value)
		{
			EventHandler	eventHandler	= this.drivesChanged;
			EventHandler	eventHandler2;
			do
			{
				eventHandler2 = eventHandler ;
				EventHandler	value2	= (EventHandler)Delegate.Remove ( eventHandler2 , value ) ;
				eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.drivesChanged , value2 , eventHandler2 ) ;
			}
			while ( eventHandler !=  eventHandler2 ) ;
		}
		
		public void Dispose()
		{
			this.RequestStop();
		}
		
		/// <summary>
		/// Runs on a pool task with the drive as its state object, so reading IsReady does not hold
		/// up the poll loop; the next Refresh pass acts on the state written here.
		/// </summary>
		private void CheckDriveReady(object	ddriveInfo)
		{
			pxDriveInfo	driveInfo	= ddriveInfo as pxDriveInfo;
			if ( driveInfo ==  null ) 
			{
				throw new NullReferenceException ( "pxDriveInfo in IsReady Task is NULL" ) ;
			}
			bool	flag	= driveInfo.IsReady;
			lock(driveStates)
			{
				this.driveStates [ driveInfo.Name ]	= (flag ? CheckState.DriveReady : CheckState.DriveNotReady);
			}
		}
		
		/// <summary>
		/// Returns a new array so callers can iterate while the poll thread changes the list; the
		/// entries themselves are shared.
		/// </summary>
		public RemovableDriveInfo[] GetDrives()
		{
			lock(drives)
			{
				return this.drives.ToArray();
			}
		}

		private enum CheckState
		{
			WaitForRefresh = 0,
			DuringRefreshing = 1,
			DriveReady = 2,
			DriveNotReady = 3
		}

		/// <summary>
		/// The shell's icon and display name of a drive (shell32).
		/// </summary>
		private static class Win32
		{
			/// <summary>
			/// Fixed 260- and 80-character buffers in sequential layout match the native structure,
			/// so Marshal.SizeOf gives the size SHGetFileInfo expects.
			/// </summary>
			[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
			public struct SHFILEINFO
			{
				public IntPtr hIcon;
				public int iIcon;
				public uint dwAttributes;
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 260)]
				public string szDisplayName;
				[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 80)]
				public string szTypeName;
			}

			[System.Runtime.InteropServices.DllImport("shell32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
			static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbFileInfo, uint uFlags);

			/// <summary>
			/// Icon (SHGFI_ICON), display name and type name of the path; false when the shell knows it not.
			/// </summary>
			public static bool GetFileInfo(string path, ref SHFILEINFO info)
			{
				return SHGetFileInfo(path, 0, ref info, (uint)System.Runtime.InteropServices.Marshal.SizeOf(info), 0x100 | 0x200 | 0x400) != IntPtr.Zero;
			}
		}
	}
}
