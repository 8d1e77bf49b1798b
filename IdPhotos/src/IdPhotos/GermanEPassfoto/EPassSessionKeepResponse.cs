/*
 * The result of a keep-alive call; IsAuthorizedToEPass stays true unless the body sets it false.
 */
namespace IdPhotos.GermanEPassfoto {
	using System.Diagnostics.CodeAnalysis;

	public class EPassSessionKeepResponse {
		public bool IsAuthorizedToEPass { get; set; } = true;

		public EPassSessionKeepResponseStatus Status { get; set; }
	}
}
