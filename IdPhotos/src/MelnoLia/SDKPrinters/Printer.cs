/*
 * Abstract base for a printer that keeps its name, port, status, state, current media and identity
 * details as properties, while each subclass supplies `Refresh` and a `PrinterDriver`. Brand,
 * model and connection type are read from the driver's `StandaloneAttribute` on every access.
 * `StartAutoRefresh` starts a background thread that calls `Refresh` about once a second and
 * counts the passes in `RefreshCount`. The loop runs until `StopAutoRefresh` cancels its token.
 * The text properties turn the enum values into display strings, and `PrinterModelText` prefers a
 * subclass's `GetPrinterModelText` when it returns one.
 */
#region using

using System.Runtime.CompilerServices;
using System.Threading;
using NLog;
using MelnoLia.MvvmLight.Observable;
using MelnoLia.SDKPrinters.Enums;

#endregion

namespace MelnoLia.SDKPrinters {

  public abstract class Printer : DependencyObservableObject {

    public enum RefreshModes {
      ExtendedMode = 0,
      GenericMode = 1
    }

    private PrinterStatus generalStatus;
    private PrinterState printerState;
    private string portName;
    private int refreshCount;
    private PrinterMedia currentMedia;
    /// <summary>
    /// The token source and thread are set together by `StartAutoRefresh` and cleared together by
    /// `StopAutoRefresh`, so both are null while no loop has been started.
    /// </summary>
    private CancellationTokenSource refreshTokenSource;
    private Thread refreshThread;
    private int currentSpaceInBuffer;
    private RefreshModes autoRefreshMode;
    private readonly PrinterMedia[] supportedMedias;

    #region general methods

    /// <summary>
    /// Runs on the background thread: each pass calls `Refresh` and then bumps `RefreshCount`.
    /// `WaitOne(1000)` on the token's wait handle pauses up to one second but wakes at once when
    /// cancellation is signalled, so a stop request ends the loop after the current `Refresh`
    /// rather than after a full second.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void RefreshLoop(CancellationToken token) {
      while (!token.IsCancellationRequested) {
        Refresh();
        RefreshCount++;
        token.WaitHandle.WaitOne(1000);
      }
    }

    /// <summary>
    /// Called from `RefreshLoop` on the background thread, so overrides run off the caller's thread
    /// whenever auto-refresh is active.
    /// </summary>
    public abstract void Refresh();

    /// <summary>
    /// Supplies brand, model and connection type through its `StandaloneAttribute`.
    /// </summary>
    public abstract PrinterDriver PrinterDriver { get; }

    #endregion

    #region internal methods

    /// <summary>
    /// Named after the runtime type's full name, so each subclass logs under its own name, not
    /// under this base class.
    /// </summary>
    protected Logger Logger;

