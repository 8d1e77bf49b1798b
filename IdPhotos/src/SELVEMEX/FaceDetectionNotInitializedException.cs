/*
 * Parameterless exception type that adds no message, data or inner exception of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace SELVEMEX
{
	public class FaceDetectionNotInitializedException : Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FaceDetectionNotInitializedException()
		{
		}
	}
}
