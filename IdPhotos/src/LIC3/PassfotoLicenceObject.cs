using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LIC3
{
    /// <summary>
    /// The program's licence: one LicenceObject over the dongle when one answers, otherwise over
    /// the local licence file. Until a verified licence is loaded the program runs in demo mode.
    /// </summary>
    public static class PassfotoLicenceObject
    {
        private static LicenceObject instance;

        private static readonly object instanceLock = new object();

        public static LicenceObject Instance
        {
            get
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        DateTime releaseDate = File.GetLastWriteTime(typeof(PassfotoLicenceObject).Assembly.Location);
                        var dongleLicence = new LicenceObject(null, releaseDate);
                        instance = dongleLicence.DongleKeyMode ? dongleLicence
                            : new LicenceObject(null, new SecureLicenceFile(new LicenceParams((string)null)), releaseDate);
                    }
                    return instance;
                }
            }
        }

        public static bool DemoMode => Instance.DemoMode;

        public static LicenceObject.Result ActualResult => Instance.ActualResult;

        /// <summary>
        /// An offline licence is changed only by the separate licence tool, not from the program.
        /// This program's licence is always an online one.
        /// </summary>
        public static bool IsOffline => false;

        public static DateTime ExpirationDate => Instance.SubscriptionExpirateDate;

        /// <summary>
        /// The next licence message state to show; -1 is none.
        /// </summary>
        public static int NextState = -1;

        public static bool AllowedPrinting => !DemoMode;

        /// <summary>
        /// Output without the demo watermark.
        /// </summary>
        public static bool AllowedWatermark => !DemoMode;

        /// <summary>
        /// The printer protection state read from a printer key; null while no printer key is
        /// present (always here: no dongle answers).
        /// </summary>
        public static PrinterProtection PPS { get; private set; }

        public class PrinterProtection
        {
            public List<PRTMCommonDataTypes.CDevice> Devices = new List<PRTMCommonDataTypes.CDevice>();

            public PrinterParams UIPrinter;
        }

        /// <summary>
        /// How one protected printer is shown in the status bar.
        /// </summary>
        public class PrinterParams
        {
            public string PrinterName;
            public PRTMCommonDataTypes.Warnings warning;
            public string warningColor;
            public string color;
            public bool hide;
            public string softwareVersion;
        }

        public static PrinterParams GetHTMLData(PRTMCommonDataTypes.CDevice device)
        {
            return PPS?.UIPrinter;
        }

        /// <summary>
        /// "R,G,B" (or "#RRGGBB") to a colour; anything else gives the default text colour.
        /// </summary>
        public static Color RGBStringToColor(string rgb)
        {
            if (string.IsNullOrEmpty(rgb))
                return SystemColors.ControlText;
            if (rgb.StartsWith("#"))
                return ColorTranslator.FromHtml(rgb);
            string[] parts = rgb.Split(',');
            if (parts.Length == 3 && parts.All(p => byte.TryParse(p.Trim(), out _)))
                return Color.FromArgb(byte.Parse(parts[0].Trim()), byte.Parse(parts[1].Trim()), byte.Parse(parts[2].Trim()));
            return SystemColors.ControlText;
        }
    }

    public partial class LicenceObject
    {
        private Result actualResult = Result.NotLoaded;

        /// <summary>
        /// Raised from the worker thread when a verification started by initWhenUnknownLicence or
        /// CheckActualizationRequest ends.
        /// </summary>
        public event AsyncResult LicenceVerificationAsyncResult;

        /// <summary>
        /// Text of the last licence fault, or null.
        /// </summary>
        public string hasSomethingWrong;

        /// <summary>
        /// False when the licence forbids keeping customers' personal data (GDPR).
        /// </summary>
        public bool allowSaveData = true;

        public Result ActualResult => actualResult;

        /// <summary>
        /// The program's licence (PassfotoLicenceObject.Instance).
        /// </summary>
        public static LicenceObject Instance => PassfotoLicenceObject.Instance;

        /// <summary>
        /// The licence code the licence service issued for this installation; null until one is.
        /// </summary>
        public string licenceCode;

        /// <summary>
        /// The licence's key data as the support windows show it.
        /// </summary>
        public BasicLicence basicLicenceObject => new BasicLicence(this);

        public class BasicLicence
        {
            public BasicLicence(LicenceObject licence)
            {
                IdPhotos.DealerLogo.DealerLogo.KeyValue values = licence.GetKeyValuesByName(new[] { "email" });
                string email = null;
                values?.nameToValue.TryGetValue("email", out email);
                KeyObject = new LicenceKey { serialNo = licence.SNumber, dealerCode = licence.DealerCode, email = email ?? string.Empty };
            }

            public LicenceKey KeyObject { get; }
        }

        public class LicenceKey
        {
            public string serialNo;
            public string dealerCode;
            public string email;
        }

        public bool DemoMode => actualResult != Result.OK;

        public bool IsActive => actualResult == Result.OK;

        /// <summary>
        /// A result other than OK with no serial number stored means no licence was ever entered.
        /// </summary>
        private Result notFoundWhenEmpty(Result result)
        {
            return result != Result.OK && string.IsNullOrEmpty(SNumber) ? Result.NotFound : result;
        }

        public void boot()
        {
            actualResult = notFoundWhenEmpty(Load());
            hasSomethingWrong = actualResult == Result.OK || actualResult == Result.NotFound ? null : "Licence: " + actualResult;
        }

        /// <summary>
        /// While the licence is not verified, verifies it again in the background and reports the
        /// result through LicenceVerificationAsyncResult.
        /// </summary>
        public void initWhenUnknownLicence()
        {
            if (actualResult != Result.OK)
                CheckActualizationRequest();
        }

        public void CheckActualizationRequest()
        {
            LicenceVerificationAsync(result =>
            {
                actualResult = notFoundWhenEmpty(result);
                LicenceVerificationAsyncResult?.Invoke(actualResult);
            });
        }

        public bool IsDongleLicence()
        {
            return DongleKeyMode;
        }

        public string GetSerialNumber()
        {
            return SNumber;
        }

        public string GetDealerCode()
        {
            return DealerCode;
        }

        /// <summary>
        /// The licence's key values: the dongle's custom data or the additional information
        /// entered with the serial number, ';'-separated.
        /// </summary>
        public string[] GetKeyValues()
        {
            string data = dongleKey != null ? dongleKey.CustomData : additionalInfo;
            return string.IsNullOrEmpty(data) ? new string[0] : data.Split(';');
        }

        /// <summary>
        /// The key values written "name=value" whose names are asked for; null when the licence
        /// has no key values.
        /// </summary>
        public IdPhotos.DealerLogo.DealerLogo.KeyValue GetKeyValuesByName(string[] names)
        {
            string[] values = GetKeyValues();
            if (values.Length == 0)
                return null;
            var keyValue = new IdPhotos.DealerLogo.DealerLogo.KeyValue { Name = names };
            foreach (string value in values)
            {
                int separator = value.IndexOf('=');
                if (separator > 0 && names.Contains(value.Substring(0, separator)))
                    keyValue.nameToValue[value.Substring(0, separator)] = value.Substring(separator + 1);
            }
            return keyValue;
        }

        /// <summary>
        /// True when the licence record, if one is stored, can be read whole.
        /// </summary>
        public bool isFileIntegrityOK(string path)
        {
            byte[] data = secureStorage?.Load();
            if (data == null)
                return true;
            var copy = new LicenceObject(null, secureStorage, softwareReleaseDate, externalKey);
            return copy.load();
        }

        private string actualData()
        {
            return string.Format(CultureInfo.InvariantCulture, "Date: {0:u}\r\nResult: {1}\r\nSerial number: {2}\r\nDealer code: {3}\r\nInstall key: {4}\r\nSubscription: {5:d}\r\nDongle: {6}\r\n",
                DateTime.Now, actualResult, SNumber, DealerCode, installKey, subscriptionExpirateDate, DongleKeyMode);
        }

        /// <summary>
        /// Writes the licence state to a text file in the folder and returns the file's path.
        /// </summary>
        public string SaveActualData2File(string path, string fileName)
        {
            string file = Path.Combine(path, fileName);
            File.WriteAllText(file, actualData());
            return file;
        }

        public bool SendData6Service()
        {
            return LicenceServer.Report(actualData());
        }

        /// <summary>
        /// True when the licence service has confirmed this licence, so its serial number may be
        /// passed on to the dealer's pages.
        /// </summary>
        public static bool validateLicenceServerData(LicenceObject licence)
        {
            return licence != null && licence.IsActive && !string.IsNullOrEmpty(licence.SNumber);
        }
    }
}
