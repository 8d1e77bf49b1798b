/*
 * Holds a session Guid, matching the id in the license URL path.
 */
namespace IdPhotos.GermanEPassfoto {
	using System;
	using System.Diagnostics.CodeAnalysis;

	public class EPassSessionLicenseRequest {
		public Guid SessionId { get; set; }
	}
}
