using System.Collections.Generic;
using System.Net;
using System.Text;
using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.CalteLixService.Exceptions;
using IdPhotos.CalteLixService.Interfaces;
using IdPhotos.Properties;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace IdPhotos
{
    /// <summary>
    /// The ePhoto portal's calls at the address of the EPhotoServiceUrl setting: signing in (the token and agreement
    /// are kept in the ePhoto_v2 settings), the account's stations, pairing one, and sending an ePhoto.
    /// A refused call throws an EPhotoException with the service's message (an unreachable service: the network's).
    /// </summary>
    public static class WebServiceManager
    {
        private static T Call<T>(string method, string path, object body)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // The kept token is sent whenever there is one, login included.
                if (!string.IsNullOrEmpty(Settings.Default.ePhoto_v2_ApiToken))
                    web.Headers[HttpRequestHeader.Authorization] = "Bearer " + Settings.Default.ePhoto_v2_ApiToken;
                // Trimming means a base URL with or without a trailing slash gives exactly one
                // separator before the path.
                string url = Settings.Default.EPhotoServiceUrl.TrimEnd('/') + "/" + path;
                try
                {
                    // A GET sends no body, so body is ignored and may be null there.
                    string text = method == "GET" ? web.DownloadString(url) : web.UploadString(url, method, JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<T>(text);
                }
                catch (WebException e)
                {
                    // No response at all (unreachable host, timeout): the network's message is
                    // used.
                    if (e.Response == null)
                        throw new EPhotoException(e.Message);
                    // The error body is parsed as a JSON object. A body that is not one makes the
                    // parse throw instead of EPhotoException, and a missing "message" falls back
                    // to the network's text.
                    using (var reader = new System.IO.StreamReader(e.Response.GetResponseStream()))
                        throw new EPhotoException((string)JObject.Parse(reader.ReadToEnd())["message"] ?? e.Message);
                }
            }
        }

        public static PortailAuthenticationResponse Login(string login, string password)
        {
            var rsp = Call<PortailAuthenticationResponse>("POST", "login", new { login, password });
            // Only kept in memory here; the caller must save Settings for the token to outlive the
            // program.
            Settings.Default.ePhoto_v2_ApiToken = rsp.ApiToken;
            Settings.Default.ePhoto_v2_Agreement = rsp.Agreement;
            return rsp;
        }

        public static List<Station> GetStations()
        {
            // Returns whatever the response's Station list holds, null if the service leaves it
            // out.
            return Call<GetStationsResponse>("GET", "stations", null).Station;
        }

        public static PairStationResponse PairStation(Station station)
        {
            // The station's code forms the path, and the body is an empty JSON object.
            var rsp = Call<PairStationResponse>("POST", "stations/" + station.Code + "/pair", new { });
            // Replaces any station pairing kept before.
            Settings.Default.ePhoto_v2_StationCode = rsp.Code;
            Settings.Default.ePhoto_v2_StationPairingKey = rsp.PairingKey;
            return rsp;
        }

        public static SendEPhotoResponse SendEPhoto(EPhotoRequest request)
        {
            return Call<SendEPhotoResponse>("POST", "ephotos", request);
        }

        public class VlhCheckLicenseResult
        {
            public bool OperationResult;
            public EPhotoServiceResultCode EPhotoServiceResultCode;
            public EPhotoServiceResponse EPhotoServiceResponse;
        }

        /// <summary>
        /// A first-generation account's licence, from the subscription service (EvtaZo, the EPhotoLicenseNumber
        /// setting): an inactive subscription is out of date; the photos it still covers come as the account's.
        /// </summary>
        public static VlhCheckLicenseResult VlhCheckLicense(string licenseName, int printoutsLeft)
        {
            // ResultDescription starts as the licence name and is replaced by the error message if
            // the check fails.
            var rsp = new EPhotoServiceResponse
            {
                StationInfo = new StationInfo { ePhotosLimit = -1, OperationResult = new OperationResult() },
                EReel = new EReel { OperationResult = new OperationResult { ResultDescription = licenseName } }
            };
            try
            {
                EvtaZo.CalteLixState state;
                // The client is disposed right after the call, and state is read after that.
                using (var client = new EvtaZo.CalteLixServiceClient())
                    state = client.GetSubsState(Settings.Default.EPhotoLicenseNumber);
                rsp.EReel.EPhotoServiceResultCode = state.IsActive ? EPhotoServiceResultCode.NOERROR : EPhotoServiceResultCode.LICENSE_OUT_OF_DATE;
                rsp.EReel.RemainingPictures = state.PhotosLeft;
                return new VlhCheckLicenseResult { OperationResult = true, EPhotoServiceResultCode = rsp.EReel.EPhotoServiceResultCode, EPhotoServiceResponse = rsp };
            }
            catch (System.Exception e)
            {
                rsp.EReel.OperationResult.ResultDescription = e.Message;
                return new VlhCheckLicenseResult { EPhotoServiceResponse = rsp };
            }
        }
    }
}
