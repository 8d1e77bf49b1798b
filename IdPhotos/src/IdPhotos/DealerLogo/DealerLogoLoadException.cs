/*
 * An exception type for load failures that callers can catch by type. Its constructors are
 * internal, so only this assembly can create one, optionally wrapping an inner exception.
 */
using System;

namespace IdPhotos.DealerLogo
{
    public class DealerLogoLoadException : Exception
    {
        internal DealerLogoLoadException() : base() { }
        internal DealerLogoLoadException(string message) : base(message) { }
        internal DealerLogoLoadException(string message, Exception innerException) : base(message, innerException) { }
    }
}
