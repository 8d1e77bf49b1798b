/*
 * Event data carrying one exception, set once in the constructor and exposed read-only through
 * Error.
 */
using System;

namespace IdPhotos.Package
{
    public class ErrorEventArgs : EventArgs
    {
        readonly Exception exception;

        public ErrorEventArgs(Exception exception)
        {
            this.exception = exception;
        }

        public Exception Error
        {
            get { return exception; }
        }
    }
}
