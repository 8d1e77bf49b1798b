/*
 * Holds string extension methods; both methods below return null for any input, so callers get no
 * string back.
 */
namespace IdPhotos.Documents.Extensions
{
	using System;


    /// <summary>
    /// Extension methods for the System.String class.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Single-space array shared by the class.
        /// </summary>
        private static char[] spaceChars =
            {
                ' '
            };

        public static string MakeShorter(this string value) {return null;}

        public static string RemoveShartageTags(this string value) {return null;}

    }
}
