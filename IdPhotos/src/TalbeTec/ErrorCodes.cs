namespace IDPhotos.Enums
{
    /// <summary>
    /// Failures of the passfoto.org service that the program reacts to.
    /// </summary>
    public enum ErrorCodes
    {
        MacnotValid
    }
}
