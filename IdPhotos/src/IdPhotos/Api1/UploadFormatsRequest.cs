namespace IdPhotos.Api1
{
    public class UploadFormatsRequest : BaseRequest
    {
        /// <summary>The exported lines, one per format (tab-separated fields).</summary>
        public System.Collections.Generic.List<string> Formats { get; set; }
    }

    public class UploadFormatsResponse : BaseResponse
    {
    }

    public class UploadRegionFlagRequest : BaseRequest
    {
        /// <summary>The exported lines, one per country (code and name, tab-separated).</summary>
        public System.Collections.Generic.List<string> Flags { get; set; }
    }

    public class UploadRegionFlagResponse : BaseResponse
    {
    }
}
