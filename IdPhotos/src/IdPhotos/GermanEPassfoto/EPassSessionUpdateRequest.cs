/*
 * Settings sent as the JSON body of the client's PATCH update call, which targets the base URL.
 */
namespace IdPhotos.GermanEPassfoto {
	using System.Diagnostics.CodeAnalysis;

	public class EPassSessionUpdateRequest {
		public string LanguageCode { get; set; }
		public int CreditsWarningLimit { get; set; }
		public string DeMailCode { get; set; }
		public bool SendBlackWhiteImage { get; set; }
	}
}
