/*
 * Maps a certificate identifier string to a CertificateType value. The input is upper-cased first,
 * so matching ignores case. Null or unrecognised identifiers return CertificateType.NONE.
 */
using System;
using IdPhotos.Documents;

namespace IdPhotos.Documents
{
    public static class ObsoleteCertificateID
    {
        public static CertificateType GetCertificateType(string certStr)
        {
            // The null-conditional call yields null for null input, which matches no case and
            // falls through to NONE. ToUpper uses the current culture.
            switch (certStr?.ToUpper())
            {
                // All ten identifiers in this group, with or without the 50X50 suffix, share the
                // ICAO_PASSPORT result.
                case "IDPP_DE_ICAO_PASSPORT_50X50":
                case "IDPE_EN_ICAO_PASSPORT_50X50":
                case "IDPP_EN_ICAO_PASSPORT_50X50":
                case "IDPP_FR_ICAO_PASSPORT_50X50":
                case "IDPP_NL_ICAO_PASSPORT_50X50":

                case "IDPE_EN_ICAO_PASSPORT":
                case "IDPP_DE_ICAO_PASSPORT":
                case "IDPP_EN_ICAO_PASSPORT":
                case "IDPP_FR_ICAO_PASSPORT":
                case "IDPP_NL_ICAO_PASSPORT":
                    return CertificateType.ICAO_PASSPORT;
                case "DOK_PL_SCS_CERT":
                    return CertificateType.SCS_GENERIC;
                case "DOK_PL_DOWOD_OSOBISTY":
                    return CertificateType.PL_DOWOD_OSOBISTY;
                // This is a separate label that gives the same ICAO_PASSPORT result as the group
                // above.
                case "DOK_PL_ICAO_PASSPORT":
                    return CertificateType.ICAO_PASSPORT;
                case "UK_EPASSPORT_CERT":
                    return CertificateType.SCS_UK_EPASSPORT;
                case "FR_EPHOTO_CERT":
                    return CertificateType.FR_EPHOTO;
            }
            return CertificateType.NONE;
        }
    }

}
