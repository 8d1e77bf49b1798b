/*
 * An exception that carries the service's error category. It is built either from a parsed error
 * response, where a null response gives a null message and Unknown, or from an operation name, a
 * message and an inner cause.
 */
namespace IdPhotos.GermanEPassfoto {
	using System;
	using System.Diagnostics.CodeAnalysis;

	public class EPassSessionException : Exception {
		public EPassSessionError ErrorType { get; private set; }

		public EPassSessionException(EPassSessionErrorResponse errorResponse) : base(errorResponse?.Message) {
			ErrorType = errorResponse?.ErrorType ?? EPassSessionError.Unknown;
		}

		public EPassSessionException(string operation, string message, Exception innerException) : base(operation + ": " + message, innerException) {
		}
	}
}
