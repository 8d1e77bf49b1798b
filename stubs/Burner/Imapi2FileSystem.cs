// Stands in for the Windows IMAPI2FS COM library (imapi2fs.dll: MsftFileSystemImage and its
// directory items), for SHCreateStreamOnFile (shlwapi), and for the COM event connection points
// (*_EventProvider) that the runtime builds for IMAPI2's event interfaces. The result "image" is a
// plain stream: volume label, then each file's path, length and bytes; MsftDiscFormat2Data.Write
// reads it back onto the recorder's disc folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace IMAPI2.Interop
{
    public interface IFsiDirectoryItem
    {
        void AddFile(string path, IStream fileData);
    }

    public interface IFileSystemImageResult
    {
        IStream ImageStream { get; }
    }

    public class MsftFileSystemImage : DFileSystemImage_Event
    {
        private readonly FsiDirectoryItem root = new FsiDirectoryItem();
        private readonly DFileSystemImage_EventProvider events = new DFileSystemImage_EventProvider();
        /// <summary>0: no limit.</summary>
        private int freeMediaBlocks;

        public IFsiDirectoryItem Root { get { return root; } }
        public string VolumeName { get; set; }
        public FsiFileSystems FileSystemsToCreate { get; set; }
        public object[] MultisessionInterfaces { get; set; }

        public event DFileSystemImage_EventHandler Update
        {
            add { events.Update += value; }
            remove { events.Update -= value; }
        }

        public void ChooseImageDefaults(IDiscRecorder2 discRecorder)
        {
            var recorder = (MsftDiscRecorder2)discRecorder;
            FileSystemsToCreate = FsiFileSystems.FsiFileSystemISO9660 | FsiFileSystems.FsiFileSystemJoliet;
            freeMediaBlocks = Math.Max(0, recorder.TotalSectors - recorder.UsedSectors);
        }

        /// <summary>The earlier sessions stay on the disc folder; the new one is added beside them.</summary>
        public FsiFileSystems ImportFileSystem()
        {
            if (MultisessionInterfaces == null || MultisessionInterfaces.Length == 0)
                throw FolderRecorders.Error("There is no previous session to import.");
            // Nothing from the earlier session is read here, unlike IMAPI2FS, which loads that
            // session's files into the image. The result is just the file systems already
            // requested.
            return FileSystemsToCreate;
        }

        public IFileSystemImageResult CreateResultImage()
        {
            long total = 0;
            foreach (var file in root.Files)
                total += Length(file.Value);
            // The size check counts only file bytes, summed and then rounded up to whole sectors
            // once. IMAPI2FS also counts the space taken by directories and file-system
            // structures.
            int totalSectors = (int)((total + FolderRecorders.SectorSize - 1) / FolderRecorders.SectorSize);
            if (freeMediaBlocks > 0 && totalSectors > freeMediaBlocks)
                throw FolderRecorders.Error("IMAPI2FS: the image is too large for the media.", 0xC0AAB10D);

            string temp = Path.GetTempFileName();
            var image = new FileStream(temp, FileMode.Create, FileAccess.ReadWrite, FileShare.None, 4096, FileOptions.DeleteOnClose);
            var writer = new BinaryWriter(image);
            writer.Write(FileSystemImageFormat.Magic);
            writer.Write(VolumeName ?? string.Empty);
            writer.Write(root.Files.Count);
            long copied = 0;
            byte[] buffer = new byte[64 * 1024];
            IntPtr read = Marshal.AllocHGlobal(sizeof(int));
            try
            {
                foreach (var file in root.Files)
                {
                    writer.Write(file.Key);
                    writer.Write(Length(file.Value));
                    file.Value.Seek(0, 0, IntPtr.Zero);
                    while (true)
                    {
                        file.Value.Read(buffer, buffer.Length, read);
                        int n = Marshal.ReadInt32(read);
                        if (n <= 0)
                            break;
                        writer.Write(buffer, 0, n);
                        copied += n;
                    }
                    events.Raise(this, file.Key, (int)(copied / FolderRecorders.SectorSize), totalSectors);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(read);
            }
            writer.Flush();
            image.Position = 0;
            return new Result { ImageStream = new ComStream(image) };
        }

        private static long Length(IStream stream)
        {
            STATSTG stat;
            stream.Stat(out stat, 1);
            return stat.cbSize;
        }

        private class Result : IFileSystemImageResult
        {
            public IStream ImageStream { get; set; }
        }
    }

    public class FsiDirectoryItem : IFsiDirectoryItem
    {
        internal readonly SortedDictionary<string, IStream> Files = new SortedDictionary<string, IStream>(StringComparer.OrdinalIgnoreCase);

        public void AddFile(string path, IStream fileData)
        {
            path = path.Replace('\\', '/').TrimStart('/');
            if (Files.ContainsKey(path))
                throw FolderRecorders.Error("IMAPI2FS: an item with this name already exists: " + path, 0xC0AAB11E);
            Files.Add(path, fileData);
        }
    }

    /// <summary>Reads the image back: files into the disc folder, the label beside it.</summary>
    internal static class FileSystemImageFormat
    {
        internal const string Magic = "IDPHOTOS-FSI-1";

        internal struct Entry
        {
            public string Path;
            public long Length;
        }

        internal static Entry[] Extract(Stream image, string discFolder, string labelFile)
        {
            var reader = new BinaryReader(image);
            if (reader.ReadString() != Magic)
                throw FolderRecorders.Error("The data stream is not a file-system image.");
            string label = reader.ReadString();
            int count = reader.ReadInt32();
            var entries = new Entry[count];
            byte[] buffer = new byte[64 * 1024];
            for (int i = 0; i < count; i++)
            {
                entries[i] = new Entry { Path = reader.ReadString(), Length = reader.ReadInt64() };
                string target = Path.Combine(discFolder, entries[i].Path);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (var output = File.Create(target))
                {
                    for (long left = entries[i].Length; left > 0;)
                    {
                        int n = reader.Read(buffer, 0, (int)Math.Min(buffer.Length, left));
                        output.Write(buffer, 0, n);
                        left -= n;
                    }
                }
            }
            File.WriteAllText(labelFile, label);
            return entries;
        }
    }

    /// <summary>A COM IStream over a .NET stream; OnFile stands in for SHCreateStreamOnFile.</summary>
    public class ComStream : IStream
    {
        private readonly Stream stream;

        public ComStream(Stream stream)
        {
            this.stream = stream;
        }

        public static IStream OnFile(string path)
        {
            return new ComStream(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read));
        }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int n = stream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero)
                Marshal.WriteInt32(pcbRead, n);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero)
                Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long position = stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero)
                Marshal.WriteInt64(plibNewPosition, position);
        }

        public void SetSize(long libNewSize) { stream.SetLength(libNewSize); }

        /// <summary>
        /// This throws here, while streams from SHCreateStreamOnFile support CopyTo.
        /// </summary>
        public void CopyTo(IStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten)
        {
            throw new NotSupportedException();
        }

        public void Commit(int grfCommitFlags) { stream.Flush(); }
        public void Revert() { }
        public void LockRegion(long libOffset, long cb, int dwLockType) { }
        public void UnlockRegion(long libOffset, long cb, int dwLockType) { }

        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new STATSTG { type = 2, cbSize = stream.Length };
        }

        public void Clone(out IStream ppstm)
        {
            throw new NotSupportedException();
        }
    }

    // The connection points of IMAPI2's event interfaces: each keeps its handlers and raises them.
    public sealed class DiscFormat2Data_EventProvider : DiscFormat2Data_Event
    {
        public event DiscFormat2Data_EventHandler Update;
        internal void Raise(object sender, object progress) { var h = Update; if (h != null) h(sender, progress); }
    }

    public sealed class DFileSystemImage_EventProvider : DFileSystemImage_Event
    {
        public event DFileSystemImage_EventHandler Update;
        internal void Raise(object sender, string currentFile, int copiedSectors, int totalSectors)
        {
            var h = Update;
            if (h != null) h(sender, currentFile, copiedSectors, totalSectors);
        }
    }

    // The providers of the events nothing here raises: only named by the event interfaces.
    public sealed class DiscMaster2_EventProvider { }
    public sealed class DFileSystemImageImport_EventProvider { }
    public sealed class DWriteEngine2_EventProvider { }
    public sealed class DiscFormat2Erase_EventProvider { }
    public sealed class DiscFormat2RawCD_EventProvider { }
    public sealed class DiscFormat2TrackAtOnce_EventProvider { }
}
