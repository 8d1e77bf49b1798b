/*
 * Wraps IMAPI2 disc recording in an event-driven API. At construction it lists the recorders,
 * selects one, and sets up two BackgroundWorkers: one writes files to disc, and the other checks
 * the loaded medium and its free space. LetsBurn wraps the paths as FileItems and raises
 * OnBeginBurn. The burn worker then builds a Joliet/ISO9660 image, importing earlier sessions from
 * an appendable disc, and writes it. IMAPI2 Update callbacks become progress reports that carry
 * copies of the shared burnData. Completion handlers turn each worker's result or error into
 * OnBurnProcessComplete, OnThrowException and OnDetectionFinish. Disc insertion and removal come
 * from a WMI watcher, or from per-recorder watchers where WMI events are not implemented.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using IMAPI2.Interop;
using IMAPI2.MediaItem;

namespace MelnoLia.BurnManager
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class BurnManager : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Passing an empty name selects the first recorder found, or none when the machine has no
        /// recorders.
        /// </summary>
        public BurnManager()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// The constructor can throw BurnIMAPI2DetectionException when recorders cannot be listed,
        /// and BurnDeviceSelectionException when _driver names no recorder.
        /// </summary>
        public BurnManager(string _driver)
            : base()
        {
            this.mainSWName = string.Empty;
            this.volumeName = string.Empty;

            // This list must be filled before SetCurrentRecorder runs at the end of the
            // constructor, because that method searches it.
            this.recordingDevices = BurnManager.FillRecordingDevice();
            this.backgroundBurnWorker = new BackgroundWorker();
            this.backgroundBurnWorker.DoWork += new DoWorkEventHandler(this.backgroundBurnWorker_DoWork);
            this.backgroundBurnWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundBurnWorker_RunWorkerCompleted);
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true, and CancelAsync throws unless WorkerSupportsCancellation is true. The Update
            // callbacks and CancelBurning rely on these two settings.
            this.backgroundBurnWorker.WorkerReportsProgress = true;
            this.backgroundBurnWorker.WorkerSupportsCancellation = true;
            this.backgroundBurnWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundBurnWorker_ProgressChanged);

            // The detect worker only returns a bool, so it needs no progress reporting.
            this.backgroundDetectWorker = new BackgroundWorker();
            this.backgroundDetectWorker.WorkerSupportsCancellation = true;
            this.backgroundDetectWorker.WorkerReportsProgress = false;
            this.backgroundDetectWorker.DoWork += new DoWorkEventHandler(this.backgroundDetectWorker_DoWork);
            this.backgroundDetectWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundDetectWorker_RunWorkerCompleted);

            // This one instance is changed by the Update callbacks on the worker thread; every
            // progress report passes burnData.Copy() instead of this instance.
            this.burnData = new BurnData();

            this.isBurning = false;
            this.SetCurrentRecorder(_driver);
        }
        #endregion

        #region methods

        /// <summary>
        /// One line per recorder: its drive path and product name, e.g. "D:\ [DVD RW]".
        /// </summary>
        public List<string> GetAvailableRecorderSimpleInfo()
        {
            List<string> info = new List<string>();
            foreach (MsftDiscRecorder2 recorder in this.recordingDevices)
            {
                // These strings are exactly what SetCurrentRecorder compares against, so a caller
                // can pass one back to select that recorder.
                info.Add(BurnManager.SimpleInfo(recorder));
            }
            return info;
        }

        public List<string> GetAvailableRecorderAdvInfo()
        {
            List<string> info = new List<string>();
            foreach (MsftDiscRecorder2 recorder in this.recordingDevices)
            {
                // Example: vendor, product and revision come first, then the simple form in
                // parentheses, as in "VENDOR DVD RW 1.00 (D:\ [DVD RW])".
                info.Add(string.Format("{0} {1} {2} ({3})", recorder.VendorId, recorder.ProductId, recorder.ProductRevision, BurnManager.SimpleInfo(recorder)));
            }
            return info;
        }

        /// <summary>
        /// An empty name picks the first recorder; a name no recorder has is refused.
        /// </summary>
        public void SetCurrentRecorder(string _driver)
        {
            if (string.IsNullOrEmpty(_driver))
            {
                // When no recorder exists, currentRecorder becomes null. LetsBurn then throws, and
                // a detection run ends with a BurnDeviceSelectionException in e.Error.
                this.currentRecorder = this.recordingDevices.Count > 0 ? this.recordingDevices[0] : null;
                return;
            }

            foreach (MsftDiscRecorder2 recorder in this.recordingDevices)
            {
                // The match is an exact, case-sensitive comparison of the whole string. A recorder
                // with two volumes must be named as "D:\,E:\ [DVD RW]".
                if (BurnManager.SimpleInfo(recorder) == _driver)
                {
                    this.currentRecorder = recorder;
                    return;
                }
            }
            // The throw leaves currentRecorder unchanged, so the previous selection stays active.
            throw new BurnDeviceSelectionException("Recorder not found: " + _driver);
        }

        public void SetConfiguration(string _driver, VerificationType _verification, bool _closeMedia, bool _eject, string _volume)
        {
            // The recorder is set first, so if the name is unknown the exception stops the method
            // and none of the other settings change.
            this.SetCurrentRecorder(_driver);
            this.Veryfication = _verification;
            this.CloseMedia = _closeMedia;
            this.EjectAfterBurn = _eject;
            this.VolumeName = _volume;
        }

        /// <summary>
        /// Starts the burn on the background worker; OnBeginBurn is raised first, on the caller's
        /// thread.
        /// </summary>
        public void LetsBurn(List<string> _files)
        {
            if (this.currentRecorder == null)
            {
                throw new BurnDeviceSelectionException("No recorder selected");
            }
            // A call while a burn is running is ignored without raising any event.
            if (this.isBurning || this.backgroundBurnWorker.IsBusy)
            {
                return;
            }

            // The file list is replaced before the worker starts, so the worker adds exactly the
            // files of this call.
            this.PrepareFilesToBurn(_files);
            this.isBurning = true;
            // The worker opens its own MsftDiscRecorder2 from this id. A later SetCurrentRecorder
            // therefore does not change a burn already running.
            this.burnData.uniqueRecorderId = this.currentRecorder.ActiveDiscRecorder;

            if (this.beginBurnHandler != null)
            {
                // The handler runs synchronously, before the worker is started.
                this.beginBurnHandler();
            }
            // DoWork reads this.burnData directly rather than e.Argument.
            this.backgroundBurnWorker.RunWorkerAsync(this.burnData);
        }

        /// <summary>
        /// This only requests cancellation. DoWork never sets e.Cancel, so e.Cancelled stays false.
        /// A cancel during image building ends with result -1 and is reported as not successful.
        /// During writing, the Update callback calls CancelWrite.
        /// </summary>
        public void CancelBurning()
        {
            if (this.backgroundBurnWorker.IsBusy)
            {
                this.backgroundBurnWorker.CancelAsync();
            }
        }

        public void StartDetectingMedia()
        {
            // From the first detection on, a disc going in or out is reported (OnMediaStatusChanged).
            if (this.mediaWatcher == null && this.mediaStandInWatchers.Count == 0)
            {
                // The watchers are registered only once. StopMediaWatching clears both fields, so
                // the next call registers them again.
                this.registerCDWatcherEvent();
            }
            if (!this.backgroundDetectWorker.IsBusy)
            {
                // currentRecorder is captured as it is now. A call while a check is running starts
                // nothing, so no second OnDetectionFinish follows.
                this.backgroundDetectWorker.RunWorkerAsync(this.currentRecorder);
            }
        }

        /// <summary>
        /// DoWork never polls CancellationPending and never sets e.Cancel, so a running check still
        /// finishes and reports its normal result.
        /// </summary>
        public void CancelDetecting()
        {
            if (this.backgroundDetectWorker.IsBusy)
            {
                this.backgroundDetectWorker.CancelAsync();
            }
        }

        /// <summary>
        /// Stopuje wątek nasłuchujący na pojawienie się lub wysunięcie nośnika.        
        /// </summary>
        public void StopMediaWatching()
        {
            if (this.mediaWatcher != null)
            {
                // Stop ends WMI event delivery before the watcher is disposed.
                this.mediaWatcher.Stop();
                this.mediaWatcher.Dispose();
                this.mediaWatcher = null;
            }
            this.mediaStandInWatchers.ForEach(w => w.Dispose());
            this.mediaStandInWatchers.Clear();
        }

        /// <summary>
        /// Returns an empty list when IMAPI2 reports an unsupported environment. A COMException at
        /// any step discards the recorders found so far and is rethrown wrapped. Other exception
        /// types pass through unchanged.
        /// </summary>
        private static List<MsftDiscRecorder2> FillRecordingDevice()
        {
            List<MsftDiscRecorder2> devices = new List<MsftDiscRecorder2>();
            try
            {
                MsftDiscMaster2 discMaster = new MsftDiscMaster2();
                if (!discMaster.IsSupportedEnvironment)
                {
                    return devices;
                }
                // Enumerating the disc master yields each recorder's unique id string, which
                // InitializeDiscRecorder needs.
                foreach (string uniqueRecorderId in discMaster)
                {
                    MsftDiscRecorder2 discRecorder = new MsftDiscRecorder2();
                    discRecorder.InitializeDiscRecorder(uniqueRecorderId);
                    devices.Add(discRecorder);
                }
            }
            catch (COMException ex)
            {
                throw new BurnIMAPI2DetectionException(ex);
            }
            return devices;
        }

        /// <summary>
        /// Joins all volume paths with commas and appends the product id in brackets: volumes "D:\"
        /// and "E:\" with product "DVD RW" give "D:\,E:\ [DVD RW]". A recorder without volume paths
        /// gives " [DVD RW]", with a leading space.
        /// </summary>
        private static string SimpleInfo(IDiscRecorder2 recorder)
        {
            string devicePaths = string.Empty;
            foreach (string volumePath in recorder.VolumePathNames)
            {
                devicePaths += (devicePaths.Length > 0 ? "," : string.Empty) + volumePath;
            }
            return string.Format("{0} [{1}]", devicePaths, recorder.ProductId);
        }

        private void registerCDWatcherEvent()
        {
            try
            {
                // WMI is polled once a second for any change to a Win32_CDROMDrive instance. A
                // change unrelated to media also arrives here and is reported with the drive's
                // current MediaLoaded value.
                this.mediaWatcher = new ManagementEventWatcher(new WqlEventQuery("__InstanceModificationEvent", TimeSpan.FromSeconds(1), "TargetInstance ISA 'Win32_CDROMDrive'"));
                // The handler is attached before Start, so no event arrives without a listener.
                this.mediaWatcher.EventArrived += new EventArrivedEventHandler(this.watcherEventArrived);
                this.mediaWatcher.Start();
            }
            catch (NotImplementedException)
            {
                // Mono's System.Management watches no WMI events: each recorder reports its media itself.
                this.mediaWatcher = null;
                foreach (MsftDiscRecorder2 recorder in this.recordingDevices)
                    this.mediaStandInWatchers.Add(recorder.WatchMedia(this.mediaStatusChanged));
            }
        }

        /// <summary>
        /// Called from watcher threads rather than the caller's thread, so a handler that touches a
        /// UI has to marshal the call itself.
        /// </summary>
        private void mediaStatusChanged(bool inserted)
        {
            if (this.mediaStatusChangedHandler != null)
            {
                this.mediaStatusChangedHandler(inserted);
            }
        }
        #endregion

        #region watcher events - zdarzenia nasłuchiwaczy

        /// <summary>
        /// Obsługa zdarzenia  INSERT lub REMOVE nośnika
        /// </summary>
        private void watcherEventArrived(object sender, EventArrivedEventArgs e)
        {
            // TargetInstance is the drive after the change; MediaLoaded true is reported as an
            // insertion and false as a removal.
            ManagementBaseObject drive = (ManagementBaseObject)e.NewEvent["TargetInstance"];
            this.mediaStatusChanged((bool)drive["MediaLoaded"]);
        }

        #endregion watcher events - zdarzenia nasłuchiwaczy

        #region background worker methods - metody wątków w tle

        /// <summary>
        /// Zdarzenie zakończenia Detection Processu którego zadaniem jest nasłuchiwanie i analiza zmian w dysku.
        /// Sprawdza rodzaj medium lub jego brak. Na tej podstawie określa wszelkie flagi booleanowe.
        /// </summary>
        /// <param name="sender">Obiekt wywołujący.</param>
        /// <param name="e">Argumenty zdarzenia useranego.</param>
        private void backgroundDetectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The order of these checks matters, because RunWorkerCompletedEventArgs.Result throws
            // when Error is set or the work was cancelled; Result is read only after both checks
            // pass.
            bool ready = e.Error == null && !e.Cancelled && (bool)e.Result;
            if (e.Error != null)
            {
                // On error the capacity fields are reset and the message carries the error text,
                // so the properties show no values from an earlier check. When the medium is
                // unsupported without an error, DoWork has already set them.
                this.fullCapacity = 0;
                this.spaceInMB = 0;
                this.formatedSpaceMessage = e.Error.Message;
            }

            if (this.detectionFinishHandler != null)
            {
                // RunWorkerCompleted runs through the synchronization context captured by
                // RunWorkerAsync, so with a UI context this handler runs on the UI thread. The
                // error argument is null on success.
                this.detectionFinishHandler(ready, e.Error);
            }
        }

        /// <summary>
        /// Metoda detekcji nośnika w napędzie.
        /// </summary>
        private void backgroundDetectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MsftDiscRecorder2 recorder = (MsftDiscRecorder2)e.Argument;
            if (recorder == null)
            {
                // The worker catches this exception and passes it to the completion handler as
                // e.Error; it does not reach the caller of StartDetectingMedia.
                throw new BurnDeviceSelectionException("No recorder selected");
            }

            MsftDiscFormat2Data discFormatData = new MsftDiscFormat2Data();
            discFormatData.Recorder = recorder;
            // This checks the recorder passed in. GetMediaFreeSizeInMB checks this.currentRecorder
            // again rather than this argument.
            if (!discFormatData.IsCurrentMediaSupported(recorder))
            {
                // No disc (or one the recorder cannot write): nothing to measure.
                this.fullCapacity = 0;
                this.spaceInMB = 0;
                this.formatedSpaceMessage = "There is no media in the device.";
                e.Result = false;
                return;
            }

            // The out arguments write straight into the fields. If the medium stops being
            // supported between the two checks, the fields read 0, 0 and empty while the result is
            // still true.
            this.GetMediaFreeSizeInMB(out this.fullCapacity, out this.spaceInMB, out this.formatedSpaceMessage);
            e.Result = true;
        }

        /// <summary>
        /// Tworzenie media scenariusza
        /// </summary>
        /// <param name="sender">Ojekt wywołujący.</param>
        /// <param name="e">Argument Zdarzenia.</param>
        private void backgroundBurnWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MsftDiscRecorder2 discRecorder = new MsftDiscRecorder2();
            discRecorder.InitializeDiscRecorder(this.burnData.uniqueRecorderId);
            // Exclusive access is taken before the try, so the finally releases it only after it
            // was acquired. The client name reported to the system is mainSWName.
            discRecorder.AcquireExclusiveAccess(true, this.mainSWName);
            try
            {
                MsftDiscFormat2Data discFormatData = new MsftDiscFormat2Data();
                discFormatData.Recorder = discRecorder;
                discFormatData.ClientName = this.mainSWName;
                // ForceMediaToBeClosed finalizes the disc when true, so no further sessions can be
                // appended.
                discFormatData.ForceMediaToBeClosed = this.closeMedia;
                ((IBurnVerification)discFormatData).BurnVerificationLevel = (IMAPI_BURN_VERIFICATION_LEVEL)this.verification;

                // An appendable disc brings its earlier sessions into the new image.
                object[] multisessionInterfaces = null;
                // A blank disc has no earlier session to import, and an unsupported medium also
                // skips the import and is left to fail in Write.
                if (discFormatData.IsCurrentMediaSupported(discRecorder) && !discFormatData.MediaHeuristicallyBlank)
                {
                    multisessionInterfaces = discFormatData.MultisessionInterfaces;
                }

                IStream fileSystem;
                // A false result means the burn was cancelled while files were being added.
                // Nothing is written or ejected, and the finally still releases the drive.
                if (!this.CreateMediaFileSystem(discRecorder, multisessionInterfaces, out fileSystem))
                {
                    e.Result = -1;
                    return;
                }

                // The handler is attached only for the duration of Write. The finally removes it
                // even when Write throws.
                discFormatData.Update += this.discFormatData_Update;
                try
                {
                    // Write blocks this worker thread until the burn ends. Any exception skips the
                    // result and the eject and reaches the completion handler as e.Error.
                    discFormatData.Write(fileSystem);
                    e.Result = 0;
                }
                finally
                {
                    discFormatData.Update -= this.discFormatData_Update;
                }

                if (this.ejectAfterBurn)
                {
                    // Reached only after a successful Write.
                    discRecorder.EjectMedia();
                }
            }
            finally
            {
                discRecorder.ReleaseExclusiveAccess();
            }
        }

        /// <summary>
        /// Wykonuje po skończonym wykonaniu BurnProgress.
        /// </summary>
        private void backgroundBurnWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // isBurning is cleared before the handlers run, so a handler can start another burn.
            // Success is judged before Result is read, because Result throws when Error is set.
            this.isBurning = false;
            bool success = e.Error == null && !e.Cancelled && (int)e.Result == 0;

            if (e.Error != null && this.throwExceptionHandler != null)
            {
                // The error text is mapped to an ErrorCode. OnThrowException fires before
                // OnBurnProcessComplete(false).
                this.throwExceptionHandler(e.Error, BurnManager.TryAnalyseErrorCode(e.Error.Message));
            }
            if (this.burnProcessCompleteHandler != null)
            {
                this.burnProcessCompleteHandler(success);
            }
        }

        /// <summary>
        /// za każdym razem gdy w mediascenario dzieje się jakiś postęp np. utworzenie pliku iso
        /// </summary>
        private void backgroundBurnWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the copy of burnData made when the callback reported.
            BurnData data = (BurnData)e.UserState;
            if (this.burnProcessProgressHandler == null)
            {
                return;
            }

            // Only discFormatData_Update fills currentAction, so during image building that value
            // is not consulted.
            if (data.task == BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM)
            {
                this.burnProcessProgressHandler(e.ProgressPercentage, BurnProgress.TaskFileSystem, data.statusMessage);
                return;
            }

            BurnProgress progress;
            switch (data.currentAction)
            {
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA: progress = BurnProgress.ActionValidatingMedia; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA: progress = BurnProgress.ActionFormatingMedia; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE: progress = BurnProgress.ActionInitializingHardware; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER: progress = BurnProgress.ActionCalibratingPower; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA: progress = BurnProgress.ActionWritingData; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION: progress = BurnProgress.ActionFinalization; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED: progress = BurnProgress.ActionComplete; break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING: progress = BurnProgress.ActionVerifying; break;
                // Write actions not listed here, such as an unknown value, are reported as
                // MediaTaskWriting.
                default: progress = BurnProgress.MediaTaskWriting; break;
            }
            this.burnProcessProgressHandler(e.ProgressPercentage, progress, data.statusMessage);
        }
        #endregion background worker methods - metody wątków w tle

        #region IMAPI2 methods

        /// <summary>
        /// Preparacja plików przed zapisaniem - dodanie do obiektu fileitems.
        /// </summary>
        private void PrepareFilesToBurn(List<string> _files)
        {
            // A new list is built for every burn, so files from an earlier call are never added
            // again.
            this.filesToBurn = new List<FileItem>();
            foreach (string file in _files)
            {
                this.filesToBurn.Add(new FileItem(file));
            }
        }

        /// <summary>
        /// Metoda tworzy system plików ISO9660 obraz do nagrania.
        /// </summary>
        /// <param name="_discRecorder">Obiekt napędu płyty CD</param>
        /// <param name="_multisessionInterfaces">Tablica obiektów typu IStream reprezentujących poprzednie sesje nagrania</param>
        /// <param name="_dataStream">Zwracany strumień danych obrazu ISO</param>
        private bool CreateMediaFileSystem(IDiscRecorder2 _discRecorder, object[] _multisessionInterfaces, out IStream _dataStream)
        {
            // The out value must be set on every path; it stays null when the burn is cancelled.
            _dataStream = null;

            MsftFileSystemImage fileSystemImage = new MsftFileSystemImage();
            // The defaults come from the recorder's current medium; the line after them sets the
            // file systems to Joliet plus ISO9660 whatever the defaults chose.
            fileSystemImage.ChooseImageDefaults(_discRecorder);
            fileSystemImage.FileSystemsToCreate = FsiFileSystems.FsiFileSystemJoliet | FsiFileSystems.FsiFileSystemISO9660;
            fileSystemImage.VolumeName = this.volumeName;
            fileSystemImage.Update += this.fileSystemImage_Update;

            if (_multisessionInterfaces != null)
            {
                fileSystemImage.MultisessionInterfaces = _multisessionInterfaces;
                // ImportFileSystem loads the earlier session's directory tree, so the new files
                // are added on top of it.
                fileSystemImage.ImportFileSystem();
            }

            IFsiDirectoryItem rootItem = fileSystemImage.Root;
            foreach (FileItem item in this.filesToBurn)
            {
                // Cancellation is checked only between files, so a file that has started being
                // added finishes first.
                if (this.backgroundBurnWorker.CancellationPending)
                {
                    break;
                }
                item.AddToFileSystem(rootItem);
            }

            // Checking again after the loop catches a cancel during the last file. The Update
            // handler is removed on both return paths.
            if (this.backgroundBurnWorker.CancellationPending)
            {
                fileSystemImage.Update -= this.fileSystemImage_Update;
                return false;
            }

            // The image stream built here is what Write burns to the disc.
            _dataStream = fileSystemImage.CreateResultImage().ImageStream;
            fileSystemImage.Update -= this.fileSystemImage_Update;
            return true;
        }

        /// <summary>
        /// Update zdarzenia dla obrazu.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        private void fileSystemImage_Update([In, MarshalAs(UnmanagedType.IDispatch)] object _sender, [In, MarshalAs(UnmanagedType.BStr)] string _currentFile, [In] int _copiedSectors, [In] int _totalSectors)
        {
            int percentProgress = 0;
            if (_copiedSectors > 0 && _totalSectors > 0)
            {
                // Integer percentage: 150 of 600 sectors gives 25. The product _copiedSectors *
                // 100 is int arithmetic, exact up to 21,474,836 copied sectors. Math.Min below
                // caps the value at 100.
                percentProgress = (_copiedSectors * 100) / _totalSectors;
            }

            if (!string.IsNullOrEmpty(_currentFile))
            {
                // An empty file name keeps the previous status message.
                this.burnData.statusMessage = "Adding \"" + System.IO.Path.GetFileName(_currentFile) + "\" to image...";
            }
            this.burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_FILE_SYSTEM;
            // This runs on the worker thread while the image is built. ReportProgress passes the
            // value on to ProgressChanged.
            this.backgroundBurnWorker.ReportProgress(Math.Min(100, percentProgress), this.burnData.Copy());
        }

        /// <summary>
        /// Zdarzenie Update Data Postępu w Eksporcie.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void discFormatData_Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress)
        {
            // A cancel asked of the worker stops the writer.
            if (this.backgroundBurnWorker.CancellationPending)
            {
                ((MsftDiscFormat2Data)sender).CancelWrite();
                // Once a cancel has been requested, the callback sends no more progress reports.
                return;
            }

            IDiscFormat2DataEventArgs eventArgs = (IDiscFormat2DataEventArgs)progress;

            this.burnData.task = BURN_MEDIA_TASK.BURN_MEDIA_TASK_WRITING;
            this.burnData.elapsedTime = eventArgs.ElapsedTime;
            this.burnData.remainingTime = eventArgs.RemainingTime;
            this.burnData.totalTime = eventArgs.TotalTime;
            this.burnData.currentAction = eventArgs.CurrentAction;
            this.burnData.startLba = eventArgs.StartLba;
            this.burnData.sectorCount = eventArgs.SectorCount;
            this.burnData.lastReadLba = eventArgs.LastReadLba;
            this.burnData.lastWrittenLba = eventArgs.LastWrittenLba;
            this.burnData.totalSystemBuffer = eventArgs.TotalSystemBuffer;
            this.burnData.usedSystemBuffer = eventArgs.UsedSystemBuffer;
            this.burnData.freeSystemBuffer = eventArgs.FreeSystemBuffer;

            int percent;
            switch (eventArgs.CurrentAction)
            {
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA:
                    // Example: StartLba 0, LastWrittenLba 4999 and SectorCount 10000 give 5000
                    // sectors written, which is 50%. The cap of 99 keeps 100% for the Completed
                    // action alone.
                    long written = eventArgs.LastWrittenLba - eventArgs.StartLba + 1;
                    percent = eventArgs.SectorCount > 0 ? (int)Math.Min(99, written * 100 / eventArgs.SectorCount) : 0;
                    this.burnData.statusMessage = string.Format("Writing data: {0} %", percent);
                    break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION:
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING:
                    // Finalizing and verifying both show 99% and differ only in their message.
                    percent = 99;
                    this.burnData.statusMessage = eventArgs.CurrentAction == IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING ? "Verifying" : "Finalizing writing";
                    break;
                case IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED:
                    percent = 100;
                    this.burnData.statusMessage = "Completed!";
                    break;
                default:
                    percent = 0;
                    // Other actions report 0% with the enum name as the status message.
                    this.burnData.statusMessage = eventArgs.CurrentAction.ToString();
                    break;
            }
            this.backgroundBurnWorker.ReportProgress(percent, this.burnData.Copy());
        }

        /// <summary>
        /// Reverse mapping.
        /// </summary>
        private static ErrorCode TryAnalyseErrorCode(string _errorMess)
        {
            // A null message becomes Unknown. The checks run in order and the first phrase found
            // wins, so a message containing both "no media" and "busy" gives NoMediaInDevice. The
            // mapping depends on English message text.
            string message = (_errorMess ?? string.Empty).ToLowerInvariant();
            if (message.Contains("no media"))
                return ErrorCode.NoMediaInDevice;
            if (message.Contains("too large"))
                return ErrorCode.StreamToLargeForCurrentMedia;
            if (message.Contains("not blank"))
                return ErrorCode.MediaNotBlank;
            if (message.Contains("cancel"))
                return ErrorCode.RequestCanceled;
            if (message.Contains("verification"))
                return ErrorCode.BurnVeryficationFailed;
            if (message.Contains("too many tracks"))
                return ErrorCode.TooManyTracks;
            if (message.Contains("upside down"))
                return ErrorCode.MediaUpsideDown;
            if (message.Contains("becoming ready"))
                return ErrorCode.MediaBecomingReady;
            if (message.Contains("busy"))
                return ErrorCode.MediaBusy;
            if (message.Contains("write protected"))
                return ErrorCode.MediaDriverProtected;
            if (message.Contains("incompatible") || message.Contains("not supported"))
                return ErrorCode.MediaIncompatible;
            if (message.Contains("invalid response"))
                return ErrorCode.InvalideResponseFromDevice;
            return ErrorCode.Unknown;
        }
        #endregion

        /// <summary>
        /// Reads sector counts from this.currentRecorder and converts them to whole MB at 2048
        /// bytes per sector.
        /// </summary>
        private void GetMediaFreeSizeInMB(out long _fullCapacity, out long _spaceInMB, out string _formatedSpaceMessage)
        {
            // All three out values must be assigned before returning. Zero and an empty message
            // are what a caller sees when the medium is not supported.
            _spaceInMB = 0;
            _fullCapacity = 0;
            _formatedSpaceMessage = string.Empty;

            MsftDiscFormat2Data discFormatData = new MsftDiscFormat2Data();
            discFormatData.Recorder = this.currentRecorder;
            if (!discFormatData.IsCurrentMediaSupported(this.currentRecorder))
            {
                return;
            }

            const long sectorSize = 2048;
            // The multiplication by a long constant keeps the arithmetic in 64 bits. Example:
            // 359,844 sectors × 2048 = 736,960,512 bytes, which integer division by 1,048,576
            // turns into 702 MB.
            _fullCapacity = discFormatData.TotalSectorsOnMedia * sectorSize / (1024 * 1024);
            _spaceInMB = discFormatData.FreeSectorsOnMedia * sectorSize / (1024 * 1024);
            // Free space comes first, as in "350 MB / 702 MB".
            _formatedSpaceMessage = string.Format("{0} MB / {1} MB", _spaceInMB, _fullCapacity);
        }

        #region Outside Events
        /// <summary>
        /// TaskFileSystem covers image building, MediaTaskWriting is the fallback, and each other
        /// value stands for one IMAPI2 write action.
        /// </summary>
        public enum BurnProgress
        {
            TaskFileSystem,
            MediaTaskWriting,
            ActionValidatingMedia,
            ActionFormatingMedia,
            ActionInitializingHardware,
            ActionCalibratingPower,
            ActionWritingData,
            ActionFinalization,
            ActionComplete,
            ActionVerifying
        }

        /// <summary>
        /// Produced only by TryAnalyseErrorCode; Unknown when no known phrase appears in the
        /// message.
        /// </summary>
        public enum ErrorCode
        {
            Unknown,
            BurnVeryficationFailed,
            TooManyTracks,
            NoMediaInDevice,
            MediaIncompatible,
            MediaUpsideDown,
            MediaBecomingReady,
            MediaBusy,
            MediaDriverProtected,
            InvalideResponseFromDevice,
            StreamToLargeForCurrentMedia,
            MediaNotBlank,
            RequestCanceled
        }

        /// <summary>
        /// The burn worker casts this to IMAPI_BURN_VERIFICATION_LEVEL by numeric value, so the
        /// order of these members must match that enum.
        /// </summary>
        public enum VerificationType
        {
            None,
            Quick,
            Full,
        }

        /// <summary>
        /// Raised synchronously inside LetsBurn, before the worker starts.
        /// </summary>
        public event BeginBurnDelegate OnBeginBurn
        {
            add { this.beginBurnHandler += value; }
            remove { this.beginBurnHandler -= value; }
        }

        /// <summary>
        /// Receives false on error, on a cancel during image building, and on any non-zero result.
        /// </summary>
        public event BurnProcessCompleteDelegate OnBurnProcessComplete
        {
            add { this.burnProcessCompleteHandler += value; }
            remove { this.burnProcessCompleteHandler -= value; }
        }

        /// <summary>
        /// Receives the percentage, the phase and a status message for each report.
        /// </summary>
        public event BurnProcessProgressDelegate OnBurnProcessProgress
        {
            add { this.burnProcessProgressHandler += value; }
            remove { this.burnProcessProgressHandler -= value; }
        }

        /// <summary>
        /// Raised only for burn errors; detection errors go to OnDetectionFinish.
        /// </summary>
        public event ThrowExceptionDelegate OnThrowException
        {
            add { this.throwExceptionHandler += value; }
            remove { this.throwExceptionHandler -= value; }
        }

        /// <summary>
        /// Receives whether a supported medium was found and any error from the check.
        /// </summary>
        public event DetectionFinishDelegate OnDetectionFinish
        {
            add { this.detectionFinishHandler += value; }
            remove { this.detectionFinishHandler -= value; }
        }

        /// <summary>
        /// Receives true when media is loaded and false when it is removed.
        /// </summary>
        public event MediaStatusChangedDelegate OnMediaStatusChanged
        {
            add { this.mediaStatusChangedHandler += value; }
            remove { this.mediaStatusChangedHandler -= value; }
        }
        #endregion

        #region Properties

        /// <summary>
        /// Read when the worker configures the writer, not when LetsBurn is called.
        /// </summary>
        public VerificationType Veryfication
        {
            get { return this.verification; }
            set { this.verification = value; }
        }

        public Boolean CloseMedia
        {
            get { return this.closeMedia; }
            set { this.closeMedia = value; }
        }

        /// <summary>
        /// Read only after Write succeeds.
        /// </summary>
        public Boolean EjectAfterBurn
        {
            get { return this.ejectAfterBurn; }
            set { this.ejectAfterBurn = value; }
        }

        /// <summary>
        /// Used as the client name for exclusive access and for the writer; empty by default.
        /// </summary>
        public string MainSwName
        {
            get { return this.mainSWName; }
            set { this.mainSWName = value; }
        }

        /// <summary>
        /// True from LetsBurn until the burn worker's completion handler runs.
        /// </summary>
        public bool IsBurning
        {
            get { return this.isBurning; }
        }

        /// <summary>
        /// Becomes the volume label of the image; empty by default.
        /// </summary>
        public string VolumeName
        {
            get { return this.volumeName; }
            set { this.volumeName = value; }
        }

        /// <summary>
        /// All three values below are set by the detection worker: zero when there is no supported
        /// medium or the check fails.
        /// </summary>
        public long FullCapacity
        {
            get { return this.fullCapacity; }
        }

        public long SpaceInMb
        {
            get { return this.spaceInMB; }
        }

        public string FormatedSpaceMessage
        {
            get { return this.formatedSpaceMessage; }
        }
        #endregion

        #region methods

        #region IDisposable pattern

        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
        public void Dispose()
        {
            // Cancellation is only requested; Dispose returns without waiting for the workers to
            // stop.
            this.CancelBurning();
            this.CancelDetecting();
            this.StopMediaWatching();
            this.backgroundBurnWorker.Dispose();
            this.backgroundDetectWorker.Dispose();
        }
        #endregion IDisposable pattern
        #endregion methods

        #region Variables
        /// <summary>
        /// Nazwa głównej aplikacji.
        /// </summary>
        private string mainSWName;
        /// <summary>
        /// Nazwa Dysku Wyliczona.
        /// </summary>
        private string volumeName;
        // Obsługa listy napędów
        private readonly List<MsftDiscRecorder2> recordingDevices;
        /// <summary>
        /// thread obsługujący Zgrywanie
        /// </summary>
        private readonly BackgroundWorker backgroundBurnWorker;
        /// <summary>
        /// BackgroundWorker obsługujący Media
        /// </summary>
        private readonly BackgroundWorker backgroundDetectWorker;
        /// <summary>
        /// Shared between LetsBurn, which sets the recorder id, and the Update callbacks on the
        /// worker thread, which fill in progress data.
        /// </summary>
        private readonly BurnData burnData;
        private bool isBurning;
        /// <summary>
        /// Null when no recorder exists.
        /// </summary>
        private IMAPI2.Interop.MsftDiscRecorder2 currentRecorder;
        /// <summary>
        /// Kolekcja plików przeznaczonych do palenia
        /// </summary>
        private List<FileItem> filesToBurn;
        /// <summary>
        /// Written from the detect worker thread by DoWork, and on error by the completion handler.
        /// </summary>
        private long fullCapacity;
        private long spaceInMB;
        private string formatedSpaceMessage;
        /// <summary>
        /// Null while nothing is watching, and also when the per-recorder fallback is in use.
        /// </summary>
        private ManagementEventWatcher mediaWatcher;
        private readonly List<IDisposable> mediaStandInWatchers = new List<IDisposable>();
        /// <summary>
        /// Defaults to None, the first member of VerificationType.
        /// </summary>
        private VerificationType verification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BeginBurnDelegate beginBurnHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BurnProcessCompleteDelegate burnProcessCompleteHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BurnProcessProgressDelegate burnProcessProgressHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ThrowExceptionDelegate throwExceptionHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DetectionFinishDelegate detectionFinishHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private MediaStatusChangedDelegate mediaStatusChangedHandler;
        /// <summary>
        /// Defaults to false, so by default the disc stays open for further sessions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool closeMedia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ejectAfterBurn;
        #endregion
    }
}
