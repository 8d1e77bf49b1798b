using System;
using System.Windows.Forms;

namespace MelnoLia
{
	/// <summary>
	/// The language window's class; its static members give the program's current language and
	/// its texts through MelnoLia.Lng.
	/// </summary>
	public class Language : Form
	{
		/// <summary>Culture name of the current language, e.g. "en-US".</summary>
		public static string CurrentLanguageCode
		{
			get { return Lng.CurrentResource.Culture.Name; }
		}

		/// <summary>Name of the language the program's texts are written in.</summary>
		public static string DefaultUILanguageName
		{
			get { return Lng.ReferenceEnghlishResource.LanguageName; }
		}

		public static LngResource CurrentResource
		{
			get { return Lng.CurrentResource; }
		}

		/// <summary>The reference (English) language the others are translated from.</summary>
		public static LngResource MasterResource
		{
			get { return Lng.ReferenceEnghlishResource; }
		}

		public static string Translate(string text)
		{
			return Lng.ILGetString(text);
		}

		/// <summary>The translated text followed, on a new line, by a detail.</summary>
		public static string Translate(string text, string detail)
		{
			return Translate(text) + Environment.NewLine + detail;
		}

		/// <summary>The translated text with each "$name" replaced by its value.</summary>
		public static string TranslReplace(string text, string[] names, string[] values)
		{
			string translated = Translate(text);
			for (int i = 0; i < names.Length; i++)
				translated = translated.Replace(names[i], values[i]);
			return translated;
		}

		/// <summary>The value that stands for the "$name" place of a message.</summary>
		public static string TranslReplace(string name, string value)
		{
			return value;
		}
	}
}
