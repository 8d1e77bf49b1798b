/*
 * Tracks a printer's state by polling the Windows printer list on a background thread and turning
 * status log entries into State, Status, media data and PrinterStatusOnChange events.
 * StartAutoRefresh runs LogRefreshLoop on its own thread until StopAutoRefresh cancels the token.
 * When two executables are found, each pass launches helper batch files, and while the printer is
 * not Online it feeds DecodeString a synthetic state-change line. Entries sit in the sorted
 * statuses map as LogClass records. GenericRefresh and ExtendedRefresh read the newest ones under
 * lockObj and map them through DecodeKey's categories, isErrorOrWarning, setError and
 * setPrinterStatus.
 */
using NLog;
using MelnoLia.SDKPrinters.Enums;
using MelnoLia.SDKPrinters.Structures;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Threading;
using System.Threading.Tasks;

namespace MelnoLia.SDKPrinters.Fuji
{
    public class FujiDX100EXPrinter : Printer
    {
        /// <summary>
        /// Device status numbers. GenericRefresh casts the third field of a PrinterStatus entry to
        /// this type, and isErrorOrWarning returns Unknown, Warning or ErrorActionReq from an error
        /// code.
        /// </summary>
        protected enum FujiPrinterStatus
        {
            Unknown = -1, //NOT SETTED
            Error = 0,
            One = 1,
            Printing = 2,
            Idle = 3, //PRONTA
            Four = 4,
            WaitWithMess = 5,
            Positioning = 6,
            Initialization = 7,   //Inizialization in progress
            Standby = 8,    //Standby
            Warning = 80,   //Warning occurred

            ErrorActionReq = 98, // Error - Action required
            Offline = 99,
        }

        /// <summary>
        /// Categories that DecodeKey assigns to raw log keys. The category decides how DecodeValue
        /// splits a value and how the refresh code reacts to the newest entry.
        /// </summary>
        protected enum PrinterLogElements
        {
            /// <summary>
            /// Serial Number
            /// </summary>
            SerialNumber,
            /// <summary>
            /// Driver and Firmware Versions
            /// </summary>
            Firmware,
            /// <summary>
            /// Current State of the Printer
            /// </summary>
            PrinterState,
            /// <summary>
            /// Task information
            /// </summary>
            PrinterStatus,
            /// <summary>
            /// Paper
            /// </summary>
            PaperInfo,
            /// <summary>
            /// Maintenance Tank
            /// </summary>
            MaintenanceTankInfo,
            /// <summary>
            /// Inks
            /// </summary>
            InkRemainingInfo,
            /// <summary>
            /// Numeric error entries; DecodeValue replaces a non-integer value with "-1".
            /// </summary>
            ErrorCode,
            /// <summary>
            /// Entries from the Err and Error keys, decoded and handled exactly like ErrorCode.
            /// </summary>
            ResetError,
            /// <summary>
            /// Online/offline entries. DecodeValue turns "online" and "offline" into state numbers
            /// and anything else into "-1".
            /// </summary>
            ConnectionState,
            /// <summary>
            /// Keys with no handling of their own; GenericRefresh ignores entries of this category.
            /// </summary>
            Unknown,
        }

        /// <summary>
        /// Holds one log key's current value together with a history of every value array passed to
        /// Update.
        /// </summary>
        protected class LogClass
        {
            /// <summary>
            /// Stays null until the first Update creates it.
            /// </summary>
            private List<ValueItem> listOfValues;

            /// <summary>
            /// Time of the last accepted change, not of the last Update call.
            /// </summary>
            public DateTime Date { get; set; }
            public string LogKey { get; set; }
            /// <summary>
            /// Comma-joined form of the last accepted values; for example ["1","2"] is stored as
            /// "1, 2". Update compares each new array against this text.
            /// </summary>
            public string LogValue { get; set; }
            public PrinterLogElements Key { get; set; }
            /// <summary>
            /// Decoded fields that the refresh code reads by index. For a media entry, Values[3],
            /// [5], [6] and [7] are packs left, packs maximum, sheets left and sheets maximum.
            /// </summary>
            public string[] Values { get; set; }
            public string PrinterName { get; set; }
            public List<ValueItem> ListOfValues { get => listOfValues; set => listOfValues = value; }

            public LogClass()
            {

            }

            public string GetValueAtFromLastValue(int index)
            {
                var lv = ListOfValues.LastOrDefault();
                if (lv != null)
                {

                }
                return "";
            }

            /// <summary>
            /// Records values and reports whether they count as a change. It returns true only when
            /// their joined text differs from LogValue and no category rule suppresses it. The
            /// array is added to the history in every case, so suppressed readings are still kept.
            /// </summary>
            public bool Update(DateTime date, string[] values)
            {
                bool flag = false;
                var isChanged = LogValue != string.Join(", ", values);
                switch (Key)
                {
                    // A paper reading whose seventh field is below 20 is never accepted; for
                    // example values[6] = "15" keeps the old LogValue and Date. int.Parse throws
                    // if that field is missing or not a number.
                    case PrinterLogElements.PaperInfo:
                        if (int.Parse(values[6]) < 20)
                            isChanged = false;
                        break;
                    case PrinterLogElements.ResetError:
                    case PrinterLogElements.ErrorCode:
                        int tmpInt;
                        // An error change is suppressed when neither the stored value nor the new
                        // first field is an integer, or when any earlier history item has a
                        // non-integer first field.
                        if (!int.TryParse(LogValue, out tmpInt) && !int.TryParse(values[0], out tmpInt))
                            isChanged = false;
                        foreach (var item in ListOfValues)
                        {
                            if (!int.TryParse(item.Values[0], out tmpInt))
                                isChanged = false;
                        }
                        break;
                    default:
                        break;
                }
                // The history list must exist before the append below, so it is created here on
                // first use.
                if (ListOfValues == null)
                    ListOfValues = new List<ValueItem>();
                if (isChanged)
                {
                    Date = date;
                    LogValue = string.Join(", ", values);
                    flag = true;
                }

                if (ListOfValues.FirstOrDefault() != null && LogValue == ListOfValues.First().ToString())
                {
                    var li = ListOfValues.First();
                    li.Date = Date;
                }

                // The history grows by one item per call, and nothing in this class removes items.
                ListOfValues.Add(new ValueItem() { Date = date, Values = values });

                return flag;
            }

            /// <summary>
            /// Single-line form showing the date, the key text and the joined value.
            /// </summary>
            public override string ToString()
            {
                return $"{Date} --------   [{LogKey}] - {LogValue}";
            }

            /// <summary>
            /// One timestamped value array as received by Update.
            /// </summary>
            public class ValueItem
            {
                public DateTime Date { get; set; }
                public string[] Values { get; set; }

