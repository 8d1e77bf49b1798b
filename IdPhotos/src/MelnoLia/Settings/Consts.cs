namespace MelnoLia.Settings
{
    /// <summary>
    /// Constants of the build.
    /// </summary>
    public static class Consts
    {
        /// <summary>The program is built as the retail version (not a development build).</summary>
        public static readonly bool IsRetailVersion = true;
    }
}
