namespace IdPhotos.Api1
{
    public static class AppInfo
    {
        /// <summary>
        /// Uses the product name of the running program, the same source the About and version
        /// forms use.
        /// </summary>
        public static string GetAppName()
        {
            return System.Windows.Forms.Application.ProductName;
        }
    }
}
