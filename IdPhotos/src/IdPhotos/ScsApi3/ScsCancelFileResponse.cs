/*
 * Response to a cancel-file request; it adds nothing to the base result and error details.
 */
namespace IdPhotos.ScsApi3
{
    public class ScsCancelFileResponse : ScsBaseResponse
    {
    }
}
