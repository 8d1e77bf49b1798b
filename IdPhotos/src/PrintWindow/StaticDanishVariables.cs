namespace IdPhotos
{
    /// <summary>Unit names written beside values.</summary>
    public static class StaticDanishVariables
    {
        public const string dPI = "dpi";
    }
}
