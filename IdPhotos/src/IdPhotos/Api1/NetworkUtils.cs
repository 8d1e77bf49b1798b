using System.Threading;
using System.Threading.Tasks;

namespace IdPhotos.Api1
{
    public static class NetworkUtils
    {
        /// <summary>
        /// Loads the content of every attachment that names an existing file and posts the request to the feedback service.
        /// </summary>
        public static async Task<FeedbackInfoResponse> SendFeedbackInfoAsync(FeedbackInfoRequest request, CancellationToken cancellationToken)
        {
            if (request.Attachments != null)
            {
                foreach (FeedbackAttachment attachment in request.Attachments)
                    attachment.Load();
                // a file that is not there (no log written yet) is not sent
                request.Attachments.RemoveAll(attachment => attachment.IsEmpty);
            }
            return await IdPhotosClient.SendFeedback(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
