namespace IdPhotos.ScsApi3
{
    /// <summary>
    /// The program that opens a session.
    /// </summary>
    public enum ScsProgram
    {
        IdPhotos
    }

    /// <summary>
    /// Outcome of a call, sent by name.
    /// </summary>
    public enum ScsOperationResult
    {
        Ok,
        Error,
        InvalidSignature,
        InvalidTimestamp,
        InvalidApiVersion,
        AccountDoesntExist,
        AccountExpired,
        SessionNotFound,
        FileNotFound
    }

    /// <summary>
    /// What an uploaded file holds.
    /// </summary>
    public enum ScsFormatType
    {
        IdPhoto,
        PrintLayout
    }

    public enum ScsLicenseState
    {
        Unknown,
        Valid,
        Trial,
        Expired,
        DoesntExist
    }

    public enum ScsContractType
    {
        None,
        Subscription,
        PayPerPhoto
    }
}
