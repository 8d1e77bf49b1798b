using System.Collections.Generic;

namespace IdPhotos.Api1
{
    /// <summary>
    /// Carries feedback entries and attachments. The response adds nothing to BaseResponse.
    /// </summary>
    public class FeedbackInfoRequest : BaseRequest
    {
        public List<FeedbackInfo> Payload { get; set; }

        public List<FeedbackAttachment> Attachments { get; set; }

        public bool ForceIdp { get; set; }
    }

    public class FeedbackInfoResponse : BaseResponse
    {
    }
}
