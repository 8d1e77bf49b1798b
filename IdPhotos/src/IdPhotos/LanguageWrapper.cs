namespace IdPhotos
{
    /// <summary>
    /// Texts shared by the windows, looked up through the language provider by their resource
    /// name (written from the photo window's call).
    /// </summary>
    public static class LanguageWrapper
    {
        public enum CommonResource
        {
            _51
        }

        public static string Get(CommonResource resource)
        {
            return MelnoLia.LngProvider.Translate(resource.ToString());
        }
    }
}
