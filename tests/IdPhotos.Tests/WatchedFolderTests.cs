using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using Xunit;

namespace IdPhotos.Tests
{
    public class WatchedFolderTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "idphotos-watched-" + Guid.NewGuid().ToString("N"));

        public WatchedFolderTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            FolderWatcher.WatchedFolderInstance?.StopAndRelease();
            Directory.Delete(folder, true);
        }

        private void writeJpeg(string name)
        {
            using (Bitmap bitmap = new Bitmap(40, 50))
            {
                bitmap.Save(Path.Combine(folder, name), ImageFormat.Jpeg);
            }
        }

        [Fact]
        public void NewPhotoInWatchedFolderIsListedAsUnread()
        {
            writeJpeg("old.jpg");
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a photo");
            FolderWatcher.InitializeAndStartWatcherFolder(true, folder, 10);
            FolderWatcher watcher = FolderWatcher.WatchedFolderInstance;
            Assert.Equal(1, watcher.Count);
            Assert.Equal(0, watcher.UnReadedFiles);

            writeJpeg("new.JPG");
            for (int i = 0; i < 100 && watcher.Count < 2; i++)
                Thread.Sleep(100);

            Assert.Equal(2, watcher.Count);
            Assert.Equal(1, watcher.UnReadedFiles);
            string unread = null;
            watcher.ResetGetUnreadedFirst(f => { unread = f.FileName; return false; });
            Assert.Equal("new.JPG", unread);
            Assert.Equal(0, watcher.UnReadedFiles);
            Assert.Equal("new.JPG", watcher.GetNewestFileItem().FileName);
        }

        [Fact]
        public void FileLimitKeepsTheNewestFiles()
        {
            writeJpeg("a.jpg");
            File.SetLastWriteTime(Path.Combine(folder, "a.jpg"), DateTime.Now.AddHours(-2));
            writeJpeg("b.jpg");
            File.SetLastWriteTime(Path.Combine(folder, "b.jpg"), DateTime.Now.AddHours(-1));
            writeJpeg("c.jpg");
            FolderWatcher.InitializeAndStartWatcherFolder(true, folder, 2);
            var names = FolderWatcher.WatchedFolderInstance.GetFileItemList().ConvertAll(f => f.FileName);
            Assert.Equal(new[] { "c.jpg", "b.jpg" }, names);
        }

        [Fact]
        public void MissingFolderIsNotValid()
        {
            FolderWatcher.InitializeAndStartWatcherFolder(true, Path.Combine(folder, "gone"), 10);
            Assert.False(FolderWatcher.WatchedFolderInstance.IsValidFolder);
            Assert.False(FolderWatcher.WatchedFolderInstance.IsActive);
        }
    }
}
