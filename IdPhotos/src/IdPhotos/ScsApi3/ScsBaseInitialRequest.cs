/*
 * Base for requests that open an exchange with the service, adding the program, its version and a
 * hardware key; Program is written to JSON as its enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IdPhotos.ScsApi3
{
    public class ScsBaseInitialRequest : ScsBaseRequest
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ScsProgram Program;
        public string ProgramVersion;
        public string HardwareKey;
    }
}
