namespace IdPhotos.Api1
{
    public class UploadFormatsRequest : BaseRequest
    {
    }

    public class UploadFormatsResponse : BaseResponse
    {
    }

    public class UploadRegionFlagRequest : BaseRequest
    {
    }

    public class UploadRegionFlagResponse : BaseResponse
    {
    }
}
