namespace IdPhotos.GermanEPassfoto
{
    /// <summary>
    /// The ePassfoto legal texts, kept as resources ('@' marks a line break). No .resx ships with
    /// the source, so each text is empty, the way the other resource getters give placeholders.
    /// </summary>
    internal static class EPassLegalForms
    {
        internal static string Legal_ACCS
        {
            get { return string.Empty; }
        }
    }
}
