using System;

namespace SELVEMEX
{
    /// <summary>
    /// Defines a exception class for exceptions occured while native commuication.
    /// </summary>
    public class NativeCallException : Exception
    {
        /// <summary>
        /// Holds the same string as Message. It is set only through the constructor, because the
        /// setter is private.
        /// </summary>
        private string nativeDebugInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="NativeCallException"/> class.
        /// </summary>
        /// <param name="dbgInfo">dbgInfo string.</param>
        /// <param name="innerException">inner exception.</param>
        public NativeCallException(string dbgInfo, Exception innerException)
            : base(dbgInfo, innerException)
        {
            this.NativeDebugInfo = dbgInfo;
        }

        /// <summary>
        /// Gets native debug information.
        /// </summary>
        public string NativeDebugInfo
        {
            get { return nativeDebugInfo; }
            private set { nativeDebugInfo = value; }
        }
    }
}
