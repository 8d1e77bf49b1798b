/*
 * Base for deserialized API responses; it holds the status Result, and IsSuccess defaults to true.
 */
using Newtonsoft.Json;

namespace TalbeTec
{
    public class BaseResponse
    {
        public Result Result { get; set; }

        public virtual bool IsSuccess => true;

        public BaseResponse()
        { }
    }
}
