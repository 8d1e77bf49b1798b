/*
 * Wraps a failure while listing IMAPI2 recorders. FillRecordingDevice uses the constructor that
 * takes only the inner exception, which gives a fixed message and keeps the original COMException
 * as InnerException for callers to inspect.
 */
using System;

namespace MelnoLia.BurnManager
{
    public class BurnIMAPI2DetectionException : BurnException
    {
        public BurnIMAPI2DetectionException()
            : base()
        {
        }

        public BurnIMAPI2DetectionException(string message)
            : base(message)
        {
        }

        public BurnIMAPI2DetectionException(Exception innerException)
            : base("ZClassHOLD", innerException)
        {
        }

        public BurnIMAPI2DetectionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
