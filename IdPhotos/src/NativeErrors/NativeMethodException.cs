/*
 * An exception that carries the name of a failed native method, with a fixed message and the
 * underlying exception kept as its inner exception.
 */
using System;
namespace NativeErrors
{
	public class NativeMethodException : Exception
	{
		private string methodName;
		
		public NativeMethodException(string methodName, Exception innerException) : base("SELVEMEX Native method throw exception", innerException)
		{
			this.SetMethodName(methodName);
		}
		
		public string GetMethodName()
		{
			return this.methodName;
		}
		
		private void SetMethodName(string value)
		{
			this.methodName = value;
		}
	}
}
