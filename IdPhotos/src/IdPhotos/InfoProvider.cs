using System.Reflection;

namespace IdPhotos
{
    /// <summary>
    /// Copyright and manufacturer of the application, read from its assembly attributes; empty
    /// where the assembly carries none.
    /// </summary>
    public static class InfoProvider
    {
        public static string ApplicationCopyright
        {
            get { return typeof(InfoProvider).Assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright ?? string.Empty; }
        }

        public static string ApplicationManufacturer
        {
            get { return typeof(InfoProvider).Assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company ?? string.Empty; }
        }
    }
}
