using System;
using System.IO;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// The start-up entry that brings the program back after a system shutdown: a desktop
    /// autostart entry in the user's autostart folder.
    /// </summary>
    public static class Printers_And_Polices
    {
        private static string startupEntryPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "autostart", "IdPhotos.desktop");
            }
        }

        public static bool GetStartupTask4Application()
        {
            return File.Exists(startupEntryPath);
        }

        public static void CreateStartupTask4Application(string executablePath)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(startupEntryPath));
            File.WriteAllText(startupEntryPath, "[Desktop Entry]\nType=Application\nName=IdPhotos\nExec=mono \"" + executablePath + "\"\n");
        }
    }
}
