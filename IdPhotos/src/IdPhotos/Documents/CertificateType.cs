namespace IdPhotos.Documents
{
    /// <summary>
    /// The certificate (compliance check) a document photo is made for; the mappers in
    /// ObsoleteCertificateID turn the old certificate codes into these.
    /// </summary>
    public enum CertificateType
    {
        NONE = 0,
        NoCertificate = NONE,
        ICAO_PASSPORT,
        SCS_GENERIC,
        SCS_UK_EPASSPORT,
        PL_DOWOD_OSOBISTY,
        FR_EPHOTO
    }
}
