namespace IdPhotos.GermanEPassfoto
{
    /// <summary>Status of a session: finished once it is closed.</summary>
    public class EPassFetchDataResponse
    {
        public bool Finished { get; set; }
    }
}
