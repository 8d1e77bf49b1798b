using System;
using System.Globalization;
using System.IO;

namespace Licensing
{
    /// <summary>
    /// The activated licence's data kept for display (dealer code, serial number, expiry,
    /// licence code), saved as "name=value" lines in the user's application data folder.
    /// </summary>
    public class LicenseStore
    {
        private static LicenseStore instance;

        private string dealerCode;
        private string serialNumber;
        private DateTime? expirationDate;
        private string licenceCode;

        public static LicenseStore GetInstance()
        {
            return instance ?? (instance = new LicenseStore());
        }

        public static string FilePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IdPhotos", "licence.inf");

        public void SetDealerCode(string value) { dealerCode = value; }

        public void SetSerialNumber(string value) { serialNumber = value; }

        public void SetExpirationDate(DateTime? value) { expirationDate = value; }

        public void SetLicenceCode(string value) { licenceCode = value; }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, new[]
            {
                "DealerCode=" + dealerCode,
                "SerialNumber=" + serialNumber,
                "ExpirationDate=" + (expirationDate.HasValue ? expirationDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty),
                "LicenceCode=" + licenceCode
            });
        }
    }
}

namespace LicenseInfo
{
    public static class DemoModeChecker
    {
        /// <summary>
        /// True for the demo edition of the program, which has a fixed dealer code. This build
        /// is the full edition; without a licence it runs in demo mode (LIC3.PassfotoLicenceObject).
        /// </summary>
        public static bool IsDemo()
        {
            return false;
        }
    }
}
