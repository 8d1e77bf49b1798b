using System.Collections.Generic;
using System.Linq;
using System.Threading;
using IdPhotos.Api1;

namespace IdPhotos
{
    /// <summary>
    /// Parameter-dictionary front of the feedback service (which delivers to its own support mailbox, so "toAddress"
    /// is not sent): the result is a dictionary whose "status" is "0" when the service stored the message, and
    /// whose "message" is the service's text.
    /// </summary>
    public class ApiClient
    {
        public object AddFeedback(Dictionary<string, object> parameters, FeedbackAttachment[] attachments)
        {
            FeedbackInfoRequest request = new FeedbackInfoRequest
            {
                Payload = new List<FeedbackInfo>
                {
                    new FeedbackInfo
                    {
                        Subject = parameters["subject"] as string,
                        Body = parameters["body"] as string,
                        IsBodyHtml = true
                    }
                },
                Attachments = attachments.ToList()
            };
            var result = new Dictionary<string, object>();
            try
            {
                FeedbackInfoResponse response = NetworkUtils.SendFeedbackInfoAsync(request, CancellationToken.None).Result;
                result["status"] = response != null && response.Status == "success" ? "0" : "1";
                result["message"] = response?.Message;
            }
            catch (System.Exception ex)
            {
                result["status"] = "1";
                result["message"] = ex.GetBaseException().Message;
            }
            return result;
        }

        public static object getValue(object result, string key)
        {
            object value = null;
            (result as IDictionary<string, object>)?.TryGetValue(key, out value);
            return value;
        }
    }
}
