/*
 * Runs the portable-device import against a folder tree that the constructor builds in the temp
 * folder and Dispose deletes, opened as the device through PortableDevice. The tests cover the
 * device's listing and path mapping, a download with a missing file, and the import and photo
 * windows. Those windows run on STA threads of their own and are reached through private members
 * by reflection. Each window thread is joined with a timeout, and the watcher's settings are reset
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using MelnoLia.PortableDevice;
using Xunit;

namespace IdPhotos.Tests
{
    // The import window pumps messages on a thread of its own: run alone, after the parallel tests.
    [CollectionDefinition("Windows on their own thread", DisableParallelization = true)]
    public class OwnThreadWindows
    {
    }

    [Collection("Windows on their own thread")]
    public class PortableDeviceTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own pair of uniquely
        /// named folders, created in the constructor and deleted in Dispose.
        /// </summary>
        private readonly string storage = Path.Combine(Path.GetTempPath(), "idphotos-device-" + Guid.NewGuid().ToString("N"));
        private readonly string target = Path.Combine(Path.GetTempPath(), "idphotos-import-" + Guid.NewGuid().ToString("N"));

        public PortableDeviceTests()
        {
            // The tree holds three files: two JPG photos under DCIM\100PHOTO and notes.txt at its
            // root, which the import is expected to leave out.
            Directory.CreateDirectory(Path.Combine(storage, "DCIM", "100PHOTO"));
            Directory.CreateDirectory(target);
            // The first photo is opened by the photo window after the import: a real picture.
            using (var bmp = new System.Drawing.Bitmap(600, 800))
                bmp.Save(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0001.JPG"), System.Drawing.Imaging.ImageFormat.Jpeg);
            File.WriteAllBytes(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0002.JPG"), new byte[] { 1, 2, 3 });
            File.WriteAllText(Path.Combine(storage, "notes.txt"), "x");
        }

        public void Dispose()
        {
            Directory.Delete(storage, true);
            Directory.Delete(target, true);
        }

        private PortableDevice Connect()
        {
            var device = new PortableDevice(storage);
            device.Connect();
            return device;
        }

        /// <summary>
        /// Flattens a listing depth-first: items keep the order of Files, and a subfolder's files
        /// are yielded where the subfolder stands. An item that is neither folder nor file makes
        /// the cast throw.
        /// </summary>
        private static IEnumerable<PortableDeviceFile> FilesOf(PortableDeviceFolder folder)
        {
            foreach (var item in folder.Files)
            {
                if (item is PortableDeviceFolder)
                    foreach (var file in FilesOf((PortableDeviceFolder)item))
                        yield return file;
                else
                    yield return (PortableDeviceFile)item;
            }
        }

        [Fact]
        public void TheDeviceButtonOfThePhotoWindowImportsItsPhotosIntoTheStorageFolderAndOpensThem()
        {
            // Both settings are set before the watcher starts and reset to empty in finally, so
            // later tests don't see them.
            IdPhotos.Properties.Settings.Default.portableDeviceStandInFolder = storage;
            IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder = target;
            IdPhotos.HelperClasses.RemovableDrivesWatcher.Start();
            try
            {
                RemovableDriveInfo drive = null;
                // Polls up to 100 times at 100 ms, about 10 s, for the watcher to report a
                // portable drive whose DeviceId is the folder path; if none appears, drive stays
                // null and the next line fails.
                for (int i = 0; i < 100 && drive == null; i++)
                {
                    Thread.Sleep(100);
                    drive = IdPhotos.HelperClasses.RemovableDrivesWatcher.GetInstance().GetDrives().FirstOrDefault(d => d.IsPortable && d.DeviceId == storage);
                }
                Assert.Equal(3, drive.ImageFilesCount);

                List<string> group = null;
                // The window needs an STA thread with its own message loop; group is written on
                // that thread and read only after Join.
                var thread = new Thread(() =>
                {
                    using (var form = new PhotoChildForm(null, IdPhotos.Package.PhotoBox.Modes.PreloadFile))
                    {
                        form.Show();
                        // The device's button is found in the private button panel by its Tag;
                        // Single fails unless exactly one button carries a drive with this
                        // DeviceId.
                        var panel = (System.Windows.Forms.Control)typeof(PhotoChildForm).GetField("buttonTableLayoutPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                        // The click shows the import window until its last file is copied.
                        ((System.Windows.Forms.Button)panel.Controls.Cast<System.Windows.Forms.Control>().Single(c => c.Tag is RemovableDriveInfo && ((RemovableDriveInfo)c.Tag).DeviceId == storage)).PerformClick();
                        group = (List<string>)typeof(PhotoChildForm).GetField("filesGroup", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // Join gives up after 60 s and returns false, failing the test if the import
                // window never closes.
                Assert.True(thread.Join(60000));

                // Sorted names keep the check independent of copy order; the real picture and the
                // three-byte file must both arrive unchanged.
                Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, group.Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(File.ReadAllBytes(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0001.JPG")), File.ReadAllBytes(Path.Combine(target, "IMG_0001.JPG")));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(target, "IMG_0002.JPG")));
                Assert.False(File.Exists(Path.Combine(target, "notes.txt")));
            }
            finally
            {
                IdPhotos.HelperClasses.RemovableDrivesWatcher.Stop();
                IdPhotos.Properties.Settings.Default.portableDeviceStandInFolder = "";
                IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder = "";
            }
        }

        [Fact]
        public void AnImportThatFailsShowsTheFailureAndCloses()
        {
            PortableDevice device = Connect();
            List<PortableDeviceFile> files = FilesOf(device.FillContents()).ToList();
            string shown = null;
            var thread = new Thread(() =>
            {
                // The target folder named gone is never created, which makes the first import
                // fail.
                using (var form = PortableFilesImportForm.Create(device, files, Path.Combine(target, "gone")))
                using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    form.PortableFiles = new List<string>();
                    // The storage folder is missing: the message that says so (on this thread) is closed.
                    timer.Tick += (s, e) =>
                    {
                        // InvokeRequired is false only for forms made on this thread, so the
                        // import window's own message is the form taken; the timer retries every
                        // 200 ms until one is open.
                        var box = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != form && !f.InvokeRequired);
                        if (box == null)
                            return;
                        shown = box.Text;
                        box.Close();
                    };
                    timer.Start();
                    form.ShowDialog();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));
            Assert.NotNull(shown);

            // Cancel pressed while the first file is copied: the rest is not copied and the device is let go.
            device = Connect();
            files = FilesOf(device.FillContents()).ToList();
            thread = new Thread(() =>
            {
                using (var form = PortableFilesImportForm.Create(device, files, target))
                {
                    form.PortableFiles = new List<string>();
                    var cancel = (System.Windows.Forms.Button)typeof(PortableFilesImportForm).GetField("cancelButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // Invoke runs the click on the window's thread, so Cancel is pressed as soon
                    // as the first transfer ends.
                    device.OnFileTransferFinished += (file, success) => form.Invoke(new Action(() => cancel.PerformClick()));
                    form.ShowDialog();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));
            // The device may let go after the window has closed, so IsConnected is polled for up
            // to 50 × 100 ms.
            for (int i = 0; i < 50 && device.IsConnected; i++)
                Thread.Sleep(100);
            Assert.False(device.IsConnected);
            // GetFiles lists files only; the one photo copied before Cancel is all the folder may
            // hold.
            Assert.Equal(new[] { "IMG_0001.JPG" }, Directory.GetFiles(target).Select(Path.GetFileName));
        }

        [Fact]
        public void ARemovableDiskButtonOpensTheFileDialogAtTheDiskRoot()
        {
            string shownAt = null;
            var thread = new Thread(() =>
            {
                using (var form = new PhotoChildForm(null, IdPhotos.Package.PhotoBox.Modes.PreloadFile))
                using (var timer = new System.Windows.Forms.Timer { Interval = 500 })
                {
                    form.Show();
                    var dialog = (System.Windows.Forms.OpenFileDialog)typeof(PhotoChildForm).GetField("openFileDialog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    // While the dialog is up, see where it opened and cancel it.
                    timer.Tick += (s, e) =>
                    {
                        // The file dialog appears in OpenForms as a modal form besides the photo
                        // window; the timer still ticks while it is up, because the modal loop
                        // pumps messages.
                        var shown = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != form && f.Modal);
                        if (shown == null)
                            return;
                        shownAt = dialog.InitialDirectory;
                        shown.Close();
                    };
                    timer.Start();
                    var disk = new RemovableDriveInfo(storage, "CARD", null, "CARD", false, true, true, true, false, string.Empty, 3);
                    // The handler is called directly with a button whose Tag is the disk, as the
                    // panel's buttons carry their drive; the call returns once the timer has
                    // closed the dialog.
                    typeof(PhotoChildForm).GetMethod("opDriveButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new System.Windows.Forms.Button { Tag = disk }, EventArgs.Empty });
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            Assert.Equal(storage, shownAt);
            Assert.Empty(Directory.GetFiles(target));
        }

        [Fact]
        public void DeviceListsNestedFoldersWithTheirPathsAndMapsFilesBack()
        {
            PortableDevice device = Connect();
            Assert.Equal(Path.GetFileName(storage), device.FriendlyName);
            Assert.Equal(PortableDevice.WpdDeviceTypes.WpdDeviceTypeCamera, device.DeviceType);

            PortableDeviceFolder root = device.FillContents();
            var dcim = (PortableDeviceFolder)root.Files.Single(f => f.Name == "DCIM");
            var folder = (PortableDeviceFolder)dcim.Files.Single();
            Assert.Equal("100PHOTO", folder.Name);
            PortableDeviceFile first = (PortableDeviceFile)folder.Files[0];
            // Full paths start with a backslash at the device root and use backslashes as
            // separators.
            Assert.Equal("\\DCIM\\100PHOTO\\IMG_0001.JPG", first.FullPath);
            Assert.Same(folder, first.Parent);

            // Matching ignores case and returns the device's own spelling; a path with no file is
            // dropped without an error.
            List<PortableDeviceFile> mapped = device.MapToFolder(new[] { "\\dcim\\100photo\\img_0002.jpg", "\\notes.txt", "\\missing.jpg" });
            // Ordinal order puts IMG_0002.JPG first because 'I' (73) sorts before 'n' (110).
            Assert.Equal(new[] { "IMG_0002.JPG", "notes.txt" }, mapped.Select(f => f.Name).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void AFileGoneFromTheDeviceFailsAloneAndTheRestAreImported()
        {
            PortableDevice device = Connect();
            PortableDeviceFile[] photos = FilesOf(device.FillContents()).Where(f => f.Name.EndsWith(".JPG")).ToArray();
            File.Delete(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0001.JPG"));

            var results = new List<Tuple<string, bool>>();
            device.OnFileTransferFinished += (file, success) => results.Add(Tuple.Create(file.Name, success));
            device.DownloadFiles(photos, target);

            // The missing file's failure is reported and the download goes on to the next, in list
            // order; the failed one leaves no file behind.
            Assert.Equal(new[] { Tuple.Create("IMG_0001.JPG", false), Tuple.Create("IMG_0002.JPG", true) }, results);
            Assert.False(File.Exists(Path.Combine(target, "IMG_0001.JPG")));
            Assert.True(File.Exists(Path.Combine(target, "IMG_0002.JPG")));
        }
    }
}
