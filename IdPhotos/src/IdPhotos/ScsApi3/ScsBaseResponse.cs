/*
 * Abstract base of service responses: the operation result, written to JSON as its enum name, plus
 * error details text.
 */
using System.Runtime.CompilerServices;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IdPhotos.ScsApi3
{
    public abstract class ScsBaseResponse : ScsBaseAuthentication
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public ScsOperationResult Result;
        public string ErrorDetails;

    }
}
