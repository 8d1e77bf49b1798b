/*
 * Converts an old certificate ID string; every input, null included, yields
 * default(CertificateType).
 */
namespace IdPhotos.Documents
{
	public static class ObsoleteCertificateID
	{
        public static CertificateType ConvertToCertificateType(string obsoleteCertificateID)
        {
            return default(CertificateType);
        }
    }
}
