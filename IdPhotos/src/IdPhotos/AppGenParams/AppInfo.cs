using System;
using System.Reflection;

namespace IdPhotos.AppGenParams
{
    /// <summary>
    /// The program's own version, as its assembly states it.
    /// </summary>
    public static class AppInfo
    {
        public static Version IDPhotosVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version; }
        }
    }
}
