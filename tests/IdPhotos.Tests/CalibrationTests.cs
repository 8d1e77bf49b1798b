using System.IO;
using IdPhotos.HelperClasses;
using MelnoLia.Imaging;
using Xunit;

namespace IdPhotos.Tests
{
    public class CalibrationTests
    {
        [Fact]
        public void PrinterProfileIsStoredAndFoundForItsPrinterAndPaper()
        {
            // A unique file name keeps parallel runs from sharing the export.
            string file = Path.Combine(Path.GetTempPath(), "PrintersProfile-" + System.Guid.NewGuid().ToString("N") + ".xml");
            PrinterProfileManager manager = new PrinterProfileManager();
            PrinterProfile profile = PrinterProfile.Zero("Studio printer", "10x15");
            profile.IcmProfilePath = "/profiles/studio.icc";
            profile.IcmIntent = IcmIntent.RelativeColorimetric;
            manager.AddNewProfile(profile);
            manager.ExportToFile(file);

            PrinterProfileManager reloaded = PrinterProfileManager.ImportFromFile(file);
            PrinterProfile found = reloaded.GetProfileFor("Studio printer", "10x15");
            Assert.Equal("/profiles/studio.icc", found.IcmProfilePath);
            Assert.Equal(IcmIntent.RelativeColorimetric, found.IcmIntent);
            // Lookup matches on paper as well: the same printer with another paper finds nothing.
            Assert.Null(reloaded.GetProfileFor("Studio printer", "13x18"));

            PrinterProfile other = PrinterProfile.Zero("Studio printer", "10x15");
            other.IcmProfilePath = "/profiles/new.icc";
            // Overwriting replaces the stored profile for that printer and paper; the lookup then
            // gives the new ICC path.
            reloaded.OverwriteProfile(other, "Studio printer", "10x15");
            Assert.Equal("/profiles/new.icc", reloaded.GetProfileFor("Studio printer", "10x15").IcmProfilePath);
            File.Delete(file);
        }

        [Fact]
        public void MonitorProfileKeepsItsIccFileThroughTheSettingsXml()
        {
            MonitorProfile profile = MonitorProfile.Zero();
            profile.IcmProfilePath = "/profiles/monitor.icc";
            profile.IcmMatchPrintsColor = true;
            MonitorProfile reloaded = MonitorProfile.ImportFromXml(profile.ExportToXml());
            Assert.Equal("/profiles/monitor.icc", reloaded.IcmProfilePath);
            Assert.True(reloaded.IcmMatchPrintsColor);
            // The ICC path and print matching must compare equal after the XML round trip.
            Assert.True(profile.IsCorrectionAndIccEqual(reloaded));
        }
    }
}
