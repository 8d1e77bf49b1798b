using System;
using System.Collections.Generic;
using System.Globalization;

namespace IdPhotos.Documents
{
    /// <summary>
    /// Texts of the document catalogue (document names, ratios), looked up by key. Without a loaded
    /// table the key itself is the text, and a ratio is its given default.
    /// </summary>
    public static class PTLang
    {
        /// <summary>Translations by key; empty until a language table is loaded into it.</summary>
        public static readonly Dictionary<string, string> Texts = new Dictionary<string, string>();

        public static string GetText(string key)
        {
            string text;
            return key != null && Texts.TryGetValue(key, out text) ? text : key;
        }

        public static decimal GetRatio(string key, string defaultValue)
        {
            string text;
            if (key == null || !Texts.TryGetValue(key, out text))
                text = defaultValue;
            return decimal.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
