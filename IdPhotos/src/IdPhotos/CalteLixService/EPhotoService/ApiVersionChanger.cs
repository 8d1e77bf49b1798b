using System.Collections.Generic;
using System.Linq;
using IdPhotos.Api1;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.CalteLixService.Interfaces;
using IdPhotos.Properties;

namespace IdPhotos.CalteLixService.EPhotoService
{
    /// <summary>
    /// The account checks of the ePhoto send window, over the portal (WebServiceManager): the account's
    /// generation, whether this station is the paired one, its ePhotos, signing in with the account's
    /// stations and choosing the station. A call the service refuses comes back as Failed.
    /// </summary>
    public static class ApiVersionChanger
    {
        public enum PairStationResult
        {
            Failed,
            DeviceAlreadyPaired,
            DeviceSuccessfullyPaired
        }

        public class AuthorizationState
        {
            public bool Failed;
            public bool Authorized;
        }

        public class EPhotoData
        {
            public EPhotoServiceResultCode ConfigurationOperationResult;
        }

        public class EPhotozResponse
        {
            public bool Failed;
            public EPhotoServiceResponse EPhotoServiceResponse;

            /// <summary>The result for the licence: the station's code when it is fine, else the account's.</summary>
            public EPhotoData GetEPhotoData(string licenseName)
            {
                var rsp = EPhotoServiceResponse;
                return new EPhotoData { ConfigurationOperationResult = rsp.StationInfo.EPhotoServiceResultCode == EPhotoServiceResultCode.NOERROR ? rsp.EReel.EPhotoServiceResultCode : rsp.StationInfo.EPhotoServiceResultCode };
            }
        }

        public class LicensesByUser
        {
            public bool Failed;
            public List<Station> Stations = new List<Station>();
        }

        public static AccountState AccountState { get; private set; } = new AccountState();

        /// <summary>A first-generation account must move to the second: no photo is left until it signs in again.</summary>
        public static readonly EPhotoServiceResponse MigrationResponse = new EPhotoServiceResponse
        {
            StationInfo = new StationInfo { EPhotoServiceResultCode = EPhotoServiceResultCode.LICENSE_REJECTED, OperationResult = new OperationResult() },
            EReel = new EReel { EPhotoServiceResultCode = EPhotoServiceResultCode.LICENSE_REJECTED, OperationResult = new OperationResult() }
        };

        /// <summary>The portal's accounts are of the second generation; without a sign-in the service answers nothing (Unknown).</summary>
        public static AccountState StandardGetAccountState(string vatNumber, string accountNumber, bool alwaysUseApiVersionForVatAndAN)
        {
            AccountState = new AccountState { ApiVersion = ApiVersion.Unknown };
            if (AccountState.SavedAccountIsInvalid)
                return AccountState;
            try
            {
                WebServiceManager.GetStations();
                AccountState.ApiVersion = ApiVersion.V2Authorization;
            }
            catch (EPhotoException)
            {
            }
            return AccountState;
        }

        /// <summary>Authorized while the station this program paired is the account's paired station.</summary>
        public static AuthorizationState StandardGetAuthorizationState()
        {
            try
            {
                return new AuthorizationState { Authorized = WebServiceManager.GetStations().Any(s => s.Pairing && s.Code == Settings.Default.ePhoto_v2_StationCode) };
            }
            catch (EPhotoException)
            {
                return new AuthorizationState { Failed = true };
            }
        }

        /// <summary>The ePhotos of the paired station: the station kept at pairing, checked against the service.</summary>
        public static EPhotozResponse StandardEPhotozGet()
        {
            var station = Settings.Default.EPhotoV2StationInfo;
            if (string.IsNullOrEmpty(station.StationCode) || StandardGetAuthorizationState().Failed)
                return new EPhotozResponse { Failed = true };
            var reel = new EReel { OperationResult = new OperationResult(), RemainingPictures = Settings.Default.FrancePrintoutsLeft };
            return new EPhotozResponse { EPhotoServiceResponse = new EPhotoServiceResponse { StationInfo = station, EReel = reel } };
        }

        public static GetEPhotoProviderResponse StandardGetEPhotoProvider()
        {
            try
            {
                return IdPhotosClient.GetEPhotoProvider().Result;
            }
            catch (System.Exception)
            {
                return new GetEPhotoProviderResponse();
            }
        }

        /// <summary>Signs in and lists the account's stations; the signed-in account is kept (EPhotoCredential).</summary>
        public static LicensesByUser StandardGetLicensesByUser(string username, string password, bool subSelectionDisabled, bool eventsLoggingDisabled)
        {
            try
            {
                WebServiceManager.Login(username, password);
                var rsp = new LicensesByUser { Stations = WebServiceManager.GetStations() };
                Settings.Default.EPhotoCredential = new EPhotoCredential { Username = username };
                return rsp;
            }
            catch (EPhotoException)
            {
                return new LicensesByUser { Failed = true };
            }
        }

        /// <summary>
        /// Keeps the account's paired station; with none paired the only station is paired. The station is kept
        /// with the account's agreement (EPhotoV2StationInfo).
        /// </summary>
        public static PairStationResult SelectLicense(LicensesByUser cnui, bool licenseSelectionDisabled)
        {
            var result = PairStationResult.DeviceAlreadyPaired;
            Station station = cnui.Stations.FirstOrDefault(s => s.Pairing);
            try
            {
                if (station == null && cnui.Stations.Count == 1)
                {
                    station = cnui.Stations[0];
                    WebServiceManager.PairStation(station);
                    result = PairStationResult.DeviceSuccessfullyPaired;
                }
            }
            catch (EPhotoException)
            {
                station = null;
            }
            if (station == null)
                return PairStationResult.Failed;
            Settings.Default.ePhoto_v2_StationCode = station.Code;
            Settings.Default.EPhotoV2StationInfo = new StationInfo
            {
                StationCode = station.Code,
                ePhotosLimit = -1,
                OperationResult = new OperationResult(),
                ServiceAgreementClauses = new List<string> { Settings.Default.ePhoto_v2_Agreement }
            };
            AccountState = new AccountState { ApiVersion = ApiVersion.V2Authorization };
            return result;
        }
    }
}
