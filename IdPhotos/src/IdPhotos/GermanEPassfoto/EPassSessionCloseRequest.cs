/*
 * Holds a session Guid, the same value the client's close call places in its URL.
 */
namespace IdPhotos.GermanEPassfoto {
	using System;

	public class EPassSessionCloseRequest {
		public Guid SessionId { get; set; }
	}

}
