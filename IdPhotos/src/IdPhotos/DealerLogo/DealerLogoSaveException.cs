/*
 * An exception type for save failures that callers can catch by type. Its constructors are
 * internal, so only this assembly can create one, optionally wrapping an inner exception.
 */
using System;

namespace IdPhotos.DealerLogo
{
    public class DealerLogoSaveException : Exception
    {
        internal DealerLogoSaveException() : base() { }
        internal DealerLogoSaveException(string message) : base(message) { }
        internal DealerLogoSaveException(string message, Exception innerException) : base(message, innerException) { }
    }
}
