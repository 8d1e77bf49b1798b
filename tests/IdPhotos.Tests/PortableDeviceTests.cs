using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using MelnoLia.PortableDevice;
using Xunit;

namespace IdPhotos.Tests
{
    // Its import window pumps messages on a thread of its own: run alone, after the parallel tests.
    [CollectionDefinition("Windows on their own thread", DisableParallelization = true)]
    public class OwnThreadWindows
    {
    }

    [Collection("Windows on their own thread")]
    public class PortableDeviceTests : IDisposable
    {
        private readonly string storage = Path.Combine(Path.GetTempPath(), "idphotos-device-" + Guid.NewGuid().ToString("N"));
        private readonly string target = Path.Combine(Path.GetTempPath(), "idphotos-import-" + Guid.NewGuid().ToString("N"));

        public PortableDeviceTests()
        {
            Directory.CreateDirectory(Path.Combine(storage, "DCIM", "100PHOTO"));
            Directory.CreateDirectory(target);
            File.WriteAllBytes(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0001.JPG"), Enumerable.Range(0, 300000).Select(i => (byte)i).ToArray());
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
        public void ImportingTwoPhotosCopiesThemIntoTheChosenFolder()
        {
            PortableDevice device = Connect();
            List<PortableDeviceFile> photos = FilesOf(device.FillContents()).Where(f => f.Name.EndsWith(".JPG")).ToList();
            Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, photos.Select(f => f.Name));

            bool completed = false;
            List<string> imported = null;
            var thread = new Thread(() =>
            {
                var form = PortableFilesImportForm.Create(device, photos, target);
                form.PortableFiles = imported = new List<string>();
                form.ImportCompleted += (s, e) => completed = true;
                form.Show();
                // The window closes itself after the last file; its messages are pumped until then.
                for (int i = 0; i < 2000 && form.Visible; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(10);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(30000));

            Assert.True(completed);
            Assert.Empty(photos);
            Assert.False(device.IsConnected);
            Assert.Equal(new[] { "IMG_0001.JPG", "IMG_0002.JPG" }, imported.Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(File.ReadAllBytes(Path.Combine(storage, "DCIM", "100PHOTO", "IMG_0001.JPG")), File.ReadAllBytes(Path.Combine(target, "IMG_0001.JPG")));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(target, "IMG_0002.JPG")));
        }

        [Fact]
        public void AttachedDeviceIsListedAmongTheRemovableDrivesWithItsFiles()
        {
            IdPhotos.Properties.Settings.Default.portableDeviceStandInFolder = storage;
            IdPhotos.HelperClasses.RemovableDrivesWatcher.Start();
            try
            {
                RemovableDriveInfo device = null;
                for (int i = 0; i < 100 && device == null; i++)
                {
                    Thread.Sleep(100);
                    device = IdPhotos.HelperClasses.RemovableDrivesWatcher.GetInstance().GetDrives().FirstOrDefault(d => d.IsPortable);
                }
                Assert.NotNull(device);
                Assert.Equal(storage, device.DeviceId);
                Assert.Equal(3, device.ImageFilesCount);
            }
            finally
            {
                IdPhotos.HelperClasses.RemovableDrivesWatcher.Stop();
                IdPhotos.Properties.Settings.Default.portableDeviceStandInFolder = "";
            }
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
            Assert.Equal("\\DCIM\\100PHOTO\\IMG_0001.JPG", first.FullPath);
            Assert.Same(folder, first.Parent);

            List<PortableDeviceFile> mapped = device.MapToFolder(new[] { "\\dcim\\100photo\\img_0002.jpg", "\\notes.txt", "\\missing.jpg" });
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

            Assert.Equal(new[] { Tuple.Create("IMG_0001.JPG", false), Tuple.Create("IMG_0002.JPG", true) }, results);
            Assert.False(File.Exists(Path.Combine(target, "IMG_0001.JPG")));
            Assert.True(File.Exists(Path.Combine(target, "IMG_0002.JPG")));
        }
    }
}
