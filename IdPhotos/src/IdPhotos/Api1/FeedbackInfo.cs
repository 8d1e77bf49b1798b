/*
 * Extends SimpleMailMessage with a sender string stored in a private field.
 */
namespace IdPhotos.Api1
{
    public class FeedbackInfo : SimpleMailMessage
    {
        private string sender;

        public string Sender
        {
            get { return this.sender; }
            set { this.sender = value; }
        }
    }
}