                public override string ToString()
                {
                    return $"{Date} --------   {string.Join(", ", Values)}";
                }
            }
        }

        private bool hasPrintJob;
        private string serialNumber;
        private string firmwareVersion;
        /// <summary>
        /// Token source for the current LogRefreshLoop thread; StopAutoRefresh cancels it.
        /// </summary>
        private CancellationTokenSource logBaseRefreshTokenSource;
        private System.Threading.Thread logBaseRefreshThread;
        /// <summary>
        /// Guards statuses while GenericRefresh and ExtendedRefresh read it.
        /// </summary>
        private readonly object lockObj = new object();
        /// <summary>
        /// Log entries by key text. The sorted order decides which entry First and Last pick in the
        /// refresh methods, for example ExtendedRefresh's last key starting with "3".
        /// </summary>
        private readonly SortedDictionary<string, LogClass> statuses = new SortedDictionary<string, LogClass>();
        /// <summary>
        /// Together with processCheckFrequency, limits checkForNecessaryProcess to one scan every
        /// 15 seconds.
        /// </summary>
        private DateTime lastProcessCheck;
        private readonly TimeSpan processCheckFrequency = TimeSpan.FromSeconds(15);
        /// <summary>
        /// Process objects for the two helper batch files started by checkForNecessaryProcess.
        /// </summary>
        private Process EKPPrintManager;
        private Process EKPProcWatcher;
        /// <summary>
        /// Logger bound to the daily-archived file target set up in the constructor.
        /// </summary>
        private readonly NLog.Logger statusDecoderLogger;
        /// <summary>
        /// Fixed table of roll media, built in the constructor and exposed through SupportedMedias.
        /// </summary>
        private readonly PrinterMedia[] supportedMedias;
        protected string LogPath { get; set; }
        protected string LogPrinterName { get; set; }
        protected string LogPrefix { get; set; }
        protected string LogSwPath { get; set; }
        private bool loggerProcessWorking;
        private bool procWatcherProcessWorking;
        /// <summary>
        /// Sticky flag set by GenericRefresh once another printer is the only Online one. Once
        /// true, it stops GenericRefresh from injecting synthetic state-change lines, and nothing
        /// here clears it.
        /// </summary>
        private bool wasPrinterChanged;
        /// <summary>
        /// Classifies an error code by range. 200–299, 300–399, 500–599, 800–899 and 1100–1999 need
        /// action; 80000–99999 are warnings; every other code, including 0, 118 and the 400s, is
        /// Unknown. Example: 305 gives ErrorActionReq and 85000 gives Warning.
        /// </summary>
        private FujiPrinterStatus isErrorOrWarning(int errorCode)
        {
            if (errorCode >= 200 && errorCode < 300)
                return FujiPrinterStatus.ErrorActionReq;

            if (errorCode >= 300 && errorCode < 400)
                return FujiPrinterStatus.ErrorActionReq;

            if (errorCode >= 500 && errorCode < 600)
                return FujiPrinterStatus.ErrorActionReq;

            if (errorCode >= 800 && errorCode < 900)
                return FujiPrinterStatus.ErrorActionReq;

            if (errorCode >= 1100 && errorCode < 2000)
                return FujiPrinterStatus.ErrorActionReq;

            if (errorCode >= 80000 && errorCode < 100000)
                return FujiPrinterStatus.Warning;

            return FujiPrinterStatus.Unknown;
        }

        /// <summary>
        /// Maps an error code to a printer state using the same ranges as isErrorOrWarning. The
        /// 300s give ServicePrintOut, the 500s TakeOutMedia, the 800s InstallMedia and 1100–1999
        /// InstallRibbon; the 200s, warnings and all other codes give UnKnow. Example: 512 gives
        /// TakeOutMedia.
        /// </summary>
        private PrinterState setError(int errorCode)
        {
            if (errorCode >= 200 && errorCode < 300)
                return PrinterState.UnKnow;

            if (errorCode >= 300 && errorCode < 400)
                return PrinterState.ServicePrintOut;

            if (errorCode >= 500 && errorCode < 600)
                return PrinterState.TakeOutMedia;

            if (errorCode >= 800 && errorCode < 900)
                return PrinterState.InstallMedia;

            if (errorCode >= 1100 && errorCode < 2000)
                return PrinterState.InstallRibbon;

            if (errorCode >= 80000 && errorCode < 100000)
                return PrinterState.UnKnow;

            return PrinterState.UnKnow;
        }

        /// <summary>
        /// Applies a device status to State and Status, then logs its text at Info level. Unknown,
        /// Error, Idle, Offline and unlisted values only log and leave State and Status as they
        /// were.
        /// </summary>
        private void setPrinterStatus(FujiPrinterStatus fps, int errorCode = 0)
        {
            var msg = "";
            switch (fps)
            {
                case FujiPrinterStatus.Unknown:
                    msg = "UNKNOWN";
                    break;
                case FujiPrinterStatus.Error:
                    msg = "ERROR";
                    break;
                case FujiPrinterStatus.ErrorActionReq:
                    // For action-required errors the exact code picks the state, which can differ
                    // from setError: 501 gives InstallMedia here but TakeOutMedia there. Codes not
                    // listed set UnKnow, so the caller's later setError call decides; for example
                    // 512 ends as TakeOutMedia.
                    switch (errorCode)
                    {
                        case 118:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.InstallMedia;
                            this.Status = PrinterStatus.Error;
                            msg = "PrinterState.InstallMedia";
                            break;
                        case 201:
                        case 202:
                        case 203:
                        case 204:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.InstallRibbon;
                            this.Status = PrinterStatus.Error;
                            msg = "PrinterState.InstallRibbon";
                            break;
                        case 305:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.ServicePrintOut;
                            this.Status = PrinterStatus.Error;
                            msg = "PrinterState.ServicePrintOut";
                            break;
                        case 501:
                        case 502:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.InstallMedia;
                            this.Status = PrinterStatus.Error;
                            msg = "PrinterState.InstallMedia";
                            break;
                        default:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.UnKnow;
                            this.Status = PrinterStatus.Error;
                            msg = "ACTION_REQ - Nessuno";
                            break;
                    }
                    break;
                case FujiPrinterStatus.Printing:
                    msg = "PRINTING";
                    this.State = MelnoLia.SDKPrinters.Enums.PrinterState.PrintingPhoto;
                    this.Status = PrinterStatus.Printing;
                    break;
                case FujiPrinterStatus.Idle:
                    msg = "IDLE = 3 ???";
                    break;
                // Positioning and initialization count as busy, so Status is Printing even when
                // State is Ready.
                case FujiPrinterStatus.Positioning:
                    msg = "POSITIONING";
                    this.State = MelnoLia.SDKPrinters.Enums.PrinterState.Ready;
                    this.Status = PrinterStatus.Printing;
                    break;
                case FujiPrinterStatus.Initialization:
                    msg = "INIT";
                    this.State = MelnoLia.SDKPrinters.Enums.PrinterState.Init;
                    this.Status = PrinterStatus.Printing;
                    break;
                case FujiPrinterStatus.Standby:
                    msg = "STANDBY";
                    this.State = MelnoLia.SDKPrinters.Enums.PrinterState.Ready;
                    this.Status = PrinterStatus.Ready;
                    break;
                case FujiPrinterStatus.Warning:
                    // Only warning code 253 keeps the printer usable, as ReadyErrorPresent; any
                    // other warning code sets UnKnow and Error.
                    switch (errorCode)
                    {
                        case 253:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.ReadyErrorPresent;
                            this.Status = PrinterStatus.Printing;
                            break;
                        default:
                            this.State = MelnoLia.SDKPrinters.Enums.PrinterState.UnKnow;
                            this.Status = PrinterStatus.Error;
                            break;
                    }
                    msg = "WARNING";
                    break;
                case FujiPrinterStatus.Offline:
                    msg = "OFFLINE";
                    break;
                default:
                    msg = "ERRORE DI PROGRAMMAZIONE";
                    break;
            }

            SetLog(msg, PrinterLogLevel.Info);
        }

