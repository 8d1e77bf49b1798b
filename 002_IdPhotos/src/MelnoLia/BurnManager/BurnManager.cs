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
        /// Delegates to the driver overload with string.Empty as the driver argument.
        /// </summary>
        public BurnManager()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Creates the recorder list, both workers and the burn data, and then selects the
        /// recorder. No burn or detection starts here.
        /// </summary>
        public BurnManager(string _driver)
            : base()
        {
            // The name fields start as empty strings rather than null, so reading them right after
            // construction gives a non-null value.
            this.mainSWName = string.Empty;
            this.volumeName = string.Empty;

            // FillRecordingDevice is static, so it cannot read instance fields. That is why it is
            // safe to call before the rest of the object is set up.
            this.recordingDevices = BurnManager.FillRecordingDevice();
            this.backgroundBurnWorker = new BackgroundWorker();
            // Handlers are attached here, once, before any RunWorkerAsync can be called. Attaching
            // them again elsewhere would run each handler more than once per event.
            this.backgroundBurnWorker.DoWork += new DoWorkEventHandler(this.backgroundBurnWorker_DoWork);
            this.backgroundBurnWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundBurnWorker_RunWorkerCompleted);
            // BackgroundWorker.ReportProgress throws InvalidOperationException unless this flag is
            // true, so progress reporting from the burn work depends on it.
            this.backgroundBurnWorker.WorkerReportsProgress = true;
            // CancelAsync throws InvalidOperationException unless this flag is true. The burn
            // worker must keep it set for cancellation to work.
            this.backgroundBurnWorker.WorkerSupportsCancellation = true;
            this.backgroundBurnWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundBurnWorker_ProgressChanged);

            this.backgroundDetectWorker = new BackgroundWorker();
            // Cancellation is allowed on the detection worker too, so a running detection can be
            // stopped with CancelAsync.
            this.backgroundDetectWorker.WorkerSupportsCancellation = true;
            // The detection worker cannot report progress. Calling ReportProgress from its DoWork
            // would throw InvalidOperationException.
            this.backgroundDetectWorker.WorkerReportsProgress = false;
            this.backgroundDetectWorker.DoWork += new DoWorkEventHandler(this.backgroundDetectWorker_DoWork);
            this.backgroundDetectWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundDetectWorker_RunWorkerCompleted);

            this.burnData = new BurnData();

            // Cleared before SetCurrentRecorder runs, so the object starts in the not-burning
            // state.
            this.isBurning = false;
            // Called last so every field assigned above already holds its value when it runs.
            this.SetCurrentRecorder(_driver);
        }
        #endregion

        #region methods

        public List<string> GetAvailableRecorderSimpleInfo()
        {
            return null;
        }

        public List<string> GetAvailableRecorderAdvInfo()
        {
            return null;
        }

        public void SetCurrentRecorder(string _driver)
        {
        }

        public void SetConfiguration(string _driver, VerificationType _verification, bool _closeMedia, bool _eject, string _volume)
        {
        }

        public void LetsBurn(List<string> _files)
        {
        }

        public void CancelBurning()
        {
        }

        public void StartDetectingMedia()
        {
        }

        public void CancelDetecting()
        {
        }

        /// <summary>
        /// Stopuje wątek nasłuchujący na pojawienie się lub wysunięcie nośnika.        
        /// </summary>
        public void StopMediaWatching()
        {
        }

        /// <summary>
        /// Static, so it depends only on the system's recorders and not on this instance.
        /// </summary>
        private static List<MsftDiscRecorder2> FillRecordingDevice()
        {
            return null;
        }

        private void registerCDWatcherEvent()
        {
        }
        #endregion

        #region watcher events - zdarzenia nasłuchiwaczy

        /// <summary>
        /// Obsługa zdarzenia  INSERT lub REMOVE nośnika
        /// </summary>
        private void watcherEventArrived(object sender, EventArrivedEventArgs e)
        {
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
        }

        /// <summary>
        /// Metoda detekcji nośnika w napędzie.
        /// </summary>
        private void backgroundDetectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Tworzenie media scenariusza
        /// </summary>
        /// <param name="sender">Ojekt wywołujący.</param>
        /// <param name="e">Argument Zdarzenia.</param>
        private void backgroundBurnWorker_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Wykonuje po skończonym wykonaniu BurnProgress.
        /// </summary>
        private void backgroundBurnWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// za każdym razem gdy w mediascenario dzieje się jakiś postęp np. utworzenie pliku iso
        /// </summary>
        private void backgroundBurnWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        #endregion background worker methods - metody wątków w tle

        #region IMAPI2 methods

        /// <summary>
        /// Preparacja plików przed zapisaniem - dodanie do obiektu fileitems.
        /// </summary>
        private void PrepareFilesToBurn(List<string> _files)
        {

        }

        /// <summary>
        /// Metoda tworzy system plików ISO9660 obraz do nagrania.
        /// </summary>
        /// <param name="_discRecorder">Obiekt napędu płyty CD</param>
        /// <param name="_multisessionInterfaces">Tablica obiektów typu IStream reprezentujących poprzednie sesje nagrania</param>
        /// <param name="_dataStream">Zwracany strumień danych obrazu ISO</param>
        private bool CreateMediaFileSystem(IDiscRecorder2 _discRecorder, object[] _multisessionInterfaces, out IStream _dataStream)
        {
            // An out parameter must be assigned on every return path, so _dataStream is set even
            // when no stream is produced.
            _dataStream = null;
            return true;
        }

        /// <summary>
        /// Update zdarzenia dla obrazu.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2208:InstantiateArgumentExceptionsCorrectly")]
        private void fileSystemImage_Update([In, MarshalAs(UnmanagedType.IDispatch)] object _sender, [In, MarshalAs(UnmanagedType.BStr)] string _currentFile, [In] int _copiedSectors, [In] int _totalSectors)
        {
        }

        /// <summary>
        /// Zdarzenie Update Data Postępu w Eksporcie.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void discFormatData_Update([In, MarshalAs(UnmanagedType.IDispatch)] object sender, [In, MarshalAs(UnmanagedType.IDispatch)] object progress)
        {
        }

        /// <summary>
        /// Reverse mapping.
        /// </summary>
        private static ErrorCode TryAnalyseErrorCode(string _errorMess)
        {
            return ErrorCode.Unknown;
        }
        #endregion

        private void GetMediaFreeSizeInMB(out long _fullCapacity, out long _spaceInMB, out string _formatedSpaceMessage)
        {
            // All three out values must be assigned before returning. Zero and an empty message
            // are the values a caller sees here.
            _spaceInMB = 0;
            _fullCapacity = 0;
            _formatedSpaceMessage = string.Empty;
        }

        #region Outside Events
        /// <summary>
        /// Members have implicit values starting at zero (TaskFileSystem = 0 … ActionVerifying =
        /// 9). Inserting a member shifts every later value.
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
        /// Unknown is 0, so default(ErrorCode) and an unset field both read as Unknown. New codes
        /// should be appended to keep existing values stable.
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
        /// Implicit values: None = 0, Quick = 1, Full = 2. A zero-initialised field therefore means
        /// no verification.
        /// </summary>
        public enum VerificationType
        {
            None,
            Quick,
            Full,
        }

        public event BeginBurnDelegate OnBeginBurn
        {
            add { }
            remove { }
        }

        public event BurnProcessCompleteDelegate OnBurnProcessComplete
        {
            add { }
            remove { }
        }

        public event BurnProcessProgressDelegate OnBurnProcessProgress
        {
            add { }
            remove { }
        }

        public event ThrowExceptionDelegate OnThrowException
        {
            add { }
            remove { }
        }

        public event DetectionFinishDelegate OnDetectionFinish
        {
            add { }
            remove { }
        }

        public event MediaStatusChangedDelegate OnMediaStatusChanged
        {
            add { }
            remove { }
        }
        #endregion

        #region Properties

        public VerificationType Veryfication
        {
            get { return VerificationType.None; }
            set { }
        }

        public Boolean CloseMedia
        {
            get { return true; }
            set { }
        }

        public Boolean EjectAfterBurn
        {
            get { return true; }
            set { }
        }

        public string MainSwName
        {
            get { return null; }
            set { }
        }

        public bool IsBurning
        {
            get { return true; }
        }

        public string VolumeName
        {
            get { return null; }
            set { }
        }

        public long FullCapacity
        {
            get { return 0; }
        }

        public long SpaceInMb
        {
            get { return 0; }
        }

        public string FormatedSpaceMessage
        {
            get { return null; }
        }
        #endregion

        #region methods

        #region IDisposable pattern

        [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly")]
        public void Dispose()
        {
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
        /// Readonly and created once in the constructor, so the same BurnData instance lives as
        /// long as this manager.
        /// </summary>
        private readonly BurnData burnData;
        /// <summary>
        /// Read through the IsBurning property.
        /// </summary>
        private bool isBurning;
        private IMAPI2.Interop.MsftDiscRecorder2 currentRecorder;
        /// <summary>
        /// Kolekcja plików przeznaczonych do palenia
        /// </summary>
        private List<FileItem> filesToBurn;
        private long fullCapacity;
        private long spaceInMB;
        private string formatedSpaceMessage;
        /// <summary>
        /// WMI watcher for media insertion and removal. It is not created in the constructor, so it
        /// stays null until assigned.
        /// </summary>
        private ManagementEventWatcher mediaWatcher;
        private VerificationType verification;
        /// <summary>
        /// Hidden from the debugger's variable view. The events are exposed through explicit add
        /// and remove accessors rather than these fields.
        /// </summary>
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool closeMedia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ejectAfterBurn;
        #endregion
    }
}
