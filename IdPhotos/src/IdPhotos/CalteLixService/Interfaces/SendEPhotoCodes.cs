namespace IdPhotos.CalteLixService.Interfaces
{
    /// <summary>Outcome of an ePhoto submission ("returnCode"): accepted or refused.</summary>
    public enum SendEPhotoReturnedCodes
    {
        OK,
        KO
    }

    /// <summary>Why a submission was refused ("errorMessage"); NONE when it was accepted.</summary>
    public enum SendEPhotoErrorCodes
    {
        NONE,
        INVALID_CODE,
        INVALID_PHOTO,
        STATION_NOT_PAIRED
    }
}