        /// <summary>
        /// Maps a raw log key to its category. Several keys share one category, such as Firm,
        /// Driver and Drv for Firmware; unknown or empty keys give Unknown.
        /// </summary>
        private static PrinterLogElements DecodeKey(string key, string value)
        {
            switch (key)
            {
                case "Serial No.":
                    return PrinterLogElements.SerialNumber;
                case "Firm":
                    return PrinterLogElements.Firmware;
                case "Driver":
                    return PrinterLogElements.Firmware;
                case "PrinterState":
                    return PrinterLogElements.PrinterState;
                case "PrinterStatus":
                    return PrinterLogElements.PrinterStatus;
                case "PaperInfo":
                    // A PaperInfo key is reclassified by its first comma-separated field, checked
                    // with Contains in this order: "101" gives PrinterStatus, "180" gives
                    // MaintenanceTankInfo, and anything else gives PaperInfo. Example: "101, 0, 2"
                    // becomes a PrinterStatus entry.
                    var val = value.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                    if (val[0].Contains("101"))
                        return PrinterLogElements.PrinterStatus;
                    if (val[0].Contains("180"))
                        return PrinterLogElements.MaintenanceTankInfo;
                    return PrinterLogElements.PaperInfo;
                case "CoverOpenMsg":
                    return PrinterLogElements.PrinterState;
                case "EndMsg":
                    return PrinterLogElements.Unknown;
                case "MaintenanceTankInfo":
                    return PrinterLogElements.MaintenanceTankInfo;
                case "Mg":
                    return PrinterLogElements.InkRemainingInfo;
                case "InkRemainingInfo":
                    return PrinterLogElements.InkRemainingInfo;
                case "Sta":
                    return PrinterLogElements.ErrorCode;
                case "status":
                    return PrinterLogElements.ErrorCode;
                case "Status":
                    return PrinterLogElements.ErrorCode;
                case "Err":
                    return PrinterLogElements.ResetError;
                case "printResult":
                    return PrinterLogElements.PrinterState;
                case "ConnectStatus":
                    return PrinterLogElements.ConnectionState;
                case "PrintJobMsg":
                    return PrinterLogElements.Unknown;
                case "Error":
                    return PrinterLogElements.ResetError;
                case "ErrorCode":
                    return PrinterLogElements.ErrorCode;
                case "FileName":
                    return PrinterLogElements.Unknown;
                case "":
                    return PrinterLogElements.Unknown;
                case "Drv":
                    return PrinterLogElements.Firmware;
                case "Fil":
                    return PrinterLogElements.PrinterState;
                default:
                    return PrinterLogElements.Unknown;
            }
        }

        /// <summary>
        /// Splits or normalises a raw value into the string array stored for its category.
        /// Categories without a rule keep the raw text as a single item.
        /// </summary>
        private string[] DecodeValue(PrinterLogElements key, string source)
        {
            switch (key)
            {
                case PrinterLogElements.SerialNumber:
                    return new string[] { source };
                case PrinterLogElements.Firmware:
                    // Keeps the first two space-separated words, so the source must contain at
                    // least one space or the indexing throws.
                    return new string[] { source.Split(' ')[0], source.Split(' ')[1] };
                case PrinterLogElements.PrinterState:
                    // Known state words become PrinterState numbers written as text, and "State
                    // change", which the synthetic lines carry, becomes "-1". Any other text
                    // passes through unchanged and must be numeric for GenericRefresh's int.Parse.
                    switch (source)
                    {
                        case "PRINTING":
                            return new string[] { ((int)PrinterState.Printing).ToString() };
                        case "CARD SUPPLY":
                            return new string[] { ((int)PrinterState.InstallMedia).ToString() };
                        case "State change":
                            return new string[] { "-1" };
                        case "LOADING":
                            return new string[] { ((int)PrinterState.Init).ToString() };
                        case "`READY":
                            return new string[] { ((int)PrinterState.Ready).ToString() };
                        case "1":
                            return new string[] { ((int)PrinterState.Ready).ToString() };
                    }
                    return new string[] { source };
                // Status, paper and maintenance readings are comma-separated lists; ink readings
                // are separated by spaces.
                case PrinterLogElements.PrinterStatus:
                    return source.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                case PrinterLogElements.PaperInfo:
                    return source.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                case PrinterLogElements.MaintenanceTankInfo:
                    return source.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries);
                case PrinterLogElements.InkRemainingInfo:
                    return source.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                case PrinterLogElements.ErrorCode:
                case PrinterLogElements.ResetError:
                    int tmpInt;
                    if (!int.TryParse(source, out tmpInt))
                        return new string[] { "-1" };
                    else
                        return new string[] { source };
                case PrinterLogElements.ConnectionState:
                    // Matching is case-sensitive, so "Online" falls through to "-1".
                    if (source == "online")
                        return new string[] { ((int)PrinterState.Ready).ToString() };
                    else if (source == "offline")
                        return new string[] { ((int)PrinterState.Offline).ToString() };
                    return new string[] { "-1" };
                case PrinterLogElements.Unknown:
                    return new string[] { source };
                default:
                    return new string[] { source };
            }
        }

