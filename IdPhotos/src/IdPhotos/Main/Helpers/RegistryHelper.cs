using Microsoft.Win32;

namespace IdPhotos.Main.Helpers
{
	internal static class RegistryHelper
	{
		private const string LayersKey = "Software\\Microsoft\\Windows NT\\CurrentVersion\\AppCompatFlags\\Layers";

		/// <summary>
		/// Marks the program to run with administrator rights (Windows compatibility layer
		/// "RUNASADMIN" for its path), or removes the mark.
		/// </summary>
		public static void SetInstalledUAC(string appPath, bool allowElevatePrivileges)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LayersKey))
			{
				if (allowElevatePrivileges)
					key.SetValue(appPath, "RUNASADMIN");
				else
					key.DeleteValue(appPath, false);
			}
		}
	}
}
