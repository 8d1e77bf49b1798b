// Stands in for the program's hidden-string decoder Localization.StringDecoder: the callers pass
// their texts and font names through it; here each is returned as it is given, decoding nothing.
// The two values of the last lookup come from the language manager, MelnoLia.Lng.
namespace Localization
{
	internal static class StringDecoder
	{
		public static string Decode(string text) { return text; }
		public static string Decode(int id, string text) { return text; }
		public static string GetText(int id, string text) { return text; }
		public static string q7tuJLhOKZ(int id, string text) { return text; }
		public static string Gx5uprKPPr(string text) { return text; }
		public static string GetFontFamily(string fontName) { return fontName; }
		public static string OscuKpTqdT(string fontName) { return fontName; }
		public static string Raw(string fontName) { return fontName; }
		public static string Resolve(string fontName) { return fontName; }

		/// <summary>Hash of the last text looked up.</summary>
		public static string BfCNNOqZ7E { get { return MelnoLia.Lng.LastHash; } }

		/// <summary>Debug stack id set last.</summary>
		public static int n0mNyVBM3A { get { return MelnoLia.Lng.LastDebugStack; } }
	}
}
