namespace IdPhotos.Common
{
	/// <summary>The program's short name for translating a message through MelnoLia.Lng.</summary>
	internal static class LNG
	{
		public static string Translate(string text, string[] names, string[] values)
		{
			return MelnoLia.Language.TranslReplace(text, names, values);
		}
	}
}
