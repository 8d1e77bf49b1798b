using System.Diagnostics;

namespace IdPhotos
{
	/// <summary>
	/// Sends an error report to support through the user's mail program (a mailto: link), as the
	/// error reporter does.
	/// </summary>
	internal static class EmailSender
	{
		private const string SupportAddress = "support@vendor.example";

		/// <param name="kind">0: an error report.</param>
		public static void Send(int kind, string subject, string body)
		{
			// Ampersands would end the body parameter early; CRLF becomes %0A so line breaks survive.
			body = body.Replace("&", "[amp]").Replace("\r\n", "%0A");
			Process.Start(string.Format("mailto:{0}?subject={1}&body={2}", SupportAddress, subject, body));
		}
	}
}
