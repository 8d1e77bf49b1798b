namespace IdPhotos.CalteLixService.Exceptions
{
    /// <summary>A failed call to the French ePhoto service, with the service's message.</summary>
    public class EPhotoException : System.Exception
    {
        public EPhotoException(string message) : base(message)
        {
        }

        public override string ToString()
        {
            return Message;
        }
    }
}
