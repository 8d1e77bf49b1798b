namespace IdPhotos.Main.Localization
{
	/// <summary>The language of the program's user interface, from MelnoLia.Lng's current language.</summary>
	public static class LocManager
	{
		public const string APP_UI_LANG_EN = "en";
		public const string APP_UI_LANG_RU = "ru";
		public const string APP_UI_LANG_UA = "uk";

		/// <summary>Two-letter code of the current language, e.g. "en".</summary>
		public static string GetAppUILanguage()
		{
			return MelnoLia.Lng.CurrentResource.Culture.TwoLetterISOLanguageName;
		}
	}
}
