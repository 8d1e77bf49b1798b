/*
 * Response type adding no members beyond those of BaseResponse.
 */
namespace IdPhotos.Api1
{
    public class PppsReportResponse : BaseResponse
    {

    }
}
