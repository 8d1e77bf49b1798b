namespace IdPhotos.Documents.Extensions
{
	using System;


    /// <summary>
    /// Extension methods for the System.String class.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The only separator here is the plain space character, so tabs and other whitespace are
        /// not included.
        /// </summary>
        private static char[] spaceChars =
            {
                ' '
            };

        /// <summary>
        /// Applies the shortage tags (asterisks) of a text: a word starting with "*" is left out,
        /// a line starting with "*" only breaks the line, and a word with "*" inside ends at it
        /// with a full stop. A text without "*" comes back as it is.
        /// </summary>
        public static string MakeShorter(this string value)
        {
            if (!value.Contains("*"))
            {
                return value;
            }
            var sb = new System.Text.StringBuilder();
            var fields = value.Replace("\r\n", " \r\n").Split(spaceChars, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in fields)
            {
                if (item.StartsWith("*")) // [*] <- nie drukowanie każdej gwiazdki oddzielonej spacją w tekście;
                {
                    continue;
                }
                if (item.StartsWith("\r\n*")) // [\r\n*] <- wymuszony przeskok do nowej linii;
                {
                    sb.AppendLine();
                    continue;
                }
                int starIndex = item.IndexOf("*", StringComparison.Ordinal);
                if (starIndex >= 1) // [gwiazdka na końcu wyrazu] <- wymuszenie kropki po wyrazie;
                {
                    sb.Append(string.Format("{0}. ", item.Remove(starIndex)));
                }
                else // [nie ma zadnej gwiazdki] <- normalny wyraz;
                {
                    sb.Append(string.Format("{0} ", item));
                }
            }
            return sb.ToString().TrimEnd();
        }

        /// <summary>
        /// Usuwa wszystkie gwiazdki z tekstu
        /// </summary>
        public static string RemoveShartageTags(this string value)
        {
            return value.Replace("*", string.Empty);
        }

    }
}
