// Stands in for the program's hidden-string decoder FontResources.FontNames: the callers pass
// their texts and font names through it; here each is returned as it is given, decoding nothing.
namespace FontResources
{
	internal static class FontNames
	{
		public static string Decode(string text) { return text; }
		public static string Decode(int id, string text) { return text; }
		public static string GetText(string text) { return text; }
		public static string GetText(int id, string text) { return text; }
		public static string GetString(int id, string text) { return text; }
		public static string GetLocalizedString(int id, string text) { return text; }
		public static string DZAsG8JJod(int id, string text) { return text; }
		public static string zpMsNK7b5L(string text) { return text; }
		public static string GetFontName(string fontName) { return fontName; }
		public static string Resolve(string fontName) { return fontName; }
		public static string ut9Aql6x56(string fontName) { return fontName; }
	}
}
