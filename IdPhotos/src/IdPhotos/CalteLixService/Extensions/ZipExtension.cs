/*
 * Packs a list of named byte arrays into a zip archive held in memory and returns the finished
 * archive as one byte array, adding each file as its own entry.
 */
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;

namespace IdPhotos.CalteLixService.Extensions
{
    internal static class ZipExtension
    {
        internal class ZipFiles
        {
            public string Name { get; set; }
            public byte[] FileBytes { get; set; }
        }

        internal static byte[] GenerateZip(IList<ZipFiles> filesToZip)
        {
            using (var ms = new MemoryStream())
            {
                // The true argument keeps the memory stream open when the archive is disposed, and
                // disposing the archive writes the zip's closing directory, so the bytes are read
                // only after this block ends.
                using (var archive = new ZipArchive(ms, ZipArchiveMode.Create, true))
                {
                    foreach (var file in filesToZip)
                        archive.AddZipFile(file.Name, file.FileBytes);
                }
                return ms.ToArray();
            }
        }

        internal static void AddZipFile(this ZipArchive archive, string fileName, byte[] fileByte)
        {
            var entry = archive.CreateEntry(fileName);
            using (var stream = entry.Open())
                stream.Write(fileByte, 0, fileByte.Length);
        }
    }
}
