using System;

namespace MelnoLia.BurnManager
{
    /// <summary>
    /// Base of the burn errors: a catch on BurnException also catches the device selection and
    /// IMAPI2 detection errors.
    /// </summary>
    public class BurnException : Exception
    {
        public BurnException()
            : base()
        {
        }

        public BurnException(string message)
            : base(message)
        {
        }

        public BurnException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
