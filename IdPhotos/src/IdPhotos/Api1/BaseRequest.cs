namespace IdPhotos.Api1
{
    /// <summary>
    /// Common base of every request posted to the service.
    /// </summary>
    public class BaseRequest
    {
    }
}
