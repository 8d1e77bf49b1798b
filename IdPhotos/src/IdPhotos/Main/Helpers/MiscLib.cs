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

		/// <summary>The program's version; with full false only major.minor.build.</summary>
		public static System.Version GetAppVersion(bool full)
		{
			System.Version v = (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(MiscLib).Assembly).GetName().Version;
			return full ? v : new System.Version(v.Major, v.Minor, System.Math.Max(v.Build, 0));
		}

		/// <summary>
		/// Image from a data URL (data:…;base64,…) or plain base64 text; null when the data holds no image that
		/// System.Drawing reads (an SVG, or nothing).
		/// </summary>
		public static System.Drawing.Image Base64ToImage(string base64)
		{
			try
			{
				byte[] bytes = System.Convert.FromBase64String(base64.Substring(base64.IndexOf(',') + 1));
				return bytes.Length == 0 ? null : System.Drawing.Image.FromStream(new MemoryStream(bytes));
			}
			catch (System.ArgumentException)
			{
				return null;
			}
		}
	}
}
