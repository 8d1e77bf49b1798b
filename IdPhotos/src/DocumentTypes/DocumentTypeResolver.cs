/*
 * Maps a device name string to a certificate type. Several passport device names collapse to
 * ICAO_PASSPORT, and any unlisted name maps to NONE.
 */
namespace DocumentTypes
{
    public static class DocumentTypeResolver
    {
        public static IdPhotos.Documents.CertificateType ResolveCertificateType(string deviceName)
        {
            // Names are upper-cased with the current culture before matching, so differences in
            // case are ignored. A null name makes the switch value null, which falls to the
            // default and returns NONE. For example, "idpp_fr_icao_passport" becomes
            // "IDPP_FR_ICAO_PASSPORT" and returns ICAO_PASSPORT.
            switch (deviceName?.ToUpper())
            {
                case "IDPP_DE_ICAO_PASSPORT_50X50":
                case "IDPP_EN_ICAO_PASSPORT_50X50":
                case "IDPP_NL_ICAO_PASSPORT":
                case "IDPE_EN_ICAO_PASSPORT_50X50":
                case "IDPP_FR_ICAO_PASSPORT":
                case "IDPP_FR_ICAO_PASSPORT_50X50":
                case "IDPP_DE_ICAO_PASSPORT":
                case "IDPP_EN_ICAO_PASSPORT":
                case "DOK_PL_ICAO_PASSPORT":
                case "IDPE_EN_ICAO_PASSPORT":
                case "IDPP_NL_ICAO_PASSPORT_50X50":
                    return IdPhotos.Documents.CertificateType.ICAO_PASSPORT;
                case "DOK_PL_SCS_CERT":
                    return IdPhotos.Documents.CertificateType.SCS_GENERIC;
                case "DOK_PL_DOWOD_OSOBISTY":
                    return IdPhotos.Documents.CertificateType.PL_DOWOD_OSOBISTY;
                case "FR_EPHOTO_CERT":
                    return IdPhotos.Documents.CertificateType.FR_EPHOTO;
                case "UK_EPASSPORT_CERT":
                    return IdPhotos.Documents.CertificateType.SCS_UK_EPASSPORT;
                default:
                    return IdPhotos.Documents.CertificateType.NONE;
            }
        }
    }
}