    /// <summary>
    /// Returning null makes `PrinterModelText` fall back to the `PrinterModel` enum name; overrides
    /// return custom text instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal virtual string GetPrinterModelText() {
      return null;
    }

    #endregion

    #region constructors and initialization

    /// <summary>
    /// The empty array means the base `SupportedMedias` never returns null.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected Printer(string printerName) {
      PrinterName = printerName;
      Logger = LogManager.GetLogger(GetType().FullName);
      supportedMedias = new PrinterMedia[0];
    }

    #endregion

    #region public methods

    /// <summary>
    /// Does nothing unless `AutoRefresh` is true. Any earlier loop is cancelled first, so repeated
    /// calls do not add loops. The token is copied to a local before the thread is built, so the
    /// lambda keeps it even after `StopAutoRefresh` nulls the source. `IsBackground` stops the
    /// thread from keeping the process alive.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void StartAutoRefresh() {
      if (AutoRefresh) {
        StopAutoRefresh();
        refreshTokenSource = new CancellationTokenSource();
        var token = refreshTokenSource.Token;
        refreshThread = new Thread(() => RefreshLoop(token)) { IsBackground = true };
        refreshThread.Start();
      }
    }

    /// <summary>
    /// Signals cancellation and drops both references without joining the thread, so a `Refresh`
    /// already in progress may finish after this returns. Calling it when nothing runs is harmless.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual void StopAutoRefresh() {
      if (refreshTokenSource != null) {
        refreshTokenSource.Cancel();
        refreshTokenSource = null;
      }
      refreshThread = null;
    }

    /// <summary>
    /// The base class always answers yes; subclasses that track buffer or media can override it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual bool IsPlaceForNextPhoto() {
      return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override string ToString() {
      return PrinterName;
    }

    #endregion

    #region public properties and fields

    public string PrinterName { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

    public string PortName {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return portName; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set {
        portName = value;
      }
    }

    /// <summary>
    /// Brand, model and connection type are not cached here; each get reads the driver's attribute
    /// again.
    /// </summary>
    public PrinterBrand PrinterBrand {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return PrinterDriver.StandaloneAttribute.DriverBrand;
      }
    }

    public PrinterModel PrinterModel {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return PrinterDriver.StandaloneAttribute.DriverModel;
      }
    }

    public ConnectionTypes ConnectionType {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return PrinterDriver.StandaloneAttribute.ConnectionType;
      }
    }

    public bool IsFilePrinter { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public bool IsVirtualPrinter { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public bool HasMediaTrigger { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    /// <summary>
    /// Unlike `HasMediaTrigger`, this flag has a public setter, so outside code can switch it.
    /// </summary>
    public bool EnableMediaTrigger { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public bool BaseOnlyOnCustomMedia { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public bool EnableCustomizationDefinedMedia { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public bool BaseOnCustomFormats { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    [DependsOn(nameof(PrinterBrand))]
    public string PrinterBrandText {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return PrinterBrand.ToString(); }
    }

    [DependsOn(nameof(PrinterModel))]
    public string PrinterModelText {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return GetPrinterModelText() ?? PrinterModel.ToString(); }
    }

    /// <summary>
    /// Must be true before `StartAutoRefresh` is called; setting it to false later does not stop a
    /// loop that is already running.
    /// </summary>
    public bool AutoRefresh { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public RefreshModes AutoRefreshMode {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return autoRefreshMode;
      }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        autoRefreshMode = value;
      }
    }

    /// <summary>
    /// Written only by `RefreshLoop` and never reset here, so it counts `Refresh` passes across
    /// every start; after three passes it reads 3.
    /// </summary>
    public int RefreshCount {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return refreshCount; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      private set {
        refreshCount = value;
      }
    }

    public PrinterStatus PrinterStatus {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return generalStatus; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set {
        generalStatus = value;
      }
    }

    public PrinterState PrinterState {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return printerState; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set {
        printerState = value;
      }
    }

    public bool IsReadyToPrint {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        // Only the idle state counts; every other state means not ready.
        return PrinterState == PrinterState.PS104_Idle;
      }
    }

    public virtual bool HasSerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual string SerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual bool HasFirmwareVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual string FirmwareVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual bool HasLifeCounter { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual int? LifeCounter { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public virtual bool HasLocalData { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    public PrinterMedia CurrentMedia {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return currentMedia; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      set {
        currentMedia = value;
      }
    }

    /// <summary>
    /// The base returns the empty array made in the constructor.
    /// </summary>
    public virtual PrinterMedia[] SupportedMedias {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get {
        return supportedMedias;
      }
    }

    public bool SupportForBothRefreshMode { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] protected set; }

    /// <summary>
    /// The cached values have public setters and are only stored, unlike the protected-set live
    /// values above.
    /// </summary>
    public string CachedFirmwareVersion { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public string CachedSerialNumber { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public int? CachedLifeCounter { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

    public int CurrentSpaceInBuffer {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return currentSpaceInBuffer; }
      [MethodImpl(MethodImplOptions.NoInlining)]
      protected set {
        currentSpaceInBuffer = value;
      }
    }

    [DependsOn(nameof(PrinterStatus))]
    public string PrinterStatusText {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return PrinterStatus.ToString(); }
    }

    [DependsOn(nameof(PrinterState))]
    public string PrinterStateDetailsText {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return PrinterState.ToString(); }
    }

    [DependsOn(nameof(PrinterState))]
    public string PrinterStateText {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get { return PrinterState.ToString(); }
    }

    #endregion
  }
}
