/*
 * Exception type whose constructor takes a file name and an optional inner exception, which
 * defaults to null.
 */
using System;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class FileLoadException : Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FileLoadException(string fileName, Exception innerException = null)
		{
		}
	}
}
