using System.Globalization;
using System.Threading;

namespace IdPhotos
{
	/// <summary>
	/// Language defaults for a dialog: the thread that builds it uses the program's culture.
	/// </summary>
	public static class StaticConstructorTask
	{
		private static readonly CultureInfo programCulture = CultureInfo.CurrentUICulture;

		public static void Execute()
		{
			Thread.CurrentThread.CurrentUICulture = programCulture;
		}
	}
}
