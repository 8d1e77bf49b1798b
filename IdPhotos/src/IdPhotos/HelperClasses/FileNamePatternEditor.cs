using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace IdPhotos
{
	/// <summary>
	/// The file naming pattern of the settings: text with keywords in angle brackets, such as
	/// "&lt;CustomerName&gt;-&lt;IDPhotoType&gt;-&lt;OutputSize&gt;".
	/// </summary>
	public static class FileNamePatternEditor
	{
		public static readonly string[] Keywords = { "FileName", "IDPhotoCountry", "CustomerName", "IDPhotoType", "IDPhotoSize", "OutputSize", "OutputQuantity", "DD", "MM", "YY", "YYYY" };

		/// <summary>
		/// True when the pattern is not empty, names only known keywords and, keywords aside,
		/// holds only characters a file name may hold.
		/// </summary>
		public static bool TestFileNamePatter(string pattern)
		{
			if (string.IsNullOrWhiteSpace(pattern))
			{
				return false;
			}
			foreach (Match keyword in Regex.Matches(pattern, "<([^<>]*)>"))
			{
				if (!Keywords.Contains(keyword.Groups[1].Value))
				{
					return false;
				}
			}
			string literal = Regex.Replace(pattern, "<[^<>]*>", "");
			return literal.IndexOfAny(new[] { '<', '>' }) < 0 && literal.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && literal.IndexOfAny(new[] { '\\', '/', ':', '*', '?', '"', '|' }) < 0;
		}
	}
}
