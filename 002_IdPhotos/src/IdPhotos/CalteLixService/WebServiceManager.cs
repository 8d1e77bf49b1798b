using System.Collections.Generic;
using System.Net;
using System.Text;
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
                if (!string.IsNullOrEmpty(Settings.Default.ePhoto_v2_ApiToken))
                    web.Headers[HttpRequestHeader.Authorization] = "Bearer " + Settings.Default.ePhoto_v2_ApiToken;
                string url = Settings.Default.EPhotoServiceUrl.TrimEnd('/') + "/" + path;
                try
                {
                    string text = method == "GET" ? web.DownloadString(url) : web.UploadString(url, method, JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<T>(text);
                }
                catch (WebException e)
                {
                    if (e.Response == null)
                        throw new EPhotoException(e.Message);
                    using (var reader = new System.IO.StreamReader(e.Response.GetResponseStream()))
                        throw new EPhotoException((string)JObject.Parse(reader.ReadToEnd())["message"] ?? e.Message);
                }
            }
        }

        public static PortailAuthenticationResponse Login(string login, string password)
        {
            var rsp = Call<PortailAuthenticationResponse>("POST", "login", new { login, password });
            Settings.Default.ePhoto_v2_ApiToken = rsp.ApiToken;
            Settings.Default.ePhoto_v2_Agreement = rsp.Agreement;
            return rsp;
        }

        public static List<Station> GetStations()
        {
            return Call<GetStationsResponse>("GET", "stations", null).Station;
        }

        public static PairStationResponse PairStation(Station station)
        {
            var rsp = Call<PairStationResponse>("POST", "stations/" + station.Code + "/pair", new { });
            Settings.Default.ePhoto_v2_StationCode = rsp.Code;
            Settings.Default.ePhoto_v2_StationPairingKey = rsp.PairingKey;
            return rsp;
        }

        public static SendEPhotoResponse SendEPhoto(EPhotoRequest request)
        {
            return Call<SendEPhotoResponse>("POST", "ephotos", request);
        }
    }
}
