/*
 * The error raised when no recorder is selected or a requested drive string matches no recorder;
 * as a BurnException it can be caught together with the other burn errors.
 */
using System;

namespace MelnoLia.BurnManager
{
    public class BurnDeviceSelectionException : BurnException
    {
        public BurnDeviceSelectionException()
            : base()
        {
        }

        public BurnDeviceSelectionException(string message)
            : base(message)
        {
        }

        public BurnDeviceSelectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
