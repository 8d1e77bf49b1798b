using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using MelnoLia.BurnManager;
using Xunit;

namespace IdPhotos.Tests
{
    public class BurnTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test gets its own recorder and source
        /// folders and no disc state carries over.
        /// </summary>
        private readonly string recorder = Path.Combine(Path.GetTempPath(), "idphotos-burner-" + Guid.NewGuid().ToString("N"));
        private readonly string photos = Path.Combine(Path.GetTempPath(), "idphotos-burnsrc-" + Guid.NewGuid().ToString("N"));

        public BurnTests()
        {
            Directory.CreateDirectory(recorder);
            Directory.CreateDirectory(photos);
        }

        private BurnManager Manager()
        {
            // Set each time: the start tests reload the settings beside these.
            IdPhotos.Properties.Settings.Default.burnerStandInFolder = recorder;
            return new BurnManager();
        }

        public void Dispose()
        {
            Directory.Delete(recorder, true);
            Directory.Delete(photos, true);
        }

        /// <summary>
        /// A single-colour JPEG of size by size pixels; the free-space test relies on the larger
        /// size giving a larger file.
        /// </summary>
        private string Photo(string name, int size)
        {
            string path = Path.Combine(photos, name);
            using (var bmp = new Bitmap(size, size))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.SteelBlue);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// Progress fields are written under lock(run) because those reports arrive on pool
        /// threads; Errors and Success are set by the other handlers.
        /// </summary>
        private class Run
        {
            public bool Success;
            public readonly List<BurnManager.ErrorCode> Errors = new List<BurnManager.ErrorCode>();
            public readonly List<BurnManager.BurnProgress> Steps = new List<BurnManager.BurnProgress>();
            public int MaxPercent;
            /// <summary>
            /// Starts at creation so the quiet wait in Burn still ends if no progress is ever
            /// reported.
            /// </summary>
            public int LastReport = Environment.TickCount;
        }

        private Run Burn(List<string> files, string label, bool closeMedia)
        {
            var run = new Run();
            var done = new ManualResetEventSlim();
            using (var manager = Manager())
            {
                manager.OnBurnProcessProgress += (percent, step, message) => { lock (run) { run.Steps.Add(step); run.MaxPercent = Math.Max(run.MaxPercent, percent); run.LastReport = Environment.TickCount; } };
                manager.OnThrowException += (ex, code) => run.Errors.Add(code);
                manager.OnBurnProcessComplete += ok => { run.Success = ok; done.Set(); };
                manager.SetConfiguration(manager.GetAvailableRecorderSimpleInfo()[0], BurnManager.VerificationType.Quick, closeMedia, false, label);
                manager.LetsBurn(files);
                // Fails after 30 s instead of hanging if OnBurnProcessComplete never fires.
                Assert.True(done.Wait(30000));
                // Without a window the progress reports come through the thread pool, some after the end.
                SpinWait.SpinUntil(() => { lock (run) return Environment.TickCount - run.LastReport > 300; }, 5000);
            }
            return run;
        }

        [Fact]
        public void BurningTwoPhotosWritesThemAndTheLabelOntoTheDisc()
        {
            File.WriteAllText(Path.Combine(recorder, "media"), "CDR");
            var files = new List<string> { Photo("anna.jpg", 300), Photo("ben.jpg", 200) };

            Run run = Burn(files, "PASSPORTS", true);

            Assert.True(run.Success);
            Assert.Empty(run.Errors);
            Assert.Equal(File.ReadAllBytes(files[0]), File.ReadAllBytes(Path.Combine(recorder, "disc", "anna.jpg")));
            Assert.Equal(File.ReadAllBytes(files[1]), File.ReadAllBytes(Path.Combine(recorder, "disc", "ben.jpg")));
            Assert.Equal("PASSPORTS", File.ReadAllText(Path.Combine(recorder, "volume.txt")));
            Assert.Contains(BurnManager.BurnProgress.TaskFileSystem, run.Steps);
            Assert.Contains(BurnManager.BurnProgress.ActionWritingData, run.Steps);
            Assert.Contains(BurnManager.BurnProgress.ActionVerifying, run.Steps);
            // Progress must reach 100 at least once, not just end with success.
            Assert.Equal(100, run.MaxPercent);
        }

        [Fact]
        public void RecorderWithoutDiscReportsNoMediaAndWritesNothing()
        {
            var detected = new ManualResetEventSlim();
            bool ready = true;
            using (var manager = Manager())
            {
                manager.OnDetectionFinish += (ok, error) => { ready = ok; detected.Set(); };
                manager.StartDetectingMedia();
                Assert.True(detected.Wait(30000));
                // With no media file, detection reports failure and a capacity of 0.
                Assert.Equal(0, manager.FullCapacity);
            }
            Assert.False(ready);

            Run run = Burn(new List<string> { Photo("anna.jpg", 100) }, "X", true);

            Assert.False(run.Success);
            Assert.Equal(BurnManager.ErrorCode.NoMediaInDevice, Assert.Single(run.Errors));
            // A refused burn must not even create the disc folder.
            Assert.False(Directory.Exists(Path.Combine(recorder, "disc")));
        }

