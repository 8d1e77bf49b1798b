using System;
using System.Threading;
using LIC3;

namespace Licensing
{
    /// <summary>
    /// The licence operations the activation window calls, over the program's licence object.
    /// </summary>
    public class LicenseService
    {
        /// <summary>
        /// Same values, in the same order, as LicenceObject.Result.
        /// </summary>
        public enum LicenseStatus
        {
            OK,
            NotLoaded,
            UnknowError,
            SaveError,
            LoadError,
            LoadEmpty,
            WrongSerialNumber,
            WrongActivationCode,
            ExpiredSubscription,
            LicenceNotValid,
            WrongDealerCode,
            NotFound
        }

        /// <summary>
        /// Result of an asynchronous call; message carries the licence code on OK.
        /// </summary>
        public delegate void LicenseStatusHandler(LicenseStatus status, string message);

        private readonly LicenceObject licence;

        public LicenseService(LicenceObject licence)
        {
            this.licence = licence;
        }

        public LicenseStatus ValidateSerial(string dealerCode, string serialNumber)
        {
            return (LicenseStatus)licence.EnterSerialNumber(dealerCode, serialNumber);
        }

        /// <summary>
        /// Asks the licence service, on a worker thread, for the licence code of the stored serial
        /// number on this installation; the handler gets it with OK.
        /// </summary>
        public void LoadLicenceCode(LicenseStatusHandler handler)
        {
            var thread = new Thread(() =>
            {
                string licenceCode = null;
                LicenseStatus status = string.IsNullOrEmpty(licence.SNumber) ? LicenseStatus.WrongSerialNumber
                    : LicenceServer.RequestLicenceCode(licence.SNumber, licence.DealerCode, out licenceCode) ? LicenseStatus.OK : LicenseStatus.LicenceNotValid;
                handler(status, status == LicenseStatus.OK ? licenceCode : null);
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public LicenseStatus Activate(string licenceCode, string activationCode, bool suppressSubscriptionValidation)
        {
            return (LicenseStatus)licence.EnterActivationCode(licenceCode, activationCode, suppressSubscriptionValidation);
        }

        /// <summary>
        /// The stored dealer code, or an empty text when none is stored.
        /// </summary>
        public string GetDealerCode()
        {
            return licence.DealerCode ?? string.Empty;
        }

        /// <summary>
        /// The stored serial number, or an empty text when none is stored.
        /// </summary>
        public string GetSerialNumber()
        {
            return licence.SNumber ?? string.Empty;
        }

        public DateTime? GetExpirationDate()
        {
            DateTime date = licence.SubscriptionExpirateDate;
            return date == DateTime.MinValue ? (DateTime?)null : date;
        }

        /// <summary>
        /// True when a dongle holds the dealer code and serial number.
        /// </summary>
        public bool HasKeyData()
        {
            return licence.DongleKeyMode && !string.IsNullOrEmpty(licence.SNumber);
        }
    }
}
