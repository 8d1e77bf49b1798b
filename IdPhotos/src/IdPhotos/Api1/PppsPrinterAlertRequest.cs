/*
 * Body for SendPPPSPrinterAlert, made of a dev-mode flag and the alert message.
 */
using Newtonsoft.Json;

namespace IdPhotos.Api1
{
    public class PppsPrinterAlertRequest : BaseRequest
    {
        public bool IsDevMode { get; set; }

        public PppsPrinterAlert PppsPrinterAlert { get; set; }
    }
}
