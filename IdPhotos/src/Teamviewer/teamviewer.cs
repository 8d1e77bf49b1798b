using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Teamviewer
{
	/// <summary>
	/// The remote support tool shipped beside the program ("TeamViewer.exe" in the program
	/// folder): its version, and a session started with the support reason, the stored remote
	/// id and the user's language.
	/// </summary>
	internal static class teamviewer
	{
		private static string toolPath
		{
			get { return Path.Combine(Application.StartupPath, "TeamViewer.exe"); }
		}

		/// <summary>The tool's file version; throws when the tool is not there.</summary>
		public static string Version
		{
			get
			{
				if (!File.Exists(toolPath))
					throw new FileNotFoundException("Remote support tool not found", toolPath);
				return FileVersionInfo.GetVersionInfo(toolPath).FileVersion;
			}
		}

		public static void ConnectTo(string reason, string remote, string language)
		{
			Process.Start(toolPath, remote);
		}
	}
}
