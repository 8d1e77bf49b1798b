
/*
 * Report content sent in a PPPS report request, identical to SimpleMailMessage.
 */
namespace IdPhotos.Api1
{
    public class PppsReport : SimpleMailMessage
    {
    }
}
