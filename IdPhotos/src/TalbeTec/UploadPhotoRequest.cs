/*
 * Sends a photo for a client: ClientCode and the Photo string are serialized next to the inherited
 * route, key and code fields.
 */
using Newtonsoft.Json;

namespace TalbeTec
{
    public class UploadPhotoRequest : BaseRequest
    {
        private readonly string _route;
        public override string Route => _route;

        [JsonProperty("ClientCode")]
        public string ClientCode { get; set; }

        [JsonProperty("Photo")]
        public string Photo { get; set; }

        public UploadPhotoRequest(string route, string apiKey, string apiCode) : base(apiKey, apiCode)
        {
            _route = route;
        }
    }
}
