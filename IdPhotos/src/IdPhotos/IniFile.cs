using System;
using System.Collections.Generic;
using System.IO;

namespace IdPhotos
{
	/// <summary>
	/// [section] key=value file; keys it lacks take the program's defaults (the e-mail template macros, named as
	/// the settings page's keywords, and the output file name parts).
	/// </summary>
	public class IniFile
	{
		private static readonly Dictionary<string, string> defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "FILE_OUT_NAMES/sep", "_" }, { "FILE_OUT_NAMES/ext", ".jpg" }, { "FILE_OUT_NAMES/A5", "_A5" },
			{ "FILE_OUT_NAMES/10", "_10x15" }, { "FILE_OUT_NAMES/11", "_11x15" }, { "FILE_OUT_NAMES/13", "_13x18" },
			{ "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO", "%FILES%" }, { "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_INDENTED", "%FILES_INDENTED%" },
			{ "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_0", "%FILE0%" }, { "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_1", "%FILE1%" },
			{ "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_2", "%FILE2%" }, { "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_3", "%FILE3%" },
			{ "EMAIL_MESSAGE_MACROS/FILE_OUT_NAME_MACRO_4", "%FILE4%" }, { "EMAIL_MESSAGE_MACROS/FILE_NAME_MACRO", "%IDPhotoType%" },
			{ "EMAIL_MESSAGE_MACROS/CUSTOMER_NAME_MACRO", "%CUSTOMER%" }, { "EMAIL_MESSAGE_MACROS/CUSTOMER_NAME", "%CustomerName%" },
			{ "LIVEUPDATE/url_desc", "" }
		};

		/// <summary>
		/// Starts as a copy of the shared defaults, so keys read from the file override them
		/// without changing the static table.
		/// </summary>
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(defaults, StringComparer.OrdinalIgnoreCase);

		public IniFile(string path)
		{
			// A missing file leaves only the defaults.
			if (!File.Exists(path))
				return;
			// Lines before the first [section] are stored under an empty section name, as "/key".
			string section = "";
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				// The key ends at the first '=', so a value may itself contain '='. Lines starting
				// with ';' are skipped, and a later duplicate key replaces the earlier one.
				if (line.StartsWith("[") && line.EndsWith("]"))
					section = line.Substring(1, line.Length - 2);
				else if (line.Contains("=") && !line.StartsWith(";"))
					values[section + "/" + line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
			}
		}

		public string GetValue(string section, string key)
		{
			string value;
			// An unknown key gives an empty string, never null.
			return values.TryGetValue(section + "/" + key, out value) ? value : "";
		}
	}
}
