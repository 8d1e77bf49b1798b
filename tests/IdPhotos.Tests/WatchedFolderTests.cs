using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace IdPhotos.Tests
{
    public class WatchedFolderTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own fresh folder, so files written by one test never show up in
        /// another.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "idphotos-watched-" + Guid.NewGuid().ToString("N"));

        public WatchedFolderTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The watcher is one static instance shared by all tests; it is stopped before its
            // folder is deleted.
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
            // A file that is not a photo must not be counted.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "not a photo");
            FolderWatcher.InitializeAndStartWatcherFolder(true, folder, 10);
            FolderWatcher watcher = FolderWatcher.WatchedFolderInstance;
            Assert.Equal(1, watcher.Count);
            // Files already there at start are not unread.
            Assert.Equal(0, watcher.UnReadedFiles);

            // The upper-case extension must still be taken as a photo.
            writeJpeg("new.JPG");
            // Waits up to 100 × 100 ms, about 10 s, for the watcher to see the new file.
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
            // Write times are pushed back two hours and one hour, so the order a, b, c holds
            // however fast the files are written.
            File.SetLastWriteTime(Path.Combine(folder, "a.jpg"), DateTime.Now.AddHours(-2));
            writeJpeg("b.jpg");
            File.SetLastWriteTime(Path.Combine(folder, "b.jpg"), DateTime.Now.AddHours(-1));
            writeJpeg("c.jpg");
            FolderWatcher.InitializeAndStartWatcherFolder(true, folder, 2);
            var names = FolderWatcher.WatchedFolderInstance.GetFileItemList().ConvertAll(f => f.FileName);
            // With a limit of 2 the oldest file is dropped, and the list runs newest first.
            Assert.Equal(new[] { "c.jpg", "b.jpg" }, names);
        }

        // The watcher's signals are posted here and run by pump: Mono's WinForms context posts to the
        // thread of the first window ever made, which in a test run may be another test's. Each round runs
        // only what was queued when it began: the window's preview worker keeps posting while it is open.
        private static readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

        internal class QueueContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) { posted.Enqueue(() => d(state)); }
        }

        internal static void pump(Func<bool> done)
        {
            // At most 300 rounds of 50 ms, about 15 s; a timeout does not throw, and the following
            // assert reports it.
            for (int i = 0; i < 300 && !done(); i++)
            {
                Action action;
                for (int n = posted.Count; n > 0 && posted.TryDequeue(out action); n--)
                    action();
                // Runs pending window messages as well as the posted signals.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        [Fact]
        public void WatchedFolderWindowListsThePhotosAndFollowsTheFolder()
        {
            // Kept so the finally block can put it back.
            var previous = SynchronizationContext.Current;
            // WinForms must not put its own context in place of this one while the window runs.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(new QueueContext());
            try
            {
                writeJpeg("a.jpg");
                writeJpeg("b.jpg");
                FilesCollector collector = FilesCollector.Instance;
                FolderWatcher.InitializeAndStartWatcherFolder(true, folder, 10);
                using (System.Windows.Forms.Form main = new System.Windows.Forms.Form { IsMdiContainer = true })
                {
                    WatchedFolderChildForm form = new WatchedFolderChildForm { MdiParent = main };
                    main.Show();
                    form.Show();
                    var list = (PicWatchedFolderList)form.Controls.Find("picWatchedFolderList", true)[0];
                    Assert.Equal(2, list.AllFiles.Length);

                    writeJpeg("c.jpg");
                    pump(() => list.AllFiles.Length == 3);
                    Assert.Contains("c.jpg", Array.ConvertAll(list.AllFiles, f => f.FileName));
                    // Only c.jpg arrived after the watcher started, so it is the one unread file.
                    Assert.Equal(1, collector.WatchFolder.UnReadedFiles);

                    // The file that goes is the one shown: the window is left with no selection.
                    // Choosing a row starts the window's preview worker; the window's Dispose waits for its end:
                    // it is cancelled at once.
                    var worker = (System.ComponentModel.BackgroundWorker)typeof(HotFolderChildForm).GetField("previewBkWorker",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    list.PicturesListBox.SelectedItem = list.AllFiles.First(f => f.FileName == "a.jpg");
                    worker.CancelAsync();
                    File.Delete(Path.Combine(folder, "a.jpg"));
                    pump(() => list.AllFiles.Length == 2);
                    Assert.Equal(new[] { "b.jpg", "c.jpg" }, Array.ConvertAll(list.AllFiles, f => f.FileName).OrderBy(n => n));
                    // Cancellation is asked for again each round until the worker stops.
                    pump(() => { worker.CancelAsync(); return !worker.IsBusy; });
                    // Disposed only once the worker has ended.
                    Assert.False(worker.IsBusy);
                    form.Dispose();
                }
            }
            finally
            {
                // Later tests get WinForms' own context again.
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [Fact]
        public void ListKeepsOneEntryPerFileAndALayoutFileReplacesItsNamesakes()
        {
            using (PicWatchedFolderList list = new PicWatchedFolderList())
            {
                BaseFileItem photo = new BaseFileItem(Path.Combine(folder, "a.jpg"));
                list.Add(photo, false);
                // Adding the same item again keeps a single entry, and this second add selects
                // nothing.
                list.Add(photo, true);
                list.Add(new BaseFileItem(Path.Combine(folder, "b.jpg")), false);
                // The latest add is listed first.
                Assert.Equal(new[] { "b.jpg", "a.jpg" }, Array.ConvertAll(list.AllFiles, f => f.FileName));
                Assert.Null(list.SelectedFile);

                // A layout file with the same name replaces the photo, goes first and becomes the
                // selection.
                list.Add(new LayoutFileItem(Path.Combine(folder, "layouts", "a.jpg")), true);
                Assert.Equal(new[] { "a.jpg", "b.jpg" }, Array.ConvertAll(list.AllFiles, f => f.FileName));
                Assert.IsType<LayoutFileItem>(list.SelectedFile);
            }
        }

        [Fact]
        public void DeleteButtonRemovesTheFileAndKeepsThePosition()
        {
            foreach (string name in new[] { "a.jpg", "b.jpg", "c.jpg" })
                writeJpeg(name);
            using (PicWatchedFolderList list = new PicWatchedFolderList())
            using (System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                list.AddRange(Array.ConvertAll(new[] { "c.jpg", "b.jpg", "a.jpg" }, n => new BaseFileItem(Path.Combine(folder, n))));
                // Index 1 is b.jpg, the file to be deleted.
                list.PicturesListBox.SelectedIndex = 1;
                answer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms)
                        if (open is FrmMessageBox box)
                        {
                            ((System.Windows.Forms.Button)box.AcceptButton).PerformClick();
                            break;
                        }
                };
                // Started before the click: the confirmation box is modal, so only this timer,
                // ticking in the box's message loop, can press its accept button.
                answer.Start();
                ((System.Windows.Forms.Button)list.Controls.Find("deleteButton", true)[0]).PerformClick();

                Assert.False(File.Exists(Path.Combine(folder, "b.jpg")));
                Assert.Equal(new[] { "c.jpg", "a.jpg" }, Array.ConvertAll(list.AllFiles, f => f.FileName));
                // The selection moves to the file that took the deleted one's place.
                Assert.Equal("a.jpg", list.SelectedFile.FileName);
            }
        }

        [Fact]
        public void MissingFolderIsNotValid()
        {
            // This subfolder is never created.
            FolderWatcher.InitializeAndStartWatcherFolder(true, Path.Combine(folder, "gone"), 10);
            Assert.False(FolderWatcher.WatchedFolderInstance.IsValidFolder);
            Assert.False(FolderWatcher.WatchedFolderInstance.IsActive);
        }
    }
}
