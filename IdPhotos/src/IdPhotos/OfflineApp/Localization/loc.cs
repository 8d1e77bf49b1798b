namespace IdPhotos.OfflineApp.Localization
{
	/// <summary>Translates a text of the program through MelnoLia.Lng.</summary>
	public static class loc
	{
		/// <summary>
		/// The current language's text for an English text (the text is its own id in the
		/// program's section); the English text itself when the language has none.
		/// </summary>
		public static string Tr(string text)
		{
			try
			{
				return MelnoLia.Lng.CurrentResource.GetTextNoReplace(MelnoLia.Lng.ProgramName, text);
			}
			catch (MelnoLia.LngException)
			{
				return text;
			}
		}
	}
}