        [Fact]
        public void PhotosLargerThanTheFreeSpaceAreRefused()
        {
            // The same CDR entry with a 2 after it, paired with a 1200-pixel photo, must leave too
            // little room for the file.
            File.WriteAllText(Path.Combine(recorder, "media"), "CDR 2");

            Run run = Burn(new List<string> { Photo("anna.jpg", 1200) }, "X", true);

            Assert.False(run.Success);
            Assert.Equal(BurnManager.ErrorCode.StreamToLargeForCurrentMedia, Assert.Single(run.Errors));
            Assert.False(File.Exists(Path.Combine(recorder, "disc", "anna.jpg")));
        }

        [Fact]
        public void OpenDiscTakesASecondSessionButAClosedDiscDoesNot()
        {
            File.WriteAllText(Path.Combine(recorder, "media"), "DVDPLUSR");

            // The first burn leaves the disc open, so the second may add a session; the second
            // closes it, so the third is refused.
            Assert.True(Burn(new List<string> { Photo("anna.jpg", 100) }, "ONE", false).Success);
            Assert.True(Burn(new List<string> { Photo("ben.jpg", 100) }, "TWO", true).Success);
            // Each burn uses a new file name, so the files found on the disc show which burns
            // wrote.
            Run third = Burn(new List<string> { Photo("carl.jpg", 100) }, "THREE", true);

            Assert.True(File.Exists(Path.Combine(recorder, "disc", "anna.jpg")));
            Assert.True(File.Exists(Path.Combine(recorder, "disc", "ben.jpg")));
            Assert.False(File.Exists(Path.Combine(recorder, "disc", "carl.jpg")));
            Assert.Equal(BurnManager.ErrorCode.MediaNotBlank, Assert.Single(third.Errors));
        }
    }
}

namespace IdPhotos.Tests
{
    // The burn manager's signals go through the test thread's own queue (see WatchedFolderTests).
    public class BurnWindowTests : IDisposable
    {
        private readonly string recorder = Path.Combine(Path.GetTempPath(), "idphotos-burner-" + Guid.NewGuid().ToString("N"));
        private readonly string stats = Path.Combine(Path.GetTempPath(), "idphotos-burnstats-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Resets the database state so the next test can initialize its own, even after a
            // failed test.
            StatisticsStorage.StatisticsDb.ResetInitialized();
            Directory.Delete(recorder, true);
            Directory.Delete(stats, true);
        }

        [Fact]
        public void BurningPagesFromTheWindowWritesThemAndRecordsABurnOrder()
        {
            Directory.CreateDirectory(recorder);
            File.WriteAllText(Path.Combine(recorder, "media"), "CDR");
            IdPhotos.Properties.Settings.Default.burnerStandInFolder = recorder;
            StatisticsStorage.StatisticsDb.ResetInitialized();
            // The statistics database lives in the temporary stats folder, which Dispose deletes.
            Assert.True(StatisticsStorage.StatisticsDb.InitializeDatabase(false, stats, "Stats"));
            // The print window hands the burn window its exported pages.
            var pages = new List<string>();
            foreach (string name in new[] { "page1.jpg", "page2.jpg" })
            {
                pages.Add(Path.Combine(stats, name));
                using (var bmp = new Bitmap(120, 180))
                    bmp.Save(pages[pages.Count - 1], ImageFormat.Jpeg);
            }

            var previous = SynchronizationContext.Current;
            // Posts from the window's burn manager wait in this queue until pump runs them on the
            // test thread.
            SynchronizationContext.SetSynchronizationContext(new WatchedFolderTests.QueueContext());
            // The window's burn manager takes the context when the window is made: WinForms must not swap it.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            try
            {
                using (var form = new BurnDisc.BurnForm(BurnDisc.BurnForm.BurnMode.BurnFiles, pages, IdPhotos.CustomMessageBoxes.PhotosSelectionMessageBox.RenderType.FullProcessed))
                {
                    var burn = (DevExpress.XtraEditors.SimpleButton)form.Controls.Find("burnSimpleButton", true)[0];
                    form.Show();
                    // Burn becomes enabled only once media detection has finished.
                    WatchedFolderTests.pump(() => burn.Enabled);
                    burn.PerformClick();
                    // The order is written at the end of the burn, so waiting for it also waits
                    // for the burn.
                    WatchedFolderTests.pump(() => StatisticsStorage.StatisticsDb.CountOrders() > 0);
                }
            }
            finally
            {
                // Restored in finally so later tests that make forms get the usual WinForms
                // context again.
                System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            Assert.Equal(File.ReadAllBytes(pages[0]), File.ReadAllBytes(Path.Combine(recorder, "disc", "page1.jpg")));
            Assert.True(File.Exists(Path.Combine(recorder, "disc", "page2.jpg")));
            // The order is looked up by today's date; it must be the only one recorded.
            var order = Assert.Single(IdPhotos.Statistics.Settings.GetOrdersWithoutThumbnails(new IdPhotos.Statistics.DateFilter { FilterType = IdPhotos.Statistics.DateFilterType.Day, StartDate = DateTime.Today }));
            Assert.True(order.IsBurnType);
            // One order counting both pages.
            Assert.Equal(2, order.Count);
        }
    }
}
