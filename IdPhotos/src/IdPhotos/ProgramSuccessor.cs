using System.IO;
using Microsoft.Win32;

namespace IdPhotos
{
	/// <summary>
	/// A newer program that replaces this one: it registers its executable under
	/// HKEY_CURRENT_USER\SOFTWARE\MelnoLia\Common ("IdPhotosSuccessorPath"), beside the
	/// "IdPhotosPath" this program writes.
	/// </summary>
	internal static class ProgramSuccessor
	{
		public static string ExecPath { get; private set; }

		public static bool IsInstalled
		{
			get { return !string.IsNullOrEmpty(ExecPath) && File.Exists(ExecPath); }
		}

		public static void Initialize()
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey("SOFTWARE\\MelnoLia\\Common"))
				ExecPath = key == null ? null : key.GetValue("IdPhotosSuccessorPath") as string;
		}
	}
}
