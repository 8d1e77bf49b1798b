namespace IdPhotos
{
    /// <summary>
    /// Folders of the program's own data, relative to its start folder.
    /// </summary>
    public static class Paths
    {
        public const string CertTemplates = "CertTemplates";
    }
}
