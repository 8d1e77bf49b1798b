/*
 * Holds a session Guid like the one the fetch call places in its URL.
 */
namespace IdPhotos.GermanEPassfoto {
	using System;
	using System.Diagnostics.CodeAnalysis;

	public class EPassSessionFetchDataRequest {
		public Guid SessionId { get; set; }
	}


}
