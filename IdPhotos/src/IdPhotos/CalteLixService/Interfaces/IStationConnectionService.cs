/*
 * Defines the response shapes for listing stations, pairing a station and portal authentication,
 * with JsonProperty attributes that map camel-case JSON keys onto these properties.
 */
using System.Collections.Generic;
using System.ServiceModel;

using Newtonsoft.Json;

namespace IdPhotos.CalteLixService.Interfaces
{
    public class GetStationsResponse
    {
        /// <summary>
        /// This property has no JsonProperty attribute, so its own name serves as the JSON key.
        /// </summary>
        public List<Station> Station { get; set; }
    }

    public class PairStationResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("pairingKey")]
        public string PairingKey { get; set; }
    }

    public class PortailAuthenticationResponse
    {
        [JsonProperty("apiToken")]
        public string ApiToken { get; set; }

        [JsonProperty("agreement")]
        public string Agreement { get; set; }
    }
}
