namespace IdPhotos.Old.License
{
    public static class Translations
    {
        public static class Tr
        {
            /// <summary>
            /// The text in the program's own language, as written.
            /// </summary>
            public static string TR(string text)
            {
                return text;
            }
        }
    }
}
