namespace IdPhotos.GermanEPassfoto
{
    /// <summary>
    /// The text and kind of the result the session page reports: upload result 0 is a success, any
    /// other an error, shown with the page's message number.
    /// </summary>
    public class EPassTranslatedMessage
    {
        public EPassTranslatedMessage(int uploadResult, int messageIdx)
        {
            this.MessageType = uploadResult == 0 ? EPassMessageType.Information : EPassMessageType.Error;
            this.Message = uploadResult == 0 ? "Upload completed" : "Upload failed (" + uploadResult + "/" + messageIdx + ")";
        }

        public string Message { get; private set; }

        public EPassMessageType MessageType { get; private set; }
    }
}
