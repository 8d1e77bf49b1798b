using System;
using IMAPI2.Interop;

namespace IMAPI2.MediaItem
{
    /// <summary>
    /// One file to burn: the size it takes on the disc, and how it is put into the image.
    /// </summary>
    public class FileItem
    {
        private const long SECTOR_SIZE = 2048;

        private readonly string filePath;
        private readonly long fileLength;

        public FileItem(string path)
        {
            if (!System.IO.File.Exists(path))
            {
                throw new System.IO.FileNotFoundException("The file added to FileItem was not found!", path);
            }

            filePath = path;
            fileLength = new System.IO.FileInfo(filePath).Length;
        }

        public string Path
        {
            get { return filePath; }
        }

        /// <summary>
        /// Whole sectors: a 1-byte file takes 2048 bytes on the disc.
        /// </summary>
        public long SizeOnDisc
        {
            get { return ((fileLength + SECTOR_SIZE - 1) / SECTOR_SIZE) * SECTOR_SIZE; }
        }

        public override string ToString()
        {
            return System.IO.Path.GetFileName(filePath);
        }

        /// <summary>
        /// Adds the file to the image's root under its own name.
        /// </summary>
        public bool AddToFileSystem(IFsiDirectoryItem rootItem)
        {
            System.Runtime.InteropServices.ComTypes.IStream stream = ComStream.OnFile(filePath);
            try
            {
                rootItem.AddFile(System.IO.Path.GetFileName(filePath), stream);
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Burn Manager Exception: Error adding file", ex);
            }
        }
    }
}
