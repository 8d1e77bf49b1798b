using System.IO;
using System.Linq;
using MelnoLia.Settings;

namespace IdPhotos
{
	/// <summary>
	/// The arguments of a second start, kept for the running instance: the second start saves
	/// them (one line each, appended, so two quick starts keep both), the running instance reads
	/// them once it sees the single-instance signal.
	/// </summary>
	public static class RunSingnalArgs
	{
		private static string argsFilePath
		{
			get { return Path.Combine(AppData.GetAppDataPath(), "RunSignalArgs.txt"); }
		}

		public static void SaveArguments(string[] args)
		{
			// Kept with their full path: the running instance reads them from its own folder.
			File.AppendAllLines(argsFilePath, (args ?? new string[0]).Select(Path.GetFullPath));
		}

		/// <summary>Returns the saved arguments and forgets them; empty when none were saved.</summary>
		public static string[] LoadArguments()
		{
			if (!File.Exists(argsFilePath))
				return new string[0];
			string[] args = File.ReadAllLines(argsFilePath);
			File.Delete(argsFilePath);
			return args;
		}
	}
}
