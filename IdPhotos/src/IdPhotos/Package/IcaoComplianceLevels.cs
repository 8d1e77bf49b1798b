namespace IdPhotos.Package
{
    /// <summary>How far the automatic detection checks a photo against the ICAO rules.</summary>
    public enum IcaoComplianceLevels
    {
        None = 0,
        FaceAndEyes = 1,
        Full = 2,
    }
}
