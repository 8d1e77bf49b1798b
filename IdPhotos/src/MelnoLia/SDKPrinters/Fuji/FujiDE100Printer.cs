/*
 * Tracks the state of a printer of this driver type by polling per-key status files that an
 * external decoder process writes into LogPath. Each file is found by the key name, and its newest
 * line of comma-separated values is parsed into the matching LogClass in statuses.
 * StartAutoRefresh runs LogRefreshLoop on a background thread, which keeps updating those entries
 * and then calls GenericRefresh and ExtendedRefresh. Refresh starts or stops that thread,
 * depending on settings, and records an activity entry whenever the combined status, warning and
 * printer state string changes. The lock on lockObj guards the initialization flags, and the lock
 * on statuses guards the parsed log entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelnoLia.SDKPrinters.Enums;
using IDPhotos.Checkers;
using System.Threading;
using System.IO;
using IDPhotos.BLL.Settings;
using NLog;
using Va = MelnoLia.SDKPrinters;
using IDPhotos.Workflow;
using IDPhotos.Helpers;
using IDPhotos.Printers.INITool;
using System.Collections.Concurrent;

namespace MelnoLia.SDKPrinters.Fuji
{
    public partial class FujiDE100Printer: Printer
    {
        /// <summary>
        /// Returned unchanged by IsPlaceForNextPhoto and exposed through HasPrintJob, whose setter
        /// is protected.
        /// </summary>
        private bool hasPrintJob = false;
        /// <summary>
        /// Cache for SerialNumber, filled on first read from the D/SER entry.
        /// </summary>
        private String serialNumber = null;
        /// <summary>
        /// -1 means the counter has not been read yet. A null result is kept and is not re-read,
        /// because null never equals -1.
        /// </summary>
        private int? lifeCounter = -1;
        /// <summary>
        /// Cancels LogRefreshLoop, which checks the token at the top of each pass.
        /// </summary>
        private CancellationTokenSource logBaseRefreshTokenSource = null;
        private Thread logBaseRefreshThread;
        /// <summary>
        /// Guards initializationBegan and initializationStartTime, which both Refresh and
        /// LogRefreshLoop read.
        /// </summary>
        private readonly object lockObj = new object();
        /// <summary>
        /// Log key (for example "D/M1/000") mapped to its parsed entry. The background loop locks
        /// this dictionary while it reads the files.
        /// </summary>
        private readonly SortedDictionary<string, LogClass> statuses = new SortedDictionary<string, LogClass>();
        
        /// <summary>
        /// Ink entries keyed by stack number. The overall InkRemainingInfo entry is stored under
        /// -1.
        /// </summary>
        private readonly SortedDictionary<int, LogClass> inkInfoStack = new SortedDictionary<int, LogClass>();
        /// <summary>
        /// StackStatus entries in the order they changed, keyed 1, 2, 3 and so on.
        /// </summary>
        private readonly SortedDictionary<int, LogClass> statusStack = new SortedDictionary<int, LogClass>();
        /// <summary>
        /// Receives one entry for each SetPrinterNo call.
        /// </summary>
        private readonly List<printerIniInfo> PrintersIni = new List<printerIniInfo>();
        private DateTime lastProcessCheck = DateTime.MinValue;
        /// <summary>
        /// Minimum gap between process checks in Refresh while no initialization is pending.
        /// </summary>
        private readonly TimeSpan processCheckFrequency = TimeSpan.FromSeconds(5);
        private readonly TimeSpan refreshOfflineTimeout = TimeSpan.FromSeconds(60);

        private bool loggerProcessWorking = false;
        private bool procWatcherProcessWorking = false;
        private bool wasPrinterChanged;
        /// <summary>
        /// Receives the cycle time and decoded status of each LogRefreshLoop pass.
        /// </summary>
        private readonly Logger statusDecoderLogger = LoggerManager.PrinterStateLogger;
        /// <summary>
        /// Filled by ExtendedRefresh from the D/M1/007, D/M1/009 and D/M1/008 entries. Each is null
        /// when its value can't be parsed.
        /// </summary>
        private int? headTemperature = null;
        private int? headHumidity = null;
        private int? environmentTemperature = null;
        /// <summary>
        /// While this is true and less than initializationTimeOut has passed since
        /// initializationStartTime, Refresh returns at once and the loop does not decode the
        /// status. After the timeout the loop clears it and marks the printer offline.
        /// </summary>
        private bool initializationBegan;
        private DateTime initializationStartTime;
        private readonly TimeSpan initializationTimeOut = TimeSpan.FromMinutes(2);

        /// <summary>
        /// Folder searched for the status files. Each file name is LogPrefix, then the key with '/'
        /// replaced by '_', then any suffix.
        /// </summary>
        protected string LogPath { get; set; }
        protected string LogPrinterName { get; set; }
        protected string LogPrefix { get; set; }
        protected string LogSwPath { get; set; }

        /// <summary>
        /// Device data gathered by SetPrinterNo from the .ini files in a folder. DevFile and
        /// DevName hold whole matching lines, not parsed values.
        /// </summary>
        protected class printerIniInfo
        {
            public int PrinterNo { get; set; }
            public string DevFile { get; set; }
            public string DevName { get; set; }
        }

        /// <summary>
        /// One status entry read from the decoder's files. Values holds the fields of the latest
        /// read, LogValue holds them joined without separators, and Key is the decoded meaning of
        /// LogKey.
        /// </summary>
        protected class LogClass
        {
            /// <summary>
            /// A timestamped set of values. ToString prints "none" when the array is null or empty.
            /// </summary>
            public class ValueItem
            {
                public DateTime Date { get; set; }
                public string[] Values { get; set; }
                public override string ToString()
                {
                    return string.Format("Values:{0}", (Values == null || Values.Length == 0 ? "none" : string.Join(",", Values)));
                }
            }

            private List<ValueItem> listOfValues = new List<ValueItem>();

            public DateTime Date { get; set; }
            public string LogKey { get; set; }
            public string LogValue { get; set; }
            public PrinterLogElements Key { get; set; }
            public string[] Values { get; set; }
            public string PrinterName { get; set; }
            public List<ValueItem> ListOfValues { get => listOfValues; set => listOfValues = value; }
            public bool IsOpen { get; set; } = false;

            /// <summary>
            /// Other keys in statuses that LogRefreshLoop re-reads whenever this entry changes.
            /// Null means none.
            /// </summary>
            private Dictionary<string, LogClass> dependentLogs = null;
            //adding dependent logs
            public Dictionary<string, LogClass> DependentLogs { get => dependentLogs; set => dependentLogs = value; }

            /// <summary>
            /// Returns the one character at the given index of the first value, or an empty string
            /// when there are no values. For Values[0] "0123", index 2 gives "2".
            /// </summary>
            public string GetValueAtFromLastValue(int index)
            {
                if (Values == null || Values.Length == 0)
                    return string.Empty;

                return Values[0].Substring(index, 1);
            }

            /// <summary>
            /// Wraps the single value in a one-element array.
            /// </summary>
            public bool Update(DateTime date, string value)
            {
                return Update(date, new string[] { value });
            }

            /// <summary>
            /// Replaces the values and returns whether they differ from the previous ones. The new
            /// values are stored even when nothing changed.
            /// </summary>
            public bool Update(DateTime date, string[] values)
            {
                // Only keys starting with 'D' are ever updated, so the C/IRB entries keep their
                // values and always report no change.
                if (LogKey[0] != 'D')
                    return false;

                bool ret = false;

                // A first read counts as a change, and so does a change in the number of fields.
                // Otherwise any field that differs by position counts. Old ["1","2"] against new
                // ["1","3"] returns true.
                if (Values == null || Values.Length == 0)
                    ret = true;
                else
                {
                    if (Values.Length != values.Length)
                        ret = true;
                    else
                    {
                        if (Values.Length == values.Length)
                            for (int i = 0; i < values.Length; i++)
                                ret = ret || (Values[i] != values[i]);
                    }
                }

                Values = values;
                LogValue = string.Join("", values);

                return ret;
            }

            public override string ToString()
            {
                return string.Format("LogKey:{0}, LogValue:{1}", LogKey, LogValue);
            }
        }

        /// <summary>
        /// Status codes as the decoder reports them, except Offline, which setStatus never
        /// produces. Only the timeout in LogRefreshLoop sets it directly.
        /// </summary>
        protected enum FujiPrinterStatus
        {
            Unknown = -1,
            Printing = 10023,
            Idle = 10001,
            Initialization = 10003,
            Standby = 10033,
            Warning = 40205,
            Offline = 99,
        }

        /// <summary>
        /// Meaning of each known log key. DecodeKey does the mapping, and Unknown covers any other
        /// key.
        /// </summary>
        protected enum PrinterLogElements
        {
            SerialNumber,
            PrinterState,
            PrinterStatus,
            RemainPaper,
            TotalPrint,
            HeadTemp,
            EnvironmentTemp,
            HeadHumidity,
            PaperFit,
            PaperKind,
            InkRemainingInfo,
            StackInkInfo,
            StackStatus,
            Unknown = 13
        }

        /// <summary>
        /// Maps a raw status code to a FujiPrinterStatus and applies it to the printer state. The
        /// message is looked up first under the class name and the status, then under "Printer_"
        /// and the status, and otherwise it is the raw code. "10023" tries
        /// "FujiDE100Printer_Printing", then "Printer_Printing".
        /// </summary>
        private PrinterState setStatus(string statusCode)
        {
            FujiPrinterStatus fps;
            switch (statusCode)
            {
                // "04" is handled the same as Idle here.
                case "04": //some error
                    fps = FujiPrinterStatus.Idle;
                    break;

                case "10023": //Printing
                    fps = FujiPrinterStatus.Printing;
                    break;

                case "10001": //Idle
                    fps = FujiPrinterStatus.Idle;
                    break;

                case "10003": //Initialization
                    fps = FujiPrinterStatus.Initialization;
                    break;

                case "10033": //Standby
                    fps = FujiPrinterStatus.Standby;
                    break;

                case "40205": //Printer Warning
                    fps = FujiPrinterStatus.Warning;
                    break;

                // Any other code leads to the Unknown path in setPrinterStatus, which sets the
                // printer offline.
                default: //Unknown
                    fps = FujiPrinterStatus.Unknown;
                    break;
            }

            string msg = Strings.ResourceManager.GetString(this.GetType().Name + "_" + fps.ToString(), Strings.Culture);
            if (string.IsNullOrEmpty(msg))
                msg = Strings.ResourceManager.GetString("Printer_" + fps.ToString(), Strings.Culture);

            if (string.IsNullOrEmpty(msg))
                msg = statusCode;

            // Must run before the PrinterState is built, because that reads the PrinterStatus this
            // call sets.
            setPrinterStatus(fps, statusCode);
            return new PrinterState(PrinterStatus, msg);
        }

        /// <summary>
        /// Sets all state flags together for one status. Printing gives PrinterStatus.StandBy with
        /// Printing true, the three ready states give Ready, Warning gives Ready with
        /// PrinterWarning set, and Offline or Unknown clear Online and set EstimationError.
        /// </summary>
        private void setPrinterStatus(FujiPrinterStatus fps, string statusCode = "")
        {
            switch (fps)
            {
                case FujiPrinterStatus.Printing:
                    PrinterStatus = PrinterStatus.StandBy;
                    PrinterWarning = false;
                    Estimated = true;
                    EstimationError = false;
                    Online = true;
                    Printing = true;
                    break;
                case FujiPrinterStatus.Idle:
                case FujiPrinterStatus.Standby:
                case FujiPrinterStatus.Initialization:
                    PrinterStatus = PrinterStatus.Ready;
                    PrinterWarning = false;
                    Estimated = true;
                    EstimationError = false;
                    Online = true;
                    Printing = false;
                    break;
                case FujiPrinterStatus.Warning:
                    PrinterStatus = PrinterStatus.Ready;
                    PrinterWarning = true;
                    Estimated = true;
                    EstimationError = false;
                    Online = true;
                    Printing = false;
                    break;
                case FujiPrinterStatus.Offline:
                case FujiPrinterStatus.Unknown:
                    PrinterStatus = PrinterStatus.Unknown;
                    PrinterWarning = true;
                    Estimated = false;
                    EstimationError = true;
                    Online = false;
                    Printing = false;
                    break;
            }

            // A job can be cancelled only while not printing. Pausing is never offered.
            Cancelable = !Printing;
            Pausable = false;
            StatusCode = statusCode;
        }

        /// <summary>
        /// Exact match only. Any key with an extra suffix returns Unknown.
        /// </summary>
        private static PrinterLogElements DecodeKey(string key)
        {
            switch (key)
            {
                case "D/SER": return PrinterLogElements.SerialNumber;
                case "D/M1/000": return PrinterLogElements.PrinterState;
                case "D/M1/001": return PrinterLogElements.PrinterStatus;
                case "D/M1/005": return PrinterLogElements.RemainPaper;
                case "D/M1/006": return PrinterLogElements.TotalPrint;
                case "D/M1/007": return PrinterLogElements.HeadTemp;
                case "D/M1/008": return PrinterLogElements.EnvironmentTemp;
                case "D/M1/009": return PrinterLogElements.HeadHumidity;
                    
                case "C/IRB/SET": return PrinterLogElements.PaperFit;
                case "C/IRB/MID": return PrinterLogElements.PaperKind;

                case "D/M1/010": return PrinterLogElements.InkRemainingInfo;
                case "D/M1/011": return PrinterLogElements.StackInkInfo;

                case "D/M1/013": return PrinterLogElements.StackStatus;
                default: return PrinterLogElements.Unknown;
            }
        }

        /// <summary>
        /// Maps the first value of the media entry to SupportedMedias by position: "04" gives index
        /// 0, "06" gives 1, "08" gives 2, "25" gives 3 and "27" gives 4. Any other value clears
        /// PrinterMedia.
        /// </summary>
        private void setOnlyMediaInfo(LogClass mediaInfo)
        {
            switch (mediaInfo.Values[0])
            {
                case "04":
                    PrinterMedia = SupportedMedias[0];
                    break;
                case "06":
                    PrinterMedia = SupportedMedias[1];
                    break;
                case "08":
                    PrinterMedia = SupportedMedias[2];
                    break;
                case "25":
                    PrinterMedia = SupportedMedias[3];
                    break;
                case "27":
                    PrinterMedia = SupportedMedias[4];
                    break;
                default:
                    PrinterMedia = null;
                    break;
            }
        }

        private void setCurrentMedia(LogClass paperFit, LogClass paperKind, LogClass paperRemain, LogClass mediaInfo)
        {
            setOnlyMediaInfo(mediaInfo);

            // A non-numeric remaining count becomes null instead of throwing. It is stored only
            // when a media was matched.
            int? remainingCount = int.TryParse(paperRemain.Values[0], out var _rc) ? _rc : (int?)null;

            if (PrinterMedia != null)
                PrinterMedia.Remaining = remainingCount;
        }

        /// <summary>
        /// Reads the environment values from statuses, then sets Warning from StatusCode.
        /// </summary>
        private void ExtendedRefresh()
        {
            // Single throws when no key, or more than one key, starts with a given prefix. The
            // catch then resets all three readings to null, even if some were already read.
            try
            {
                // The whole first value is parsed, so each reading is an integer, or null.
                headTemperature = int.TryParse(statuses[statuses.Keys.Single(k => k.StartsWith("D/M1/007"))].Values?.FirstOrDefault(), out var _ht) ? _ht : (int?)null;
                headHumidity = int.TryParse(statuses[statuses.Keys.Single(k => k.StartsWith("D/M1/009"))].Values?.FirstOrDefault(), out var _hh) ? _hh : (int?)null;
                environmentTemperature = int.TryParse(statuses[statuses.Keys.Single(k => k.StartsWith("D/M1/008"))].Values?.FirstOrDefault(), out var _et) ? _et : (int?)null;
            }
            catch
            {
                headTemperature = null;
                headHumidity = null;
                environmentTemperature = null;
            }

            // StatusCode values not listed here, including null, give the Unknown extended
            // warning.
            switch (StatusCode)
            {
                case "04": Warning = Strings.FujiDE100Printer_Extended_Maintenance; break;
                case "05": Warning = Strings.FujiDE100Printer_Extended_PrinterOpen; break;
                case "10023": Warning = Strings.FujiDE100Printer_Extended_Printing; break;
                case "99E0101": Warning = Strings.FujiDE100Printer_Extended_Counter; break;

                default: Warning = Strings.FujiDE100Printer_Extended_Unknown; break;
            }
        }

        /// <summary>
        /// Returns the matching file with the newest last-write time, or null if there is none.
        /// </summary>
        private string getLatestFile(string path, string fileMask)
        {
            var files = Directory.GetFiles(path, fileMask).ToList();

            if (files.Count == 0)
                return null;

            var f = files.Select(x => new { file = x, time = File.GetLastWriteTime(x) }).OrderByDescending(x => x.time).First().file;

            return f;
        }

        /// <summary>
        /// Turns a raw D/M1/000 value into a localized message. Unlisted values give null, which
        /// LogRefreshLoop still stores as StatusCode.
        /// </summary>
        private string decodeStatusToMessageCode(string status)
        {
            switch (status)
            {
                case "0000000800": return Strings.FujiDE100Printer_StatusCode_00000;
                case "0000400004": return Strings.FujiDE100Printer_StatusCode_00401;
                case "0000400100": return Strings.FujiDE100Printer_StatusCode_00402;
                case "0000400200": return Strings.FujiDE100Printer_StatusCode_00404;
                case "0000400400": return Strings.FujiDE100Printer_StatusCode_00410;
                case "0000b004a4": return Strings.FujiDE100Printer_StatusCode_b0040A4;
                default: return null;
            }
        }

        /// <summary>
        /// Runs until the token is cancelled. Each pass checks the initialization timeout, updates
        /// every entry from its newest file, decodes the status, and then refreshes the derived
        /// state. It waits 300 ms between passes.
        /// </summary>
        private void LogRefreshLoop(CancellationToken token)
        {
            while (!checkTaskCancelled(token))
            {
                try
                {
                    lock (lockObj)
                    {
                        // An initialization that has run past initializationTimeOut is dropped and
                        // the printer is set offline. Refresh stops returning early from then on.
                        if (initializationBegan && (DateTime.UtcNow - initializationStartTime) >= initializationTimeOut)
                        {
                            initializationBegan = false;
                            setPrinterStatus(FujiPrinterStatus.Offline);
                        }
                    }

                    lock (statuses)
                    {
                        // Copies the keys first, because the loop body writes through the indexer.
                        List<string> keys = statuses.Keys.ToList();
                        foreach (string key in keys)
                        {
                            var item = statuses[key];
                            var path = getLatestFile(LogPath, LogPrefix + key.Replace('/', '_') + "*");

                            // Skips keys whose newest file statusFileIsFresh rejects, so the entry
                            // keeps its previous values.
                            if (!statusFileIsFresh(path))
                            {
                                continue;
                            }

                            // Read-only files are read directly, and other files are read through
                            // LogDump.FileToString.
                            string buf = File.GetAttributes(path).HasFlag(FileAttributes.ReadOnly) ? File.ReadAllText(path) : LogDump.FileToString(path);

                            // The first two fields are the date and the time, and the rest are the
                            // values. A line "d,t,A,B" gives Values ["A","B"].
                            var data = buf.Split(',');
                            var itemDate = DateTime.Parse(data[0].Trim() + " " + data[1].Trim());
                            var itemValues = data.Skip(2).ToArray();

                            // The ink and stack tables and the dependent reads below run only when
                            // Update reports a change.
                            if (item.Update(itemDate, itemValues))
                            {
                                if (item.Key == PrinterLogElements.InkRemainingInfo || item.Key == PrinterLogElements.StackInkInfo)
                                {
                                    int stackNumber = -1;
                                    if (item.Key == PrinterLogElements.StackInkInfo)
                                    {
                                        // Everything after the first nine characters of LogKey is
                                        // parsed as the stack number.
                                        var stackArray = item.LogKey.Substring(9).ToCharArray();
                                        var list = new List<char>();
                                        list.AddRange(stackArray);
                                        stackNumber = Convert.ToInt32(new string(list.ToArray()));
                                    }

                                    inkInfoStack[stackNumber] = item;
                                }
                                else if (item.Key == PrinterLogElements.StackStatus)
                                {
                                    // Adds the changed StackStatus entry under the next sequential
                                    // number, so the same entry can appear under several keys over
                                    // time.
                                    if (statusStack.ContainsKey(statusStack.Count + 1))
                                        statusStack[statusStack.Count + 1] = item;
                                    else
                                        statusStack.Add(statusStack.Count + 1, item);
                                }

                                //handling values received, could be out of dependence of the log that activates the change
                                if (item.DependentLogs != null)
                                {
                                    // Each dependent key is re-read with the same file rules as
                                    // the trigger. A failure is logged with the trigger key and
                                    // does not stop the remaining dependents.
                                    foreach (string itkey in item.DependentLogs.Keys)
                                    {
                                        try
                                        {
                                            var otherItem = statuses[itkey];
                                            var itPath = getLatestFile(LogPath, LogPrefix + itkey.Replace('/', '_') + "*");

                                            if (!statusFileIsFresh(itPath))
                                                continue;

                                            string itBuf = File.GetAttributes(itPath).HasFlag(FileAttributes.ReadOnly) ? File.ReadAllText(itPath) : LogDump.FileToString(itPath);

                                            var itData = itBuf.Split(',');
                                            var itDate = DateTime.Parse(itData[0].Trim() + " " + itData[1].Trim());
                                            var itValues = itData.Skip(2).ToArray();

                                            if (otherItem.Update(itDate, itValues))
                                            {

                                                if (otherItem.Key == PrinterLogElements.InkRemainingInfo || otherItem.Key == PrinterLogElements.StackInkInfo)
                                                {
                                                    int stackNumber = -1;
                                                    if (otherItem.Key == PrinterLogElements.StackInkInfo)
                                                    {
                                                        var stackArray = otherItem.LogKey.Substring(9).ToCharArray();
                                                        var list = new List<char>();
                                                        list.AddRange(stackArray);
                                                        stackNumber = Convert.ToInt32(new string(list.ToArray()));
                                                    }

                                                    inkInfoStack[stackNumber] = otherItem;
                                                }
                                                else if (otherItem.Key == PrinterLogElements.StackStatus)
                                                {
                                                    if (statusStack.ContainsKey(statusStack.Count + 1))
                                                        statusStack[statusStack.Count + 1] = otherItem;
                                                    else
                                                        statusStack.Add(statusStack.Count + 1, otherItem);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            LogDump.SendMessage($"Error at code FPR0006 while running log reader over {key} at index {StatusSerial}");
                                            LogDump.Log(ex);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    TestController.NotifyControlWithPreview(TestController.TestFlags.Message, $"Printer {MelnoLia.PropertiesLibrary.Environment.RunningMode} operation mode");

                    // In running mode 0 the media id is set without checking which media was
                    // matched.
                    if (MelnoLia.PropertiesLibrary.Environment.RunningMode == 0)
                        PrinterMedia.InternalId = 70072;

                    // The raw status is decoded only when no initialization is pending.
                    // StatusSerial is reset to 1 each time the decoded code changes.
                    if (!initializationBegan)
                    {
                        var c = decodeStatusToMessageCode(statuses["D/M1/000"].LogValue);
                        if (c != StatusCode)
                        {
                            StatusCode = c;
                            StatusSerial = 1;
                        }
                        else
                            LogDump.SendMessage("State code has not change");

                        statusDecoderLogger.Info("Ciclo: {CiclEnc}", SystemTime.Now());
                        statusDecoderLogger.Info("Status: {StateCode}", c);
                    }

                    TestController.NotifyControlWithPreview(TestController.TestFlags.Message, $">>> Printer data recollection");
                }
                catch (Exception e)
                {
                    LogDump.Log(e);
                    TestController.NotifyControlWithPreview(TestController.TestFlags.Message, $">>> Printer data could not be acquired");
                }

                // These run after every pass, even when the try block failed, so the derived state
                // is rebuilt from whatever statuses holds.
                GenericRefresh();
                ExtendedRefresh();

                Thread.Sleep(300);
            }
        }

        /// <summary>
        /// Starts the decoder and watcher processes when they are not running, provided the
        /// matching setting is non-empty. The two flags are only set to true here, never cleared.
        /// </summary>
        private void checkForNecessaryProcess()
        {
            if (ProcessExists("WLOGDECD"))
            {
                if (loggerProcessWorking == false)
                    loggerProcessWorking = true;
            }
            else
                if (!String.IsNullOrEmpty(SettingsManager.Instance.CamSettings.PrinterSettings.BricksDecodingLogFile)) //Run process if isn't invalid null or empty string
                Process.StartSilentlyLogger(@"D:\Fuji\TCWLOG\Bin\Wlogdecd.exe", MelnoLia.PropertiesLibrary.Environment.AdditionalProcessLaunchEnvVariables);

            if (ProcessExists("NBScProcWatcher"))
            {
                if (procWatcherProcessWorking == false)
                    procWatcherProcessWorking = true;
            }
            else
                if (!String.IsNullOrEmpty(SettingsManager.Instance.CamSettings.PrinterSettings.BricksStartProcessEXE))
                Process.StartSilentlyLogger(SettingsManager.Instance.CamSettings.PrinterSettings.BricksStartProcessEXE, MelnoLia.PropertiesLibrary.Environment.AdditionalProcessLaunchEnvVariables);
        }

        /// <summary>
        /// Reads the printer number from device.ini in the given folder, then scans every .ini file
        /// there for DevFile and DevName lines, and appends the result to PrintersIni.
        /// </summary>
        private void SetPrinterNo(string iniPath)
        {
            var _printerInfo = new printerIniInfo();
            var listLines = new List<string>();

            if (File.Exists(Path.Combine(iniPath, "device.ini")))
            {
                listLines = File.ReadAllLines(Path.Combine(iniPath, "device.ini")).ToList();

                var printerLine = "";
                foreach (string line in listLines)
                {
                    if (line.Contains(@"D:\Fuji"))
                    {
                        printerLine = line;
                        break;
                    }
                }

                // The first character of the third backslash-separated part is the number. For a
                // line "X=D:\Fuji\3abc" the parts are "X=D:", "Fuji" and "3abc", which gives 3.
                var arrayLine = printerLine.Split('\\');

                _printerInfo.PrinterNo = Convert.ToInt32(arrayLine[2].Substring(0, 1));
            }
            else
                _printerInfo.PrinterNo = -1;

            if (Directory.Exists(iniPath))
            {
                var listFiles = Directory.GetFiles(iniPath).ToList();

                foreach (string file in listFiles)
                {
                    var array = file.Split('\\');

                    // The extension check is case-sensitive, so ".INI" files are skipped. When
                    // several lines match, the last one read wins.
                    if (array[array.Length - 1].Substring(array[array.Length - 1].Length - 4, 4).Equals(".ini"))
                    {
                        listLines = File.ReadAllLines(file).ToList();
                        foreach (string line in listLines)
                        {
                            if (line.Contains("DevFile"))
                                _printerInfo.DevFile = line;

                            if (line.Contains("DevName"))
                                _printerInfo.DevName = line;
                        }
                    }
                }
            }

            PrintersIni.Add(_printerInfo);
        }

        /// <summary>
        /// Checks the processes when service access is enabled, then starts or stops the background
        /// loop according to UseLocalData. An activity is recorded only if the status, warning and
        /// printer state changed across that step.
        /// </summary>
        public override void Refresh()
        {
            LogDump.SendMessage("*** REFRESH starts ***");

            if (SettingsManager.Instance.CamSettings.PrinterSettings.WindowsServiceAccess)
                checkForNecessaryProcess();

            // The time check runs while an initialization is pending or every
            // processCheckFrequency. Inside it, a pending initialization that is within its
            // timeout ends the call early. Otherwise the check time is stored and the method goes
            // on.
            if (initializationBegan || (DateTime.UtcNow - lastProcessCheck) >= processCheckFrequency)
            {
                lock (lockObj)
                    if (initializationBegan && (DateTime.UtcNow - initializationStartTime) < initializationTimeOut)
                        return;

                lastProcessCheck = DateTime.UtcNow;
            }

            lock (lockObj)
            {
                // Snapshot taken so the change check below can compare against the state after the
                // loop is started or stopped.
                var old = $"{StatusCode}-{Warning}-{PrinterStatus}";

                LogDump.SendMessage("*** REFRESH initial state acquired ***");

                if (SettingsManager.Instance.CamSettings.PrinterSettings.UseLocalData)
                    StartAutoRefresh();
                else
                    stopTask(logBaseRefreshTokenSource, ref logBaseRefreshThread);

                LogDump.SendMessage("*** REFRESH loop or stop task ***");

                LogDump.SendMessage($"New: {StatusCode}-{Warning}-{PrinterStatus}");

                if (!old.Equals($"{StatusCode}-{Warning}-{PrinterStatus}"))
                {
                    JsonWrapper.RequestResult result = new JsonWrapper.RequestResult();
                    // The reported error text is the "04" message when StatusCode is "04", and the
                    // "05" message for any other code.
                    result.printerError = "04".Equals(StatusCode) ? Strings.FujiDE100Printer_StatusCode_04 : Strings.FujiDE100Printer_StatusCode_05;
                    result.id = JsonWrapper.ComputerId;
                    result.printer = FriendlyName;
                    result.time = SystemTime.Now().ToString(@"dd/MM/yyyy hh:mm:ss");

                    ActivityRecorder.RegisterActivity(false, JsonWrapper.Activities.ActivityPhotoEditing.Type.ERROR, $"Modelo = {FriendlyName} | Código de estado= {StatusCode}");

                    if (SettingsManager.Instance.CamSettings.GeneralSettings.UploadActivityLogsAsJson)
                        JsonWrapper.InsertPrinterLog(JsonWrapper.STORAGE_URL, JsonWrapper.STORAGE_ADDRESS_PATH, JsonWrapper.STORAGE_ADDRESS_PATH, result);
                }
            }
        }

        /// <summary>
        /// Starts a new loop thread only when UseLocalData is set and no live thread exists, so
        /// calling it again while running does nothing.
        /// </summary>
        public override void StartAutoRefresh()
        {
            checkForNecessaryProcess();

            if (SettingsManager.Instance.CamSettings.PrinterSettings.UseLocalData && (logBaseRefreshThread == null || !logBaseRefreshThread.IsAlive))
                startNewTask(out logBaseRefreshTokenSource, out logBaseRefreshThread, () =>
                {
                    var token = logBaseRefreshTokenSource.Token;
                    // The thread uses the resource culture, so the lookups in setStatus and
                    // ExtendedRefresh return text in that culture.
                    Thread.CurrentThread.CurrentCulture = Strings.Culture;
                    Thread.CurrentThread.CurrentUICulture = Strings.Culture;

                    LogDump.SendMessage(">>> ASYNC LogRefreshLoop STARTING LOOP...");

                    LogRefreshLoop(token);

                    LogDump.SendMessage(">>> ASYNC LogRefreshLoop LOOP FINISHED...");
                });
        }

        public override void StopAutoRefresh()
        {
            stopTask(logBaseRefreshTokenSource, ref logBaseRefreshThread);
        }

        /// <summary>
        /// Returns HasPrintJob.
        /// </summary>
        public override bool IsPlaceForNextPhoto()
        {
            return HasPrintJob;
        }

        public override PrinterDriver PrinterDriver
        {
            get { return PrinterDriver.fuji_de100; }
        }

        public bool HasPrintJob
        {
            get { return hasPrintJob; }
            protected set { hasPrintJob = value; }
        }

        public override bool HasLocalData { get { return true; } }

        public override bool HasSerialNumber
        {
            get { return true; }
        }

        public override String SerialNumber
        {
            // Read lazily from the D/SER entry. A null result is not cached, so the next read
            // queries again.
            get
            {
                if (serialNumber == null)
                    serialNumber = GetValue("D/SER");
                return serialNumber;
            }
            protected set
            {
                serialNumber = value;
            }
        }

        public override bool HasFirmwareVersion
        {
            get
            {
                return true;
            }
        }

        public override bool HasLifeCounter
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Parsed from D/M1/006 on first use, with one retry if GetValue throws. If both tries
        /// fail, the first exception is thrown. A parsed value of 0 is stored as null.
        /// </summary>
        public override int? LifeCounter
        {
            get
            {
                if (lifeCounter == -1)
                {
                    try
                    {
                        lifeCounter = Int32.Parse(GetValue("D/M1/006"));
                    }
                    catch (SDKPrintersException e)
                    {
                        try
                        {
                            lifeCounter = Int32.Parse(GetValue("D/M1/006"));
                        }
                        catch (SDKPrintersException)
                        {
                            throw e;
                        }
                    }
                    if (lifeCounter == 0)
                        lifeCounter = null;
                }
                return lifeCounter;
            }
            protected set
            {
                lifeCounter = value;
            }
        }

        public int? HeadTemperature
        {
            get { return headTemperature; }
            set { headTemperature = value; }
        }

        public int? HeadHumidity
        {
            get { return headHumidity; }
            set { headHumidity = value; }
        }

        public int? EnvironmentTemperature
        {
            get { return environmentTemperature; }
            set { environmentTemperature = value; }
        }

        public int PrinterNo
        {
            get; set;
        }

        public bool LoggerProcessWorking
        {
            get
            {
                return loggerProcessWorking;
            }

            set
            {
                loggerProcessWorking = value;
            }
        }

        public bool ProcWatcherProcessWorking
        {
            get
            {
                return procWatcherProcessWorking;
            }

            set
            {
                procWatcherProcessWorking = value;
            }
        }

        /// <summary>
        /// Order matters: setOnlyMediaInfo selects these entries by index 0 to 4.
        /// </summary>
        public override PrinterMedia[] SupportedMedias { get; } = new PrinterMedia[]
        {
            new PrinterMedia(70082, "2B/BS/BL", 4, 3.875, 1.9372),
            new PrinterMedia(70104, "L", 4, 3.875, 3.0311),
            new PrinterMedia(70054, "2L", 4, 5.25, 3.0311),
            new PrinterMedia(70093, "A5 double postcard", 8, 5.75, 7.875),
            new PrinterMedia(70074, "A6 double postcard", 6, 4.125, 5.875),
        };

        /// <summary>
        /// Logs the WMI capability data for the printer whose name matches PrinterId and returns
        /// true. It returns false for any other printer and logs nothing then.
        /// </summary>
        private bool LogPrinterCapabilities(WmiPrinterInfo p)
        {
            if (p.Name == PrinterId)
            {
                LogDump.SendMessage("*** CUP *** " + p.CapabilityDescriptions.Length + ", " + p.PageSizesMaxima.Length);

                if (p.CapabilityDescriptions.Length > 0)
                {
                    for (var i = 0; i < p.CapabilityDescriptions.Length; i++)
                    {
                        var desc = p.CapabilityDescriptions[i];

                        LogDump.SendMessage("*** CUQ Descriptions *** " + desc);
                    }
                }

                if (p.PaperNames.Length > 0)
                {
                    for (var i = 0; i < p.PaperNames.Length; i++)
                    {
                        var desc = p.PaperNames[i];

                        LogDump.SendMessage("*** CUQ PaperNames *** " + desc);
                    }
                }

                if (p.PrintRate != null)
                {
                    LogDump.SendMessage("*** CUQ PrintRate *** " + p.PrintRate.MaxPrintRatePagesPerMinute);
                }

                // Each size is logged as height, type, pixels per inch and width.
                if (p.SupportedPaperSizes.Length > 0)
                {
                    for (var i = 0; i < p.SupportedPaperSizes.Length; i++)
                    {
                        var desc = p.SupportedPaperSizes[i];

                        LogDump.SendMessage("*** CUQ SupportedPaperSizes *** " + desc.Height + ", " + desc.PaperSizeType + ", " + desc.PixelsPerInch + ", " + desc.Width);
                    }
                }

                return true;
            }

            return false;
        }
    }
}
