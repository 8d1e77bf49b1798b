namespace IdPhotos.GermanEPassfoto
{
    /// <summary>
    /// Chooses the message box icon; None shows the information icon.
    /// </summary>
    public enum EPassMessageType
    {
        None,
        Information,
        Warning,
        Error
    }
}
