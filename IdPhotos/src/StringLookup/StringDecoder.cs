// Stands in for the program's hidden-string decoder StringLookup.StringDecoder: the callers pass
// their texts and font names through it; here each is returned as it is given, decoding nothing.
namespace StringLookup
{
	internal static class StringDecoder
	{
		public static string Fjvm75ysdE(int id, string text) { return text; }
		public static string DZ7m1m2Dkn(string text) { return text; }
		public static string wY8mIicw4s(string fontName) { return fontName; }
	}
}
