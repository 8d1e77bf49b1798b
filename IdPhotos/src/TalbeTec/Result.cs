/*
 * Status block of an API response, holding state, code and reason from JSON. IsOkResult is true
 * only when State is exactly "OK". ErrorCode maps the single known code constant to an ErrorCodes
 * value and returns null for any other code, including null.
 */
using IDPhotos;
using IDPhotos.Enums;
using Newtonsoft.Json;

namespace TalbeTec
{
    public class Result
    {
        [JsonProperty("state")]
        public string State { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonIgnore]
        public ErrorCodes? ErrorCode
        {
            get
            {
                switch (Code)
                {
                    case ErrorCodeConstants.IP_DONT_MATCHING:
                        return ErrorCodes.MacnotValid;
                    default:
                        return null;
                }
            }
        }

        [JsonProperty("reason")]
        public string Reason { get; set; }

        public bool IsOkResult => State == "OK";

        public override string ToString()
        {
            return $"{State}: {Code} - {Reason}";
        }
    }
}
