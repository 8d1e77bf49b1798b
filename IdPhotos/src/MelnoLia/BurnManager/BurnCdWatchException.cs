/*
 * An exception type for failures while watching for media; it derives straight from Exception
 * rather than BurnException, so a handler that catches only BurnException does not catch it.
 */
using System;

namespace MelnoLia.BurnManager
{
    public class BurnCDWatchException : Exception
    {
        public BurnCDWatchException()
            : base()
        {
        }

        public BurnCDWatchException(string message)
            : base(message)
        {
        }

        public BurnCDWatchException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
