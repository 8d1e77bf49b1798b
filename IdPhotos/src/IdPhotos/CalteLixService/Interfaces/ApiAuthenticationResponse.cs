/*
 * Holds the authentication reply: Newtonsoft.Json binds its "JWT" field to ApiBearerToken.
 */
using Newtonsoft.Json;
using MelnoLia.Properties;

namespace IdPhotos.CalteLixService.Interfaces
{
    public class ApiAuthenticationResponse
    {
        [JsonProperty("JWT")]
        public string ApiBearerToken { get; set; }
    }
}
