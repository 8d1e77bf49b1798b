using System;

namespace IdPhotos
{
	internal static class DeviceDetailsExtensions
	{
		/// <summary>
		/// Hides the computer's and the user's names in a report text (paths, messages), so a
		/// report sent out does not carry them.
		/// </summary>
		public static string ReplaceDeviceDetails(this string text)
		{
			if (text == null)
				return null;
			if (Environment.UserName.Length > 0)
				text = text.Replace(Environment.UserName, "<user>");
			if (Environment.MachineName.Length > 0)
				text = text.Replace(Environment.MachineName, "<computer>");
			return text;
		}
	}
}
