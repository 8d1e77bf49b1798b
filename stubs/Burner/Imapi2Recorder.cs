// Stands in for the Windows IMAPI2 COM library (imapi2.dll: MsftDiscMaster2, MsftDiscRecorder2,
// MsftDiscFormat2Data). There is no COM here: the program creates these classes where it would
// create the COM objects. A recorder is a folder (setting burnerStandInFolder, several separated
// by ';', else the variable IDPHOTOS_BURNER, else <temp>/IdPhotosBurner). A disc is inserted while
// the file "media" exists in it: its text is the media type (CDR, DVDPLUSR, ...) and optionally
// the disc's size in 2048-byte sectors. Burned files go to "disc/", the volume label to
// "volume.txt"; a closed disc is marked by the file "closed".
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace IMAPI2.Interop
{
    public enum IMAPI_MEDIA_PHYSICAL_TYPE
    {
        IMAPI_MEDIA_TYPE_UNKNOWN = 0, IMAPI_MEDIA_TYPE_CDROM = 1, IMAPI_MEDIA_TYPE_CDR = 2, IMAPI_MEDIA_TYPE_CDRW = 3,
        IMAPI_MEDIA_TYPE_DVDROM = 4, IMAPI_MEDIA_TYPE_DVDRAM = 5, IMAPI_MEDIA_TYPE_DVDPLUSR = 6, IMAPI_MEDIA_TYPE_DVDPLUSRW = 7,
        IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER = 8, IMAPI_MEDIA_TYPE_DVDDASHR = 9, IMAPI_MEDIA_TYPE_DVDDASHRW = 10,
        IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER = 11, IMAPI_MEDIA_TYPE_DISK = 12
    }

    public enum IMAPI_FORMAT2_DATA_WRITE_ACTION
    {
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA = 0,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA = 1,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE = 2,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER = 3,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA = 4,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION = 5,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED = 6,
        IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING = 7
    }

    public enum IMAPI_BURN_VERIFICATION_LEVEL
    {
        IMAPI_BURN_VERIFICATION_NONE = 0,
        IMAPI_BURN_VERIFICATION_QUICK = 1,
        IMAPI_BURN_VERIFICATION_FULL = 2
    }

    public interface IDiscRecorder2
    {
        string ProductId { get; }
        object[] VolumePathNames { get; }
    }

    public interface IDiscFormat2DataEventArgs
    {
        int ElapsedTime { get; }
        int RemainingTime { get; }
        int TotalTime { get; }
        IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; }
        int StartLba { get; }
        int SectorCount { get; }
        int LastReadLba { get; }
        int LastWrittenLba { get; }
        int TotalSystemBuffer { get; }
        int UsedSystemBuffer { get; }
        int FreeSystemBuffer { get; }
    }

    /// <summary>The recorder folders the stand-in serves.</summary>
    internal static class FolderRecorders
    {
        internal const int SectorSize = 2048;

        internal static List<string> Folders()
        {
            string list = IdPhotos.Properties.Settings.Default.burnerStandInFolder;
            if (string.IsNullOrEmpty(list))
                list = Environment.GetEnvironmentVariable("IDPHOTOS_BURNER");
            if (string.IsNullOrEmpty(list))
                list = Path.Combine(Path.GetTempPath(), "IdPhotosBurner");
            var folders = new List<string>();
            foreach (string f in list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Directory.CreateDirectory(f);
                folders.Add(Path.GetFullPath(f));
            }
            return folders;
        }

        internal static COMException Error(string message, uint hresult = 0x80004005)
        {
            return new COMException(message, unchecked((int)hresult));
        }
    }

    public class MsftDiscMaster2
    {
        private readonly List<string> ids = FolderRecorders.Folders();

        /// <summary>
        /// Always true here, whereas the IMAPI2 property is false where the environment offers no
        /// disc recording.
        /// </summary>
        public bool IsSupportedEnvironment { get { return true; } }
        public IEnumerator GetEnumerator() { return ids.GetEnumerator(); }
    }

    public class MsftDiscRecorder2 : IDiscRecorder2
    {
        private static readonly HashSet<string> exclusive = new HashSet<string>();
        private string folder;
        private bool holdsAccess;

        public void InitializeDiscRecorder(string recorderUniqueId)
        {
            if (!Directory.Exists(recorderUniqueId))
                throw FolderRecorders.Error("The recorder does not exist: " + recorderUniqueId);
            folder = Path.GetFullPath(recorderUniqueId);
        }

        public string ActiveDiscRecorder { get { return folder; } }
        public string VendorId { get { return "IdPhotos"; } }
        public string ProductId { get { return "Folder Recorder"; } }
        public string ProductRevision { get { return "1.0"; } }
        public object[] VolumePathNames { get { return new object[] { folder }; } }

        /// <summary>Taking the disc out: the media file goes, what was burned stays in disc/.</summary>
        public void EjectMedia()
        {
            File.Delete(MediaFile);
        }

        public void AcquireExclusiveAccess(bool force, string clientName)
        {
            // force and clientName are ignored, and the claim holds only within this process.
            // IMAPI2's exclusive access holds across processes.
            lock (exclusive)
            {
                if (!exclusive.Add(folder))
                    throw FolderRecorders.Error("The device is in use by another application (busy).", 0xC0AA0210);
                holdsAccess = true;
            }
        }

        public void ReleaseExclusiveAccess()
        {
            lock (exclusive)
            {
                if (holdsAccess)
                    exclusive.Remove(folder);
                holdsAccess = false;
            }
        }

        /// <summary>
        /// Reports each disc going in or out (the media file written or deleted), with whether a disc
        /// is in: what Windows reports of a recorder's drive as a WMI change of its MediaLoaded, which
        /// Mono's System.Management cannot watch. Disposing the watcher ends the reports.
        /// </summary>
        public IDisposable WatchMedia(Action<bool> changed)
        {
            var watcher = new FileSystemWatcher(folder, "media");
            FileSystemEventHandler report = (s, e) => changed(File.Exists(MediaFile));
            watcher.Created += report;
            watcher.Changed += report;
            watcher.Deleted += report;
            watcher.EnableRaisingEvents = true;
            return watcher;
        }

        internal string MediaFile { get { return Path.Combine(folder, "media"); } }
        internal string DiscFolder { get { return Path.Combine(folder, "disc"); } }
        internal string LabelFile { get { return Path.Combine(folder, "volume.txt"); } }
        internal bool IsClosed { get { return File.Exists(Path.Combine(folder, "closed")); } }

        internal void Close()
        {
            File.WriteAllText(Path.Combine(folder, "closed"), string.Empty);
        }

        private string[] MediaText()
        {
            return File.Exists(MediaFile)
                ? File.ReadAllText(MediaFile).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                : new string[0];
        }

        internal IMAPI_MEDIA_PHYSICAL_TYPE MediaType
        {
            get
            {
                if (!File.Exists(MediaFile))
                    return IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_UNKNOWN;
                string[] text = MediaText();
                IMAPI_MEDIA_PHYSICAL_TYPE type;
                if (text.Length > 0 && Enum.TryParse("IMAPI_MEDIA_TYPE_" + text[0].ToUpperInvariant(), out type))
                    return type;
                return IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDR;
            }
        }

        /// <summary>The disc's size: given after the type, else that of the media type.</summary>
        internal int TotalSectors
        {
            get
            {
                string[] text = MediaText();
                int sectors;
                if (text.Length > 1 && int.TryParse(text[1], out sectors))
                    return sectors;
                switch (MediaType)
                {
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_UNKNOWN: return 0;
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDROM:
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDR:
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_CDRW: return 359844;
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDPLUSR_DUALLAYER:
                    case IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_DVDDASHR_DUALLAYER: return 4173824;
                    default: return 2295104;
                }
            }
        }

        internal int UsedSectors
        {
            get
            {
                if (!Directory.Exists(DiscFolder))
                    return 0;
                return Directory.GetFiles(DiscFolder, "*", SearchOption.AllDirectories)
                    .Sum(f => (int)((new FileInfo(f).Length + FolderRecorders.SectorSize - 1) / FolderRecorders.SectorSize));
            }
        }

        internal bool IsBlank
        {
            get { return !Directory.Exists(DiscFolder) || Directory.GetFileSystemEntries(DiscFolder).Length == 0; }
        }
    }

    internal class DiscFormat2DataEventArgs : IDiscFormat2DataEventArgs
    {
        /// <summary>
        /// The times and the used and free buffer figures are never set and stay 0, unlike IMAPI2,
        /// which reports elapsed and remaining time.
        /// </summary>
        public int ElapsedTime { get; }
        public int RemainingTime { get; }
        public int TotalTime { get; }
        public IMAPI_FORMAT2_DATA_WRITE_ACTION CurrentAction { get; set; }
        public int StartLba { get; set; }
        public int SectorCount { get; set; }
        public int LastReadLba { get; set; }
        public int LastWrittenLba { get; set; }
        public int TotalSystemBuffer { get; set; }
        public int UsedSystemBuffer { get; }
        public int FreeSystemBuffer { get; }
    }

    /// <summary>Writes a file-system image made by MsftFileSystemImage onto the recorder's disc.</summary>
    public class MsftDiscFormat2Data : DiscFormat2Data_Event, IBurnVerification
    {
        private readonly DiscFormat2Data_EventProvider events = new DiscFormat2Data_EventProvider();
        private volatile bool cancel;
        private MsftDiscRecorder2 recorder;

        public IDiscRecorder2 Recorder { set { recorder = (MsftDiscRecorder2)value; } }
        public string ClientName { get; set; }
        public bool ForceMediaToBeClosed { get; set; }
        public IMAPI_BURN_VERIFICATION_LEVEL BurnVerificationLevel { get; set; }

        public event DiscFormat2Data_EventHandler Update
        {
            add { events.Update += value; }
            remove { events.Update -= value; }
        }

        public bool IsCurrentMediaSupported(IDiscRecorder2 discRecorder)
        {
            // Any recognised type passes here, CD-ROM and DVD-ROM included, while IMAPI2 accepts
            // only media it can write.
            return ((MsftDiscRecorder2)discRecorder).MediaType != IMAPI_MEDIA_PHYSICAL_TYPE.IMAPI_MEDIA_TYPE_UNKNOWN;
        }

        public bool MediaHeuristicallyBlank { get { return recorder.IsBlank; } }
        public int TotalSectorsOnMedia { get { return recorder.TotalSectors; } }
        public int FreeSectorsOnMedia { get { return Math.Max(0, recorder.TotalSectors - recorder.UsedSectors); } }

        /// <summary>The earlier sessions of an appendable disc: its folder of burned files.</summary>
        public object[] MultisessionInterfaces
        {
            get { return recorder.IsBlank ? new object[0] : new object[] { recorder.DiscFolder }; }
        }

        public void CancelWrite()
        {
            cancel = true;
        }

        public void Write(IStream data)
        {
            cancel = false;
            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VALIDATING_MEDIA, 0, 0);
            if (!IsCurrentMediaSupported(recorder))
                throw FolderRecorders.Error("There is no media in the device.", 0xC0AA0202);
            if (recorder.IsClosed)
                throw FolderRecorders.Error("The media is not blank and cannot be appended to.", 0xC0AA0404);

            STATSTG stat;
            data.Stat(out stat, 1);
            int sectors = (int)((stat.cbSize + FolderRecorders.SectorSize - 1) / FolderRecorders.SectorSize);
            if (sectors > FreeSectorsOnMedia)
                throw FolderRecorders.Error("The provided data stream is too large for the current media.", 0xC0AA0403);

            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FORMATTING_MEDIA, 0, sectors);
            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_INITIALIZING_HARDWARE, 0, sectors);
            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_CALIBRATING_POWER, 0, sectors);

            // The image is taken in 16-sector blocks, each block reported as written.
            var image = new MemoryStream();
            byte[] block = new byte[16 * FolderRecorders.SectorSize];
            IntPtr read = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                while (true)
                {
                    if (cancel)
                        throw FolderRecorders.Error("The request was cancelled.", 0xC0AA0002);
                    data.Read(block, block.Length, read);
                    int n = Marshal.ReadInt32(read);
                    if (n <= 0)
                        break;
                    image.Write(block, 0, n);
                    Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_WRITING_DATA,
                        (int)((image.Length - 1) / FolderRecorders.SectorSize), sectors);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(read);
            }

            image.Position = 0;
            FileSystemImageFormat.Entry[] written = FileSystemImageFormat.Extract(image, recorder.DiscFolder, recorder.LabelFile);

            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_FINALIZATION, sectors - 1, sectors);
            if (ForceMediaToBeClosed)
                recorder.Close();

            if (BurnVerificationLevel != IMAPI_BURN_VERIFICATION_LEVEL.IMAPI_BURN_VERIFICATION_NONE)
            {
                Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_VERIFYING, sectors - 1, sectors);
                // At any level other than none, only each file's existence and length are checked.
                // IMAPI2 reads the burned data back.
                foreach (var entry in written)
                {
                    string path = Path.Combine(recorder.DiscFolder, entry.Path);
                    if (!File.Exists(path) || new FileInfo(path).Length != entry.Length)
                        throw FolderRecorders.Error("Verification of the burned data failed: " + entry.Path, 0xC0AA0410);
                }
            }
            Report(IMAPI_FORMAT2_DATA_WRITE_ACTION.IMAPI_FORMAT2_DATA_WRITE_ACTION_COMPLETED, sectors - 1, sectors);
        }

        private void Report(IMAPI_FORMAT2_DATA_WRITE_ACTION action, int lastWritten, int sectors)
        {
            events.Raise(this, new DiscFormat2DataEventArgs
            {
                CurrentAction = action,
                StartLba = 0,
                SectorCount = sectors,
                LastReadLba = lastWritten,
                LastWrittenLba = lastWritten,
                TotalSystemBuffer = 16 * FolderRecorders.SectorSize
            });
        }
    }
}
