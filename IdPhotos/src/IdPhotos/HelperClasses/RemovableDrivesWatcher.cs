/*
 * Keeps a list of removable-drive records and a per-drive CheckState map keyed by string, and its
 * private constructor starts one background thread that runs drivesMonitorLoop. Because the
 * constructor is private, only code inside the class, such as its static members, can create an
 * instance. The class also exposes a DrivesChanged event for its consumers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace IdPhotos.HelperClasses {
    public class RemovableDrivesWatcher : IDisposable
    {
        readonly List<RemovableDriveInfo> drives;
        static RemovableDrivesWatcher instance = null;
        readonly Dictionary<string, CheckState> driveChecks = null;
        /// <summary>
        /// cancellationToken is a plain bool flag, not a System.Threading.CancellationToken.
        /// </summary>
        bool isInitialize = false, cancellationToken = false;
        Thread mainThread = null;

        class DriveIsNotReadException : Exception { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void drivesMonitorLoop()
        {
        }

        /// <summary>
        /// Both collections are assigned before the thread starts, so drivesMonitorLoop never finds
        /// them null, and Thread.Start makes those writes visible to the new thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        RemovableDrivesWatcher()
        {
            drives = new List<RemovableDriveInfo>();
            driveChecks = new Dictionary<string,CheckState>();

            mainThread = new Thread(drivesMonitorLoop);
            mainThread.Name = "RemovableDrivesWatcher_IDPhotos";
            // A background thread does not keep the process alive, so the application can exit
            // without stopping this thread first.
            mainThread.IsBackground = true;
            mainThread.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InitializeAndStart()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void StopAndDeinitialize()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Refresh(bool initialize)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void addPortableToList(pxDriveInfo localDriveInfo, bool isInitalize)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void addDriveToList(pxDriveInfo localDriveInfo, bool isInitalize)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        List<string> getFilesFromDrive(pxDriveInfo localDriveInfo)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StartWatcher()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void StopWatcher()
        {
        }

        public static bool IsWorking
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        public RemovableDriveInfo[] Drives
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

        public static RemovableDrivesWatcher Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

        public event EventHandler DrivesChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        void readDriveFiles(object drive)
        {
        }

        /// <summary>
        /// These are the per-drive states stored as values in driveChecks; WaitForRefresh is 0,
        /// which is also the enum's default value.
        /// </summary>
        private enum CheckState
        {
            WaitForRefresh = 0,
            DuringRefreshing = 1,
            DriveReady = 2,
            DriveNotReady = 3
        }
    }
}
