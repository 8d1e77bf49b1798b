using System;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Values that a documents folder setting may hold as placeholders {0}, {1}, … (the licence
    /// serial and the dealer code).
    /// </summary>
    public class DocumentsVariables
    {
        private readonly string[] values;

        public DocumentsVariables(string[] values)
        {
            this.values = values;
        }

        /// <summary>
        /// The text with its placeholders filled in; a text that is no valid format stays as it is.
        /// </summary>
        public string ProcessString(string text)
        {
            try {
                return string.Format(text, values);
            } catch (FormatException) {
                return text;
            }
        }
    }
}
