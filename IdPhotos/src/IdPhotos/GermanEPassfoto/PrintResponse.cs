namespace IdPhotos.GermanEPassfoto
{
    /// <summary>The message the session page posts when its upload has ended.</summary>
    public class PrintResponse
    {
        public bool error;
        public int uploadResult;
        public int messageIdx;
    }
}
