using IdPhotos.CalteLixService.EPhotoService;
using IdPhotos.Package;

namespace IdPhotos
{
	/// <summary>What the French ePhoto send window asks of the program: its ePhoto transactions, colour palette, album types, web browser.</summary>
	static partial class Program
	{
		internal static readonly ePhotoTransactionController TransactionController = new ePhotoTransactionController();

		internal static readonly ColorPalette ColorPalette = new ColorPalette();

		internal static readonly AppConfiguration AppConfig = new AppConfiguration();

		internal static void StartingWebBrowser(string url)
		{
			MelnoLia.WinSystem.Launcher.LaunchURL(url);
		}
	}

	/// <summary>The program's colour palette: the theme chosen in the settings.</summary>
	internal class ColorPalette
	{
		public string Name
		{
			get { return Properties.Settings.Default.uiColorTheme == 0 ? "ModernLight" : "ModernDark"; }
		}

		/// <summary>The back colour of the panels at the right of the left bar.</summary>
		public System.Drawing.Color RightSideBackColor
		{
			get { return Themes.Theme.Current.MainPanelsBackColor; }
		}
	}

	internal class AppConfiguration
	{
		public readonly AlbumTypes AlbumTypes = new AlbumTypes();
	}

	/// <summary>The kinds of photo album the program keeps.</summary>
	internal class AlbumTypes
	{
		public PhotoType CalteLix
		{
			get { return PhotoType.CalteLix; }
		}
	}
}
