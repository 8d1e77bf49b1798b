/*
 * Polls the machine's drives once a second on a dedicated STA thread and keeps a sorted list of
 * items for ready removable drives, optical drives and portable devices, raising DrivesChanged on
 * the main form's UI thread when that list changes. Start creates the single instance and launches
 * the polling thread, and Stop disposes it, which only sets a volatile flag that the loop reads
 * after each sleep. Each drive moves through states in a shared dictionary. One poll marks the
 * drive as being checked and starts a task that reads its readiness; a later poll acts on the
 * result by adding or removing the drive's item, then resets the state so the check repeats. The
 * item list and the state dictionary are shared with that task and with callers, so every access
 * to either is made under a lock on the collection itself.
 */
using ErrorReporting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Themes;

namespace RemovableDrives
    {
    public partial class RemovableDrivesWatcher : IDisposable
        {
        #region Singleton

        /// <summary>
        /// Items for ready drives, matched to drives by FullPath, which holds the drive name; the
        /// list is also the lock object for every read and write of it.
        /// </summary>
        private readonly List<RemovableDriveItem> _lstRdis;
        /// <summary>
        /// 本类的Singleton实例
        /// </summary>
        private static RemovableDrivesWatcher _this;

        /// <summary>
        /// 找到USB驱动器的路径和状态。
        /// </summary>
        private readonly Dictionary<string, DriveCheckState> _dictUsbList;
        /// <summary>
        /// 首次刷新时忽略激活检查的标志
        /// </summary>
        private bool _blnIsTimerProcessing;
        /// <summary>
        /// 本对象的默认构造函数
        /// </summary>
        private RemovableDrivesWatcher()
            {
            // Keyed by drive name; an entry is created the first time Refresh sees a name and
            // afterwards only changes state.
            _dictUsbList = new Dictionary<string, DriveCheckState>();
            // True makes the first Refresh pass isIgnoreCheckResource = true; TimerCallback clears
            // it after that first pass.
            _blnIsTimerProcessing = true;
            _blnIsStop = false;
            _lstRdis = new List<RemovableDriveItem>();
            // Runs in the constructor, before StartPolling can reach UsbInserted, which asks
            // ServiceLocator for the device service.
            ServiceLocator.Initialize();
            }
        /// <summary>
        /// 创建此类的一个新实例
        /// </summary>
        public static void Start()
            {
            // A second Start while an instance exists does nothing, so only one polling thread is
            // started per instance.
            if (Current == null)
                {
                _this = new RemovableDrivesWatcher();
                _this.StartPolling();
                }
            }
        /// <summary>
        /// 完成此对象所持有资源的任何委派的清理工作。
        /// </summary>
        public static void Stop()
            {

            if (Current != null)
                {
                // Dispose only requests a stop; the thread leaves its loop after its current
                // sleep, so at most the Refresh already under way completes.
                Current.Dispose();
                // Current becomes null at once, while the old thread may still be finishing its
                // last sleep; Start can then create a new instance.
                _this = null;
                }
            }
        #endregion

        /// <summary>
        /// 刷新USB驱动器列表
        /// </summary>
        /// <param name="isIgnoreCheckResource">忽略激活检查功能</param>
        public void Refresh(bool isIgnoreCheckResource)
            {
            //先缓存驱动器的最新状态
            StorageDrive[] allDrives = StorageDrive.GetDrives();

            //拥有列表删除
            bool isDriveListChanged = false;

            // Drops items whose drive name no longer appears in GetDrives, such as a stick pulled
            // out since the last poll.
            lock (_lstRdis)
                {
                // i advances only when nothing was removed, because RemoveAt shifts the next item
                // into slot i.
                for (int i = 0; i < _lstRdis.Count; )
                    {
                    RemovableDriveItem riDriveInfo = _lstRdis[i];
                    if (allDrives.All(dr => dr.Name != riDriveInfo.FullPath))
                        {
                        _lstRdis.RemoveAt(i);
                        isDriveListChanged = true;
                        }
                    else
                        {
                        i++;
                        }
                    }
                }

            //通知列表发生改变
            if (isDriveListChanged && DrivesChanged != null)
                {
                // Control.Invoke runs the handlers on the UI thread and blocks this thread until
                // they return; it happens outside the lock, so a handler reading SnapshotItems
                // does not wait on a lock held here.
                AppServices.MainForm.Invoke(DrivesChanged, this, EventArgs.Empty);
                }

            foreach (StorageDrive drInfo in allDrives)
                {
                //如果是系统过保护期或者系统非激活的情况将中断
                if (PowerStatus.IsSystemOverProtection || PowerStatus.IsEncryptionInvalid)
                    {
                    // When either power status flag is set, no drive is examined in this pass,
                    // though stale items have already been removed above.
                    break;
                    }
                //排除A、B盘位，便携设备除外
                if (!drInfo.Name.StartsWith("A", StringComparison.InvariantCultureIgnoreCase) &&
                   !drInfo.Name.StartsWith("B", StringComparison.InvariantCultureIgnoreCase) ||
                   drInfo.DriveType == StorageDrive.DriveKind.PortableDevice)
                    {
                    //只处理可移动驱动器、光驱和便携设备
                    if (drInfo.DriveType == StorageDrive.DriveKind.Removable ||
                                drInfo.DriveType == StorageDrive.DriveKind.CDRom ||
                                drInfo.DriveType == StorageDrive.DriveKind.PortableDevice)
                        {
                        // A drive gets here when its name starts with neither A nor B, or when it
                        // is a portable device whatever its name, because && binds tighter than ||
                        // above; the inner test then passes only the Removable, CDRom and
                        // PortableDevice kinds. jsValue stays NoChanges for a drive seen for the
                        // first time.
                        DriveCheckState jsValue = DriveCheckState.NoChanges;
                        //检查一个新的USB驾驶
                        //为了_DICTUSBLIST并不是目前存在的情况下
                        lock (_dictUsbList)
                            {
                            if (_dictUsbList.ContainsKey(drInfo.Name))
                                {
                                // IsReady here means a readiness task is still running for this
                                // drive, so the drive is skipped until that task writes its
                                // result.
                                jsValue = _dictUsbList[drInfo.Name];
                                //检查尚在进行中
                                if (jsValue == DriveCheckState.IsReady)
                                    continue;
                                }
                            else
                                {
                                _dictUsbList.Add(drInfo.Name, DriveCheckState.NoChanges);
                                }
                            }

                        //因为Initial增加了键就意味着Job尚未开始
                        if (jsValue == DriveCheckState.NoChanges)
                            {
                            // The state is set to IsReady before the task starts, so a later pass
                            // cannot start a second task for the same drive.
                            lock (_dictUsbList)
                                _dictUsbList[drInfo.Name] = DriveCheckState.IsReady;
                            // The readiness read runs on a pool task so the polling loop does not
                            // wait on it; its result is acted on in a later pass, normally one
                            // second later.
                            Task.Factory.StartNew(IsReadyTask, drInfo);
                            }
                        else
                            {
                            try
                                {
                                // The task found the drive ready, and an item is built only if
                                // none exists yet, so later ready checks leave an existing item
                                // untouched.
                                if (jsValue == DriveCheckState.IsUsbActivecated)
                                    {
                                    RemovableDriveItem rdi;
                                    lock (_lstRdis)
                                        {
                                        rdi = _lstRdis.Find(item => item.FullPath == drInfo.Name);
                                        }
                                    // If the insert handler gets no file tree or no shell icon, it
                                    // adds no item, and the drive is tried again on its next ready
                                    // check.
                                    if (rdi == null)
                                        {
                                        // Ordinary drives are scanned for images and given their
                                        // shell icon; portable devices are read through the device
                                        // service instead.
                                        if (drInfo.DriveType != StorageDrive.DriveKind.PortableDevice)
                                            //如果是插入的还未读取过的驱动器
                                            VideoInserted(drInfo, isIgnoreCheckResource);
                                        else
                                            //如果是插入未读取过的便携设备
                                            UsbInserted(drInfo, isIgnoreCheckResource);
                                        }
                                    }
                                else
                                    {
                                    // The drive is present but not ready, so any item for it is
                                    // removed; the flag is reused for this one drive.
                                    isDriveListChanged = false;
                                    lock (_lstRdis)
                                        {
                                        RemovableDriveItem rdi = _lstRdis.Find(item => item.FullPath == drInfo.Name);
                                        if (rdi != null)
                                            {
                                            _lstRdis.Remove(rdi);
                                            isDriveListChanged = true;
                                            }
                                        }
                                    if (isDriveListChanged && DrivesChanged != null)
                                        {
                                        AppServices.MainForm.Invoke(DrivesChanged, this, EventArgs.Empty);
                                        }
                                    }
                                }
                            catch (Exception ex)
                                {
                                // An error while building or removing one item is logged, and the
                                // loop goes on to the next drive.
                                ErrorReporter.LogException(ex, "RemovableDrivesWatcher - Refresh (ContinueWith) Exception", null);
                                }
                            finally
                                {
                                // Resetting to NoChanges makes the next pass start a fresh
                                // readiness task, so each drive is rechecked every second pass:
                                // pass 1 starts the task, pass 2 acts on its result and resets,
                                // and pass 3 starts the next task.
                                lock (_dictUsbList)
                                    _dictUsbList[drInfo.Name] = DriveCheckState.NoChanges;
                                }
                            }
                        }
                    }
                }
            }
        /// <summary>
        /// 便携设备插入的一次性处理
        /// </summary>
        /// <param name="drInfo">插入的驱动器</param>
        /// <param name="isIgnoreCheckResource">忽略激活检查功能</param>
        private void UsbInserted(StorageDrive drInfo, bool isIgnoreCheckResource)
            {
            // Portable devices are read by DeviceId through the device service, not through a file
            // system path.
            FileTree fileTree = ServiceLocator.GetDeviceService().GetFileTree(drInfo.DeviceId);

            //如果读取到设备，则将设备参数化显示
            if (fileTree != null)
                {
                // The file count becomes the item's last constructor argument, as the image count
                // does in VideoInserted.
                System.Collections.Generic.List<FileTreeNode> fileList = fileTree.Root.GetFiles(true);

                Bitmap bmp = ThemeManager.GetThemeImage("PhotoForm_Button_Camera");
                lock (_lstRdis)
                    {
                    // The title is the drive name followed by its description in parentheses; the
                    // volume name is read only when the drive is ready and is empty otherwise.
                    _lstRdis.Add(new RemovableDriveItem(drInfo.Name,
                             drInfo.IsReady ? drInfo.VolumeName : string.Empty,
                            bmp, string.Format("{0} ({1})", drInfo.Name, drInfo.Description), false,
                            drInfo.IsReady, isIgnoreCheckResource,
                            drInfo.DriveType == StorageDrive.DriveKind.Removable,
                            drInfo.DriveType == StorageDrive.DriveKind.PortableDevice, drInfo.DeviceId, fileList.Count));

                    // Sorting after each insert keeps the list in the order RemovableDriveItem
                    // defines for comparison; removals keep that order.
                    _lstRdis.Sort();
                    }
                if (DrivesChanged != null)
                    {
                    AppServices.MainForm.Invoke(DrivesChanged, this, EventArgs.Empty);
                    }
                }
            }
        /// <summary>
        /// 驱动器插入的一次性处理
        /// </summary>
        /// <param name="drInfo">插入的驱动器</param>
        /// <param name="isIgnoreCheckResource">忽略激活检查功能</param>
        private void VideoInserted(StorageDrive drInfo, bool isIgnoreCheckResource)
            {
            // The image search walks the whole drive synchronously on the polling thread, so a
            // large drive delays the rest of this pass.
            System.Collections.Generic.List<string> picturesPathList = FindImages(drInfo);

            ImageLoader.ShellIconInfo shellIconInfo = new ImageLoader.ShellIconInfo() { Title = string.Empty, TypeName = string.Empty };
            //取得卷图标
            if (ImageLoader.GetShellIcon(drInfo.Name, ref shellIconInfo))
                {
                // ToBitmap copies the icon into a new Bitmap that the item keeps, which is why the
                // Icon can be disposed once the item is added.
                Icon icVolumeLogo = Icon.FromHandle(shellIconInfo.IconHandle);

                lock (_lstRdis)
                    {

                    // Unlike UsbInserted, the title comes from the shell and the device id is
                    // empty.
                    _lstRdis.Add(new RemovableDriveItem(drInfo.Name,
                               drInfo.IsReady ? drInfo.VolumeName : string.Empty,
                               icVolumeLogo.ToBitmap(),
                               shellIconInfo.Title,
                               false,
                               drInfo.IsReady, isIgnoreCheckResource,
                               drInfo.DriveType == StorageDrive.DriveKind.Removable,
                               drInfo.DriveType == StorageDrive.DriveKind.PortableDevice,
                               string.Empty, picturesPathList.Count));

                    _lstRdis.Sort();
                    }

                //释放资源
                icVolumeLogo.Dispose();

                if (DrivesChanged != null)
                    {
                    AppServices.MainForm.Invoke(DrivesChanged, this, EventArgs.Empty);
                    }
                }
            }
        /// <summary>
        /// 寻找指定路径下的图像文件。
        /// </summary>
        /// <param name="drInfo">指定的路径</param>
        /// <returns>图像文件的FullName集合</returns>
        private List<string> FindImages(StorageDrive drInfo)
            {
            List<string> picturesPathList = new List<string>();

            // Each pattern is searched separately across all subdirectories, so an exception such
            // as an unreadable folder loses only that pattern's results.
            string[] searchPatterns = { "*.bmp", "*.jpg", "*.jpe", "*.jpeg", "*.png", "*.tif", "*.tiff", "*.psc", "*.sps" };

            foreach (string pattern in searchPatterns)
                {
                try
                    {
                    string[] files = System.IO.Directory.GetFiles(drInfo.Name, pattern, System.IO.SearchOption.AllDirectories);
                    picturesPathList.AddRange(files);
                    }
                catch (Exception ex)
                    {
                    // The log call is marshalled to the UI thread, as this code runs on the
                    // polling thread.
                    MethodInvoker mi = delegate
                        { ErrorReporter.LogException(ex, "RemovableDrivesWatcher - Refresh (ContinueWith) Exception", null); };
                    AppServices.MainForm.Invoke(mi);
                    }
                }

            // Results of all patterns are merged first and then sorted by full path.
            picturesPathList.Sort();

            return picturesPathList;
            }

        #region Initialize

        /// <summary>
        /// 开启驱动器监测线程
        /// </summary>
        public void StartPolling()
            {
            th = new Thread(TimerCallback);
            // The apartment state has to be set before Start; it cannot be changed once the thread
            // is running.
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            }
        /// <summary>
        /// 关闭驱动器监测线程
        /// </summary>
        public void RequestStop()
            {
            _blnIsStop = true;
            }

        public void Dispose()
            {
            RequestStop();
            }
        #region private methods

        #region private fields

        /// <summary>
        /// Volatile, so the polling thread sees a stop requested from another thread at its next
        /// check.
        /// </summary>
        private volatile bool _blnIsStop;
        private Thread th;

        #endregion

        private void TimerCallback()
            {
            // Each loop runs Refresh, sleeps one second, then checks the stop flag, so the first
            // Refresh runs at once and a stop takes effect within about a second.
            while (true)
                {
                // The finally clears the first-pass flag even if this pass throws, so only the
                // very first Refresh passes true.
                try
                    {
                    //刷新驱动器状态
                    Refresh(_blnIsTimerProcessing);
                    }
                catch (Exception ex)
                    {
                                        // An exception from one pass is logged, and polling
                                        // continues with the next pass.
                                        ErrorReporter.LogException(ex, "RemovableDrivesWatcher - TimerCallback Exception", null);
                    }
                finally
                    {
                    //忽略成初始化
                    _blnIsTimerProcessing = false;
                    }

                Thread.Sleep(1000);

                if (_blnIsStop)
                    break;
                }
            }

        #region Task thread

        private void IsReadyTask(object state)
            {
            // Runs on the task started by Refresh, which passes the StorageDrive as state.
            StorageDrive di = state as StorageDrive;

            if (di == null)
                {
                // This throw happens inside the task, so it faults that task and does not reach
                // the polling loop.
                throw new NullReferenceException("pxDriveInfo in IsReady Task is NULL");
                }

            bool result = di.IsReady;
            // Writes the result for Refresh to act on in a later pass: IsUsbActivecated when the
            // drive is ready, IsUsbNotYetActivecated otherwise.
            lock (_dictUsbList)
                _dictUsbList[di.Name] = result ? DriveCheckState.IsUsbActivecated : DriveCheckState.IsUsbNotYetActivecated;
            }
        #endregion
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// 返回本类的Singleton实例
        /// </summary>
        public static RemovableDrivesWatcher Current
            {
            get
                {
                return _this;
                }
            }

        public static bool IsRunning
            {
            get
                {
                return Current != null;
                }
            }

        public RemovableDriveItem[] SnapshotItems
            {
            get
                {
                lock (_lstRdis)
                    {
                    // Returns a copy taken under the lock, so callers can enumerate it while the
                    // poller changes the list.
                    return _lstRdis.ToArray();
                    }
                }
            }

        /// <summary>
        /// Raised through the main form's Invoke, so handlers run on the UI thread while the
        /// raising thread waits.
        /// </summary>
        public event EventHandler DrivesChanged;
        #endregion
        }
    }
