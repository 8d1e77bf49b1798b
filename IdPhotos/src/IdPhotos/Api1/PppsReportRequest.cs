/*
 * Request pairing a mail-style report with a dev-mode flag.
 */
namespace IdPhotos.Api1
{
    public class PppsReportRequest : BaseRequest
    {
        public bool IsDevMode { get; set; }
        public PppsReport Report { get; set; }
    }
}
