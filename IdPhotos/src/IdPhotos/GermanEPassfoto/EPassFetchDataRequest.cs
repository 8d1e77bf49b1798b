namespace IdPhotos.GermanEPassfoto
{
    /// <summary>Status request for the session the token names.</summary>
    public class EPassFetchDataRequest
    {
        public string Token { get; set; }
    }
}
