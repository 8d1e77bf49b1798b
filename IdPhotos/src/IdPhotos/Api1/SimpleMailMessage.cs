/*
 * Plain mail message holding a subject, a body and whether that body is HTML, each kept in a
 * private backing field with no checks on assigned values.
 */
namespace IdPhotos.Api1
{
    public class SimpleMailMessage
    {

        #region Fields

        string _subject;

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Backing field for Body, named differently from the property.
        /// </summary>
        string _message;
        public string Body
        {
            get { return _message; }
            set { _message = value; }
        }
        #endregion
        #region Methodss
        bool _isHtml;
        public bool IsBodyHtml
        {
            get { return _isHtml; }
            set { _isHtml = value; }
        }
        #endregion
    }
}