        /// <summary>
        /// Refreshes CurrentMedia's pack and sheet counts from a media entry and ends media
        /// installation, without touching width or length. If either entry is null, nothing is
        /// done. Parse and index failures are caught and logged.
        /// </summary>
        private void setOnlyMediaInfo(LogClass mediaInfo, LogClass maintenenceInfo)
        {
            this.CurrentMedia = CurrentMedia;
            if (mediaInfo == null || maintenenceInfo == null)
                return;
            try
            {
                // Field layout of a media entry: index 3 is packs left, 5 packs maximum, 6 sheets
                // left and 7 sheets maximum.
                this.CurrentMedia.PacksLeft = int.Parse(mediaInfo.Values[3]);
                this.CurrentMedia.PacksMaximum = int.Parse(mediaInfo.Values[5]);
                this.CurrentMedia.SheetsLeft = int.Parse(mediaInfo.Values[6]);
                this.CurrentMedia.SheetsMaximum = int.Parse(mediaInfo.Values[7]);
                this.CurrentMedia.MediaType = PrinterMediaType.JumboRol;

                // Looks up this printer by Name in the Windows list; if it is missing,
                // EndMediaInstallation is not reached.
                WmiPrinterInfo printerInfo = PrinterList.GetPrinterList().ToList().FirstOrDefault(p => p.PrinterName == this.Name);
                if (printerInfo == null)
                {
                    SetLog($"Printer [{Name}] not found", PrinterLogLevel.Error);
                    return;
                }
                else
                {
                    // Get PrinterMedia
                    PrinterMedia media = this.SupportedMedias.FirstOrDefault(m => m.MediaType == this.CurrentMedia.MediaType && m.MediaWidth == this.CurrentMedia.Width);
                    // The match uses the width already held in CurrentMedia, which only
                    // setCurrentMedia updates; no match returns before EndMediaInstallation.
                    if (media == null)
                    {
                        SetLog($"Current media not supported by this printer [{this.Name}]", PrinterLogLevel.Error);
                        return;
                    }

                    if (this.CurrentMedia == null)
                    {
                        SetLog("CurrentMedia is null", PrinterLogLevel.String);
                        return;
                    }
                    // medMax feeds only the log line. Because PacksMaximum was just parsed from
                    // Values[5], the first branch returns that same value, which is 0.
                    var medMax = mediaInfo != null ? ((CurrentMedia.PacksMaximum == 0 && mediaInfo != null) ? int.Parse(mediaInfo.Values[5]) : CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)) : 0;
                    SetLog($"this.CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack) => CurrentMedia.PacksMaximum = {CurrentMedia.PacksMaximum} /// CurrentMedia.GetSheetsMaximum = {CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)} /// MediaInfo.Value[5] = {mediaInfo.Values[5]} => (mediaInfo != null ? ((CurrentMedia.PacksMaximum == 0 && mediaInfo != null) ? int.Parse(mediaInfo.Values[5]) : CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)) => {medMax}) : 0", PrinterLogLevel.String);
                }

                // Reached only when the printer is listed and a supported media matches; each
                // early return skips it.
                EndMediaInstallation();
            }
            catch (Exception ex)
            {
                SetLog("Error decoding Printer Log", ex);
            }
        }

        /// <summary>
        /// Works like setOnlyMediaInfo but also takes width and length from the paper entry. When
        /// the media entry is null it uses zeros instead of returning.
        /// </summary>
        private void setCurrentMedia(LogClass paperInfo, LogClass mediaInfo, LogClass maintenenceInfo)
        {
            this.CurrentMedia = CurrentMedia;
            try
            {
                this.CurrentMedia.PacksLeft = mediaInfo != null ? int.Parse(mediaInfo.Values[3]) : 0;
                this.CurrentMedia.PacksMaximum = mediaInfo != null ? int.Parse(mediaInfo.Values[5]) : 0;
                this.CurrentMedia.SheetsLeft = mediaInfo != null ? int.Parse(mediaInfo.Values[6]) : 0;
                this.CurrentMedia.SheetsMaximum = mediaInfo != null ? int.Parse(mediaInfo.Values[7]) : 0;
                this.CurrentMedia.MediaType = PrinterMediaType.JumboRol;
                SetLog($"this.CurrentMedia.MediaType = PrinterMediaType.JumboRol;", PrinterLogLevel.String);

                if (paperInfo != null)
                {
                    // Paper entry layout: index 4 is width and index 5 is length. A non-numeric
                    // length keeps the previous one, while a non-numeric width throws and is
                    // caught below.
                    this.CurrentMedia.Width = int.Parse(paperInfo.Values[4]);
                    this.CurrentMedia.Length = int.TryParse(paperInfo.Values[5], out var lee) ? lee : CurrentMedia.Length;
                }

                WmiPrinterInfo printerInfo = PrinterList.GetPrinterList().ToList().FirstOrDefault(p => p.PrinterName == this.Name);
                if (printerInfo == null)
                {
                    SetLog($"Printer [{Name}] not found", PrinterLogLevel.Error);
                    return;
                }
                else
                {
                    // Get PrinterMedia
                    SetLog($"Getting media info {printerInfo.PrinterPaperName}, computed {this.CurrentMedia.GetMediaId()}", PrinterLogLevel.String);
                    // Every supported media has width 300, so a width of 300 always matches the
                    // first, 144-high entry. Any other width finds none and returns before
                    // EndMediaInstallation.
                    PrinterMedia media = this.SupportedMedias.FirstOrDefault(m => m.MediaType == this.CurrentMedia.MediaType && m.MediaWidth == this.CurrentMedia.Width);
                    if (media == null)
                    {
                        SetLog($"Current media not supported by this printer [{this.Name}]", PrinterLogLevel.Error);
                        return;
                    }

                    if (this.CurrentMedia == null)
                    {
                        SetLog("CurrentMedia is null", PrinterLogLevel.String);
                        return;
                    }
                    var medMax = mediaInfo != null ? ((CurrentMedia.PacksMaximum == 0 && mediaInfo != null) ? int.Parse(mediaInfo.Values[5]) : CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)) : 0;
                    SetLog($"media.MediaSheetsPerPack => CurrentMedia.PacksMaximum = {CurrentMedia.PacksMaximum} /// CurrentMedia.GetSheetsMaximum = {CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)} /// MediaInfo.Value[5] = {mediaInfo.Values[5]} => (mediaInfo != null ? ((CurrentMedia.PacksMaximum == 0 && mediaInfo != null) ? int.Parse(mediaInfo.Values[5]) : CurrentMedia.GetSheetsMaximum(media.MediaSheetsPerPack)) => {medMax}) : 0", PrinterLogLevel.String);
                }

                EndMediaInstallation();

                // Logged at Error level after every media update that reaches this point.
                SetLog($"One or more errors have been detected, owervrite the info will cause an unrecoverable error", PrinterLogLevel.Error);
            }
            catch (Exception ex)
            {
                SetLog("Error decoding Printer Log", ex);
            }
        }

        /// <summary>
        /// Applies the newest status entry to State, Status and media data and raises
        /// PrinterStatusOnChange. Because it is async void, it returns to the caller at the first
        /// await; callers cannot wait for or observe the work, which runs on a thread-pool task.
        /// </summary>
        private async void GenericRefresh()
        {
            if (endOfLog) return;
            await Task.Run(() =>
            {
                if (lockObj == null || statuses == null) return;

                var wmiPrinterInfos = PrinterList.GetPrinterList();
                // The printer is matched by its Windows link containing Port, not by name. Empty
                // Name and LogPrinterName values are filled from the match.
                var wmiInfo = wmiPrinterInfos.FirstOrDefault(w => w.PrinterLinkOnWindows.Contains(this.Port));

                if (wmiInfo != null)
                {
                    if (this.Name == null || this.Name == "")
                    {
                        this.Name = wmiInfo.PrinterName;
                    }
                    if (LogPrinterName == null || LogPrinterName == "")
                    {
                        LogPrinterName = wmiInfo.PrinterName;
                    }

                    // Example: two printers are listed, the other one is Online and this one is
                    // not. Exactly one printer is Online and it isn't this one, so the sticky flag
                    // is set.
                    var printerChanged = wmiPrinterInfos.Count(w => w.PrinterStatus == "Online") == 1 && wmiInfo.PrinterStatus != "Online";
                    wasPrinterChanged = wasPrinterChanged || printerChanged;
                    if (wmiInfo.PrinterStatus != "Online" && !wasPrinterChanged)
                    {
                        // Builds a synthetic log line from the driver name chosen by Manufacturer,
                        // the count of Online printers, and parts 1 to 4 of the '_'-separated
                        // Windows link, which must therefore have at least five parts. Its Drv,
                        // Fil and Sta names are keys that DecodeKey recognises.
                        string source = $"_=Drv={(this.Manufacturer == Manufacturers.Fuji ? "FUJIFILM Frontier-S Printer Driver Ver 1.3 R1" : "Epson ES-S760 Printer Driver Ver 1.1.0")}Fil={wmiPrinterInfos.Count(w => w.PrinterStatus == "Online")} " +
                            $"0{wmiInfo.PrinterLinkOnWindows.Split('_')[1]} 0{wmiInfo.PrinterLinkOnWindows.Split('_')[2]} 0{wmiInfo.PrinterLinkOnWindows.Split('_')[3]} {wmiInfo.PrinterLinkOnWindows.Split('_')[4]}" +
                            $"=Sta=PrinterState:State change";
                        DecodeString(source);
                    }
                }

                if (lockObj != null)
                {
                    lock(lockObj)
                    {
                        hasPrintJob = false;
                        // Takes the entry with the latest Date, choosing the first in key order on
                        // ties. statuses must not be empty here, since Max and First throw on an
                        // empty set.
                        var qs = statuses.Where(s => s.Value.Date == statuses.Max(m => m.Value.Date));
                        var q = qs.First();
                        int tmpInt;
                        switch (q.Value.Key)
                        {
                            case PrinterLogElements.SerialNumber:
                                serialNumber = q.Value.Values[0];
                                break;
                            case PrinterLogElements.Firmware:
                                firmwareVersion = q.Value.Values[0];
                                break;
                            case PrinterLogElements.PrinterState:
                                // Reads the number before the first comma, for example "-1" from a
                                // "State change" line. Only values up to 2 are acted on; larger
                                // ones change nothing in this case.
                                var val = (PrinterState)int.Parse(q.Value.Values[0].Split(',')[0].Trim());
                                if ((int)val <= 2)
                                {
                                    SetLog(val.ToString(), PrinterLogLevel.Info);
                                    switch (val)
                                    {
                                        case PrinterState.Ready:
                                            this.CurrentMedia.Type = PrinterMediaType.JumboRol;
                                            // First throws unless entries whose keys contain
                                            // "MediaInfo" and "MaintenanceInfo" exist.
                                            setOnlyMediaInfo(statuses.First(s => s.Key.ToString().Contains("MediaInfo")).Value,
                                                statuses.First(s => s.Key.ToString().Contains("MaintenanceInfo")).Value);
                                            PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Ready, $"{this.Port}",
                                                this.CurrentMedia, new Dictionary<string, string>()));
                                            break;
                                        case PrinterState.Printing:
                                            this.CurrentMedia.Type = PrinterMediaType.JumboRol;
                                            setOnlyMediaInfo(statuses.First(s => s.Key.ToString().Contains("MediaInfo")).Value,
                                                statuses.First(s => s.Key.ToString().Contains("MaintenanceInfo")).Value);
                                            PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Printing, $"{this.Port}",
                                                this.CurrentMedia, new Dictionary<string, string>()));
                                            break;
                                        case PrinterState.UnKnow:
                                            this.CurrentMedia.Type = PrinterMediaType.JumboRol;
                                            setOnlyMediaInfo(statuses.First(s => s.Key.ToString().Contains("MediaInfo")).Value,
                                                statuses.First(s => s.Key.ToString().Contains("MaintenanceInfo")).Value);
                                            // An UnKnow state is refined from the latest paper
                                            // reading. A first field other than "0" is cast to
                                            // PrinterState and reported as an error; "0" is
                                            // reported as Ready.
                                            if (statuses.First(s => s.Key.ToString().Contains("PaperInfo")).Value.ListOfValues.Last().Values[0] != "0")
                                            {
                                                var err = ((PrinterState)int.Parse(statuses.First(s => s.Key.ToString().Contains("PaperInfo")).Value.ListOfValues.Last().Values[0]));
                                                this.State = err;
                                                val = err;
                                                this.Status = PrinterStatus.Error;
                                                PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Error, $"{this.Port}",
                                                this.CurrentMedia, new Dictionary<string, string>()));
                                            }
                                            else
                                            {
                                                PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Ready, $"{this.Port}",
                                                this.CurrentMedia, new Dictionary<string, string>()));
                                            }
                                            SetLog($"### HERE ###", PrinterLogLevel.String);
                                            break;
                                        case PrinterState.PrintManagerNeeded:
                                        case PrinterState.ServicePrintOut:
                                        case PrinterState.TakeOutMedia:
                                        case PrinterState.InstallMedia:
                                        case PrinterState.InstallRibbon:
                                        case PrinterState.PrepareClean:
                                        case PrinterState.PrepareUnlock:
                                        case PrinterState.BusyCell:
                                        case PrinterState.BusyGripper:
                                        default:
                                            // Every other state reloads the full media data,
                                            // including width, and is reported as an error with
                                            // the state name in the message.
                                            setCurrentMedia(statuses.First(s => s.Key.ToString().Contains("PaperInfo")).Value,
                                                statuses.First(s => s.Key.ToString().Contains("MediaInfo")).Value,
                                                statuses.First(s => s.Key.ToString().Contains("MaintenanceInfo")).Value);
                                            PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Error, $"Error: {val}",
                                                this.CurrentMedia, new Dictionary<string, string>()));
                                            this.Status = PrinterStatus.Error;
                                            break;
                                    }
                                    // The state is set to val after the switch; the UnKnow branch
                                    // stores its error state in val.
                                    this.State = val;
                                    SetLog("### HOLA ###", PrinterLogLevel.String);
                                }
                                break;
                            case PrinterLogElements.PrinterStatus:
                                // Needs at least three fields; the third is the device status. For
                                // example, "101, 0, 2" gives Printing, which makes
                                // setPrinterStatus set PrintingPhoto and Printing.
                                if (q.Value.Values.Length <= 2) break;
                                var state = int.Parse(q.Value.Values[2]);
                                setPrinterStatus((FujiPrinterStatus)state);
                                break;
                            case PrinterLogElements.PaperInfo:
                                break;
                            case PrinterLogElements.MaintenanceTankInfo:
                                break;
                            case PrinterLogElements.InkRemainingInfo:
                                break;
                            case PrinterLogElements.ErrorCode:
                            case PrinterLogElements.ResetError:
                                // A non-integer value counts as 0, which is treated as no error
                                // and sets Standby, making both State and Status Ready.
                                if (!(int.TryParse(q.Value.Values[0], out tmpInt)))
                                    tmpInt = 0;
                                var state1 = isErrorOrWarning(tmpInt);
                                if (tmpInt != 0)
                                {
                                    // For coded errors, setPrinterStatus sets the state first, and
                                    // setError only fills in when that left UnKnow. For example,
                                    // 512 ends as TakeOutMedia and 501 as InstallMedia, both with
                                    // an Error event.
                                    if (state1 == FujiPrinterStatus.ErrorActionReq || state1 == FujiPrinterStatus.Warning)
                                    {
                                        this.setPrinterStatus(state1, tmpInt);
                                        this.Status = PrinterStatus.Error;
                                        if (this.State == PrinterState.UnKnow)
                                            this.State = this.setError(tmpInt);
                                        PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(PrinterStatus.Error,
                                            $"{this.Port}", this.CurrentMedia, new Dictionary<string, string>()));
                                    }
                                    else if (state1 == FujiPrinterStatus.Unknown)
                                    {
                                        // Codes outside every range, such as 118 or a decoded
                                        // "-1", give Status Error and State UnKnow without raising
                                        // an event.
                                        this.setPrinterStatus(state1);
                                        this.Status = PrinterStatus.Error;
                                        this.State = this.setError(tmpInt);
                                    }
                                }
                                else
                                    this.setPrinterStatus(FujiPrinterStatus.Standby);
                                break;
                            case PrinterLogElements.ConnectionState:
                                // A value "0" gives Ready, otherwise "99" gives Offline, otherwise
                                // OfflineError. Status then follows State, with OfflineError
                                // reported as Error.
                                this.State = q.Value.Values.Contains("0") ? PrinterState.Ready : (q.Value.Values.Contains("99") ? PrinterState.Offline : PrinterState.OfflineError);
                                PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(
                                    q.Value.Values.Contains("0") ? PrinterStatus.Ready : (q.Value.Values.Contains("99") ? PrinterStatus.Offline : PrinterStatus.OfflineError),
                                    $"{this.Port}", this.CurrentMedia, new Dictionary<string, string>()));
                                this.Status = this.State == PrinterState.Ready ? PrinterStatus.Ready :
                                    (this.State == PrinterState.Offline ? PrinterStatus.Offline : PrinterStatus.Error);
                                break;
                            case PrinterLogElements.Unknown:
                                break;
                            default:
                                break;
                        }
                    }
                }
            });
        }
        /// <summary>
        /// Raises a status event from the last entry, in key order, whose key starts with "3",
        /// matching the value text by substring. "255" is checked first and gives Printing, then
        /// any "0" gives Ready, otherwise Offline; for example "0, 255" gives Printing. All
        /// exceptions, including finding no matching key, are swallowed.
        /// </summary>
        private void ExtendedRefresh()
        {
            if (endOfLog) return;
            if (lockObj == null || statuses == null) return;
            try
            {
                lock (lockObj)
                {
                    hasPrintJob = false;
                    var qs = statuses.Where(s => s.Key.StartsWith("3"));
                    var q = qs.Last();
                    PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(q.Value.LogValue.Contains("255") ? PrinterStatus.Printing : q.Value.LogValue.Contains("0") ? PrinterStatus.Ready : PrinterStatus.Offline, q.Value.LogValue, this.CurrentMedia));
                }
            }
            catch (Exception ex)
            {

            }
        }

        public FujiDX100EXPrinter() : base()
        {
            LoggerProcessWorking = false;
            ProcWatcherProcessWorking = false;
            statuses = new SortedDictionary<string, LogClass>();
            // Folder for the status log files, under the user's application data folder.
            LogPath = $"{Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)}\\Printer\\PEKPLogs\\";

            LogSwPath = @"C:\Program Files (x86)\FUJIFILM\PEKP";

            // The decoder target is added to whatever NLog configuration the process already has,
            // or to a new one if there is none.
            var config = NLog.LogManager.Configuration ?? new NLog.Config.LoggingConfiguration();
            // Daily-archived file kept for ten days; it receives Info and higher from the decoder
            // logger.
            var logfile = new NLog.Targets.FileTarget("MelnoLia.SDKPrinters.Fuji.FujiDX100EXPrinter.StatusDecoder")
            {
                FileName = $@"C:\ProgramLog\Laboratorio 2.0\Storia log gm\PrinterStateLog\PLog.log",
                ArchiveEvery = NLog.Targets.FileArchivePeriod.Day,
                MaxArchiveDays = 10,
            };
            // Adding the target and rule only when no target of that name exists keeps several
            // printer instances from registering duplicates.
            if (config.FindTargetByName(logfile.Name) == null)
            {
                config.AddTarget(logfile);
                var logrule = new NLog.Config.LoggingRule("MelnoLia.SDKPrinters.Fuji.FujiDX100EXPrinter.StatusDecoder", LogLevel.Info, logfile);
                config.LoggingRules.Add(logrule);
            }
            // The decoder target and rule are added to the existing process-wide NLog
            // configuration, which is then applied again.
            NLog.LogManager.Configuration = config;
            NLog.LogManager.ReconfigExistingLoggers();
            statusDecoderLogger = LogManager.GetLogger("MelnoLia.SDKPrinters.Fuji.FujiDX100EXPrinter.StatusDecoder");

            // Four roll sizes, all 300 wide. The two shorter rolls hold 384 sheets per pack and
            // the two longer ones 192, and each job height is one or two less than the media
            // height. Manufacturer ids end in a line break, which any comparison must match.
            supportedMedias = new PrinterMedia[]
            {
                new PrinterMedia() { MediaType = PrinterMediaType.JumboRol, MediaWidth= 300, MediaHeight = 144, MediaName = "Jumbo 300 x 144 (10.1\")", MediaManufacturerId = "10.1inch-KF\r\n", MediaSheetsPerPack = 384, MediaJobWidht = 300, MediaJobHeight = 143, MediaResolution = 8 },
                new PrinterMedia() { MediaType = PrinterMediaType.JumboRol, MediaWidth= 300, MediaHeight = 172, MediaName = "Jumbo 300 x 172 (12\")", MediaManufacturerId = "12inch-KF\r\n", MediaSheetsPerPack = 384, MediaJobWidht = 300, MediaJobHeight = 171, MediaResolution = 8 },
                new PrinterMedia() { MediaType = PrinterMediaType.JumboRol, MediaWidth= 300, MediaHeight = 288, MediaName = "Jumbo 300 x 288 (20.1\")", MediaManufacturerId = "20.1inch-KF\r\n", MediaSheetsPerPack = 192, MediaJobWidht = 300, MediaJobHeight = 286, MediaResolution = 8 },
                new PrinterMedia() { MediaType = PrinterMediaType.JumboRol, MediaWidth= 300, MediaHeight = 344, MediaName = "Jumbo 300 x 344 (24\")", MediaManufacturerId = "24inch-KF\r\n", MediaSheetsPerPack = 192, MediaJobWidht = 300, MediaJobHeight = 342, MediaResolution = 8 },
            };
        }

        /// <summary>
        /// Polls the Windows printer list until the token is cancelled, the printer name is not
        /// found, or the thread is aborted. The last two cases report Offline and end the thread,
        /// so StartAutoRefresh must be called again.
        /// </summary>
        private void LogRefreshLoop(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    checkForNecessaryProcess();

                    if (PrinterList == null)
                        throw new Exception("PrinterList is null.");

                    if (PrinterList.GetPrinterList() == null)
                        throw new Exception("PrinterList.GetPrinterList is null");

                    var wmiPrinterInfos = PrinterList.GetPrinterList().ToList();
                    var printerName = STPrinterName;



                    var wmiInfo = wmiPrinterInfos.FirstOrDefault(w => w.PrinterName == printerName);

                    // When STPrinterName is not listed, the first listed printer supplies the
                    // names and the offline line. An empty list throws here, and the general catch
                    // below retries.
                    if (wmiInfo == null)
                    {
                        SetLog($"Printer name not found. [{wmiPrinterInfos[0].PrinterName}]");
                        if (this.Name == null || this.Name == "")
                        {
                            this.Name = wmiPrinterInfos[0].PrinterName;
                        }
                        if (LogPrinterName == null || LogPrinterName == "")
                        {
                            LogPrinterName = wmiPrinterInfos[0].PrinterName;
                        }
                        if (wmiPrinterInfos[0].PrinterStatus != "Online")
                        {
                            string source = $"_=Drv={(this.Manufacturer == Manufacturers.Fuji ? "FUJIFILM Frontier-S Printer Driver Ver 1.3 R1" : "Epson ES-S760 Printer Driver Ver 1.1.0")}Fil={wmiPrinterInfos.Count(w => w.PrinterStatus == "Online")} " +
                                $"0{wmiPrinterInfos[0].PrinterLinkOnWindows.Split('_')[1]} 0{wmiPrinterInfos[0].PrinterLinkOnWindows.Split('_')[2]} 0{wmiPrinterInfos[0].PrinterLinkOnWindows.Split('_')[3]} {wmiPrinterInfos[0].PrinterLinkOnWindows.Split('_')[4]}" +
                                $"=Sta=PrinterState:State change";
                            DecodeString(source);
                        }
                        this.State = PrinterState.Offline;
                        PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(
                            PrinterStatus.Offline,
                            $"{this.Port}", this.CurrentMedia, new Dictionary<string, string>()));
                        this.Status = PrinterStatus.Offline;
                        break;
                    }

                    if (this.Name == null || this.Name == "")
                    {
                        this.Name = wmiInfo.PrinterName;
                    }
                    if (LogPrinterName == null || LogPrinterName == "")
                    {
                        LogPrinterName = wmiInfo.PrinterName;
                    }

                    if (wmiInfo.PrinterStatus != "Online")
                    {
                        string source = $"_=Drv={(this.Manufacturer == Manufacturers.Fuji ? "FUJIFILM Frontier-S Printer Driver Ver 1.3 R1" : "Epson ES-S760 Printer Driver Ver 1.1.0")}Fil={wmiPrinterInfos.Count(w => w.PrinterStatus == "Online")} " +
                            $"0{wmiInfo.PrinterLinkOnWindows.Split('_')[1]} 0{wmiInfo.PrinterLinkOnWindows.Split('_')[2]} 0{wmiInfo.PrinterLinkOnWindows.Split('_')[3]} {wmiInfo.PrinterLinkOnWindows.Split('_')[4]}" +
                            $"=Sta=PrinterState:State change";
                        DecodeString(source);
                    }


                    // Waits twice the configured refresh time; the wait ends early once the token
                    // is cancelled.
                    token.WaitHandle.WaitOne(2 * ConfigurationSettings.DefaultPrinterRefreshTime);
                }
                catch (ManagementException mex)
                {
                    // WMI failures reset the WMI connection and retry after the same wait.
                    SetLog(mex);
                    this.WMIReset();
                    token.WaitHandle.WaitOne(2 * ConfigurationSettings.DefaultPrinterRefreshTime);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    this.State = PrinterState.Offline;
                    PrinterStatusOnChange?.Invoke(this, new PrinterStatusArgs(
                        PrinterStatus.Offline,
                        $"{this.Port}", this.CurrentMedia, new Dictionary<string, string>()));
                    this.Status = PrinterStatus.Offline;
                    break;
                }
                catch (Exception ex)
                {
                    // Any other failure is logged to both loggers and retried after the wait, so
                    // the loop keeps running.
                    MelnoLiaLogger.Info("[LOOP] " + ex);
                    SetLog("[LOOP] " + ex);
                    token.WaitHandle.WaitOne(2 * ConfigurationSettings.DefaultPrinterRefreshTime);
                }
            }
        }

        /// <summary>
        /// At most once per 15 seconds, looks for two executables running from fixed paths. For
        /// each one found, it copies the file into an EKP folder under the application directory,
        /// tries to delete the original, and starts a helper batch file. The time is stamped before
        /// the scan, so a failing scan is not retried sooner.
        /// </summary>
        private void checkForNecessaryProcess()
        {
            if (lastProcessCheck + processCheckFrequency > DateTime.Now)
                return;

            lastProcessCheck = DateTime.Now;

            // Any failure while listing processes yields null, so the caller treats the program as
            // not running.
            string getprocessname(string desiredPath)
            {
                try
                {
                    // Returns the file of the running process whose main module is desiredPath.
                    // Processes whose module can't be read are skipped.
                    return Process.GetProcesses().FirstOrDefault(p => { try { return p.MainModule != null && string.Equals(p.MainModule.FileName, desiredPath, StringComparison.OrdinalIgnoreCase); } catch (Exception) { return false; } })?.Modules[0].FileName;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            // Copies the file into EKP with a date suffix, then tries to delete the original.
            // File.Copy does not overwrite, so a second copy on the same day throws and the
            // exception leaves checkForNecessaryProcess.
            void log(string link)
            {
                File.Copy(link, $@"{System.AppDomain.CurrentDomain.BaseDirectory}\EKP\{System.IO.Path.GetFileNameWithoutExtension(link)}_{DateTime.Now.ToString("yyyy_MM_dd")}{System.IO.Path.GetExtension(link)}");

                try
                {
                    File.Delete(link);
                    SetLog("Link eliminata con successo");
                }
                catch (Exception ex)
                {
                    SetLog(ex);
                }
            }

            var ppm = getprocessname(@"C:\Program Files (x86)\FUJIFILM\PEKP\PrintPilot.exe");
            var igp = getprocessname(@"C:\Program Files (x86)\FUJIFILM\PEKP\ImgProAccess.exe");

            // igp is used only when ppm is not found or its file is missing.
            var EKPproc = ppm != null && File.Exists(ppm) ? ppm : (igp != null && File.Exists(igp) ? igp : "");

            // Only a path that still exists on disk starts the decoder batch file.
            if (!string.IsNullOrEmpty(EKPproc) && EKPproc.Length > 0 && File.Exists(EKPproc))
            {
                log(EKPproc);
                SetLog($"Found new {System.IO.Path.GetFileNameWithoutExtension(EKPproc)} named {ppm}");
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = $@"{System.AppDomain.CurrentDomain.BaseDirectory}\EKP\Fuji_EKP_StatusDecoder.bat";
                SetLog($"Starting [{startInfo.FileName}] program.");
                EKPPrintManager = new Process();
                EKPPrintManager.StartInfo = startInfo;
                EKPPrintManager.Start();
                Thread.Sleep(200);
            }

            // Repeats the same two lookups. If the delete above removed the file, File.Exists
            // fails and the watcher batch file is not started.
            var pwp = getprocessname(@"C:\Program Files (x86)\FUJIFILM\PEKP\PrintPilot.exe");
            var igw = getprocessname(@"C:\Program Files (x86)\FUJIFILM\PEKP\ImgProAccess.exe");

            var ProcWatcherProc = pwp != null && File.Exists(pwp) ? pwp : (igw != null && File.Exists(igw) ? igw : "");

            if (!string.IsNullOrEmpty(ProcWatcherProc) && ProcWatcherProc.Length > 0 && File.Exists(ProcWatcherProc))
            {
                log(ProcWatcherProc);
                SetLog($"Found new {System.IO.Path.GetFileNameWithoutExtension(ProcWatcherProc)} named {ppm}");
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                startInfo.FileName = $@"{System.AppDomain.CurrentDomain.BaseDirectory}\EKP\Fuji_EKP_PawWacher.bat";
                SetLog($"Starting [{startInfo.FileName}] program.");
                EKPProcWatcher = new Process();
                EKPProcWatcher.StartInfo = startInfo;
                EKPProcWatcher.Start();
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Only logs; status updates come from the loop started by StartAutoRefresh.
        /// </summary>
        public override void Refresh()
        {
            SetLog("Refresh called.");
        }

        /// <summary>
        /// Resets a disconnected printer, starts the base printer, then runs LogRefreshLoop on a
        /// new thread with a new token source.
        /// </summary>
        public override void StartAutoRefresh()
        {
            SetLog($"StartAutoRefresh called, Disconnected = {this.Disconnected};");
            if(this.Disconnected)
            this.Disconnect();
            
            this.Disconnected = false;
            this.Start();
            logBaseRefreshTokenSource = new CancellationTokenSource();
            // The lambda reads the field, so the loop uses the token source assigned just above.
            logBaseRefreshThread = new Thread(() => LogRefreshLoop(logBaseRefreshTokenSource.Token));
            logBaseRefreshThread.Start();
            SetLog("[StartAutoRefresh] [Thread.Name]: " + logBaseRefreshThread.Name);
        }

        /// <summary>
        /// Marks the printer disconnected and cancels the loop's token. The loop exits at its next
        /// check or when its wait wakes.
        /// </summary>
        public override void StopAutoRefresh()
        {
            SetLog("StopAutoRefresh called");
            this.Disconnected = true;
            if(logBaseRefreshTokenSource != null)
                logBaseRefreshTokenSource.Cancel();
            this.Stop();
        }

        /// <summary>
        /// Always reports room for another photo.
        /// </summary>
        public override bool IsPlaceForNextPhoto()
        {
            return true;
        }

        public override PrinterDriver PrinterDriver => null;
        /// <summary>
        /// Always reports true; the setter discards its value.
        /// </summary>
        public bool HasPrintJob
        {
            get
            {
                return true;
            }

            protected set
            {

            }
        }

        public override bool HasLocalData
        {
            get
            {
                return true;
            }
        }

        public override bool HasSerialNumber
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Backed by serialNumber, which GenericRefresh fills from the newest SerialNumber entry.
        /// </summary>
        public override string SerialNumber { get => serialNumber; protected set => serialNumber = value; }

        public override bool HasFirmwareVersion
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Backed by firmwareVersion, which GenericRefresh fills with the first decoded word of the
        /// newest Firmware entry.
        /// </summary>
        public override string FirmwareVersion { get => firmwareVersion; protected set => firmwareVersion = value; }

        public override bool HasLifeCounter
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Both flags are set to false in the constructor and exposed for callers.
        /// </summary>
        public bool LoggerProcessWorking { get => loggerProcessWorking; set => loggerProcessWorking = value; }
        public bool ProcWatcherProcessWorking { get => procWatcherProcessWorking; set => procWatcherProcessWorking = value; }

        /// <summary>
        /// True when the Windows paper name equals the name of the 144-high supported roll.
        /// </summary>
        private bool isJumbo144Media(WmiPrinterInfo p) => p.PrinterPaperName == "Jumbo 300 x 144 (10.1\")";

        public override PrinterMedia[] SupportedMedias => supportedMedias;
    }
}
