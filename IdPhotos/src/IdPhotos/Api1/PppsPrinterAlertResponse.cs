/*
 * Reply type for SendPPPSPrinterAlert, holding only what BaseResponse defines.
 */
namespace IdPhotos.Api1
{
    public class PppsPrinterAlertResponse : BaseResponse
    {
        
    }
}
