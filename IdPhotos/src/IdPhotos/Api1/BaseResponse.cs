namespace IdPhotos.Api1
{
    /// <summary>
    /// Common fields of every service reply: Status is "success" when the call succeeded, Message tells why not.
    /// </summary>
    public class BaseResponse
    {
        public string Status { get; set; }

        public string Message { get; set; }
    }
}
