using System.IO;
using System.Windows.Forms;

namespace IdPhotos.Main.Helpers
{
	internal static class MiscLib
	{
		/// <summary>The path of a file in the program folder; of the program itself for null.</summary>
		public static string GetAppPath(string fileName)
		{
			return fileName == null ? Application.ExecutablePath : Path.Combine(Application.StartupPath, fileName);
		}
	}
}
