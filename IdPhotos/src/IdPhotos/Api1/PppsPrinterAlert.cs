
/*
 * Printer alert message sent inside a PppsPrinterAlertRequest; it declares no members of its own.
 */
namespace IdPhotos.Api1
{
    public class PppsPrinterAlert : SimpleMailMessage
    {
        
    }
}
