/*
 * Exception that carries, besides its message and inner exception, a list of log strings supplied
 * by whoever throws it.
 */
using System;
using System.Collections.Generic;

namespace IdPhotos.HelperClasses
{
    public class pxSendMessageException : Exception
    {
		public List<string> LogList { get; private set; }
		
		public pxSendMessageException(string message, Exception inner, List<string> log): base(message, inner)
        {
			this.LogList = log;
        }
    }
}
