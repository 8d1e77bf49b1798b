using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.Package;
using IdPhotos.Properties;
using MelnoLia.Imaging;
using Xunit;

namespace IdPhotos.Tests
{
    /// <summary>The French ePhoto portal calls against the stand-in (started by the test, on a free port).</summary>
    public class EPhotoTests : IDisposable
    {
        private static readonly string Data = Path.Combine(Path.GetTempPath(), "idphotos-ephoto-" + Guid.NewGuid().ToString("N"));
        private static readonly int Port = Servers.StandIns.FreePort();
        private static readonly Servers.HttpHost Host = Servers.StandIns.StartHttp(Data, Port);
        private readonly string savedUrl = Settings.Default.EPhotoServiceUrl;

        public EPhotoTests()
        {
            Directory.CreateDirectory(Path.Combine(Data, "ephoto"));
            File.WriteAllText(Path.Combine(Data, "ephoto", "accounts.json"),
                "{ \"P-1\": { \"Password\": \"pw\", \"Agreement\": \"12\", \"Stations\": [ { \"Code\": \"345\", \"Shop\": \"Photo\", \"City\": \"Lyon\" } ] } }");
            Settings.Default.EPhotoServiceUrl = "http://127.0.0.1:" + Port + "/ephoto/api/";
        }

        public void Dispose()
        {
            Settings.Default.EPhotoServiceUrl = savedUrl;
            Settings.Default.ePhoto_v2_ApiToken = Settings.Default.ePhoto_v2_StationCode = Settings.Default.ePhoto_v2_Agreement = "";
        }

        [Fact]
        public void RefusedLoginGivesTheServiceMessage()
        {
            var e = Assert.Throws<EPhotoException>(() => WebServiceManager.Login("P-1", "wrong"));
            Assert.Equal("Invalid ID No or password.", e.ToString());
        }

        [Fact]
        public void SentPhotoIsStoredOnceTheStationIsPaired()
        {
            string path = Path.Combine(Data, "face.jpg");
            using (var bmp = new Bitmap(350, 450))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.Clear(Color.SteelBlue);
                bmp.Save(path, ImageFormat.Jpeg);
            }
            var photo = new IDPhotoFile(path, new AutoRotateOptions()) { CropFrame = new RectangleF(0, 0, 350, 450) };
            var helper = new PrintAndExportHelper { Photos = new IDPhotoClassCollection(new[] { photo }) };

            WebServiceManager.Login("P-1", "pw");
            Settings.Default.ePhoto_v2_StationCode = "345";
            Assert.Equal("STATION_NOT_PAIRED", Assert.Throws<EPhotoException>(() => helper.Print(null, UseCalteLixService: true)).Message);

            WebServiceManager.PairStation(WebServiceManager.GetStations().Single());
            helper.Print(null, UseCalteLixService: true);

            string stored = Directory.GetFiles(Path.Combine(Data, "ephoto", "ephotos")).Single();
            Assert.StartsWith("12345", Path.GetFileName(stored));
            string expected = Path.Combine(Data, "expected.jpg");
            photo.Save(expected);
            Assert.Equal(File.ReadAllBytes(expected), File.ReadAllBytes(stored));
        }
    }
}
