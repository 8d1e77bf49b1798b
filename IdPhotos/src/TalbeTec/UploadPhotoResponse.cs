/*
 * Upload response with no fields of its own; callers get only the inherited Result and IsSuccess.
 */
using Newtonsoft.Json;

namespace TalbeTec
{
    public class UploadPhotoResponse : BaseResponse
    {
    }
}
