/*
 * Carries a message and an optional inner exception, both passed unchanged to Exception.
 */
using System;

namespace MelnoLia.Imaging
{
    public class IcmException : Exception
    {
        public IcmException(string message, Exception innerException = null)
            : base(message, innerException)
        {
        }
    }
}
