/*
 * Common JSON body for API requests: each subclass supplies the function name, serialized as
 * "APIFunction", next to the web service key and code given to the constructor.
 */
using Newtonsoft.Json;

namespace TalbeTec
{
    public abstract class BaseRequest
    {
        [JsonProperty("APIFunction")]
        public abstract string Route { get; }
        [JsonProperty("APIWebserviceKey")]
        public string ApiKey { get; set; }

        [JsonProperty("APICode")]
        public string ApiCode { get; set; }

        protected BaseRequest(string apiKey, string apiCode)
        {
            ApiKey = apiKey;
            ApiCode = apiCode;
        }
    }
}
