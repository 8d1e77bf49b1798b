using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MelnoLia.Settings;

namespace IdPhotos
{
	/// <summary>
	/// Helpers of the backup and restore dialog: where the settings file, the statistics and the
	/// layouts are, and copying a folder.
	/// </summary>
	public static partial class Tools
	{
		public static readonly string NL = Environment.NewLine;

		public static Color CreateColorWithAlpha(Color color, int alpha, bool opaqueBase)
		{
			return Color.FromArgb(alpha, opaqueBase ? Color.FromArgb(255, color) : color);
		}

		/// <summary>The program's data folder: the settings file and the statistics database.</summary>
		public static string GetCommonAppPathForProgram()
		{
			return AppData.GetAppDataPath();
		}

		/// <summary>The settings file (PTSettingsProvider's).</summary>
		public static string GetFenteViaIniPath()
		{
			return Path.Combine(AppData.GetAppDataPath(), "user.config");
		}

		/// <summary>The layouts folder of the settings while it holds templates, else "LayoutTemplates" beside the program (as NestingTemplates.Recreate reads them).</summary>
		public static string GetLayoutsFolder()
		{
			string folder = Properties.Settings.Default.PageLayoutsFolder;
			bool holdsTemplates = !string.IsNullOrEmpty(folder) && Directory.Exists(folder) && Directory.GetFiles(folder, "*.xml", SearchOption.AllDirectories).Length > 0;
			return holdsTemplates ? folder : Path.Combine(Application.StartupPath, "LayoutTemplates");
		}

		/// <summary>Copies the folder with its subfolders to dest.</summary>
		public static void CopyTo(this DirectoryInfo source, string dest, bool overwrite)
		{
			Directory.CreateDirectory(dest);
			foreach (FileInfo file in source.GetFiles())
				file.CopyTo(Path.Combine(dest, file.Name), overwrite);
			foreach (DirectoryInfo dir in source.GetDirectories())
				dir.CopyTo(Path.Combine(dest, dir.Name), overwrite);
		}
	}
}
