/*
 * Holds a JSON reply with a return code and an error code, each mapped from a camelCase JSON name
 * by Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace IdPhotos.CalteLixService.Interfaces
{
    public class SendEPhotoResponse
    {
        [JsonProperty(PropertyName = "returnCode")]
        public SendEPhotoReturnedCodes ReturnCode { get; set; }

        [JsonProperty(PropertyName = "errorMessage")]
        public SendEPhotoErrorCodes ErrorMessage { get; set; }
    }
}
