/*
 * The main window's constructor runs an ordered, logged startup. It expands command-line paths,
 * checks the product and loads licensing, fills empty folder settings with application-data
 * defaults, and applies the theme and frame images. It then loads or migrates printer settings and
 * printer profiles. On a version upgrade it also converts old password flags and reassigns layout
 * templates to printers. Finally it sets up the ID format catalog for the current region, the
 * recent-folder store, background services, labels and tabs. Each LogStep marker records how far
 * startup got, so a failure can be placed between two markers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;
using MelnoLia.Settings;

namespace MainForms
{
	public partial class MainForm : FrameStyle.BackgroundPainter
	{
		/// <summary>
		/// The frame style is passed to the base painter, and ApplyLayoutAndIcons later switches on
		/// it to choose padding and frame images.
		/// </summary>
		public MainForm(string[] args, FrameStyle.BackgroundPainter.WindowFrameStyle frameStyle) : base(frameStyle, FormBorderStyle.Sizable)
		{
			ExceptionReporter.ErrorLogger.LogStep("MF1");
			// This is assigned before ApplyLayoutAndIcons, which sets EventPublisher.BackColor
			// through the static. Moving it later would make that call act on whatever the static
			// held before.
			MainForm.EventPublisher = this;
			// The handle starts unsignalled and is manual-reset, so once set it stays signalled
			// for every waiter until it is reset explicitly.
			this.readyEvent = new EventWaitHandle(false, EventResetMode.ManualReset);
			// This runs before InitializeComponent. A single folder argument is replaced by the
			// files it directly contains.
			this.inputPaths = this.ResolveInputPaths(args);
			this.InitializeComponent();
			ExceptionReporter.ErrorLogger.LogStep("MF2");
			// Throws on a product-name mismatch or an invalid build, which ends construction
			// before any setting below is changed.
			this.VerifyProductAndLoadStats();
			// Each of the three folder settings is filled only when it is null or empty, so a path
			// the user chose is kept. These defaults are changed in memory here and are not saved
			// by these blocks.
			bool flag = string.IsNullOrEmpty(Settings.Default.PageLayoutsFolder);
			if (flag)
			{
				Settings.Default.PageLayoutsFolder = AppData.GetAppDataPath("Templates");
			}
			bool flag2 = string.IsNullOrEmpty(Settings.Default.PhotosRepositoryFolder);
			if (flag2)
			{
				Settings.Default.PhotosRepositoryFolder = AppData.GetAppDataPath("Pictures");
			}
			bool flag3 = string.IsNullOrEmpty(Settings.Default.cameraTemporaryFolder);
			if (flag3)
			{
				Settings.Default.cameraTemporaryFolder = AppData.GetAppDataPath("CameraRemote");
			}
			// The skin name is taken from the current theme before the default look-and-feel flag
			// is cleared.
			this.defaultLookAndFeel.LookAndFeel.SkinName = PluginLoader.ThemeProvider.GetCurrentTheme().GetSkinName();
			this.defaultLookAndFeel.LookAndFeel.UseDefaultLookAndFeel = false;
			ExceptionReporter.ErrorLogger.LogStep("MF3");
			this.ApplyLayoutAndIcons();
			this.SetupControls();
			base.WindowState = FormWindowState.Minimized;
			this.printersSettingsFilePath = AppData.GetPrintersSettingFilePath();
			ExceptionReporter.ErrorLogger.LogStep("MF4");
			// When the printers file does not exist yet, printer settings are built from the XML
			// string in application settings and written to the file. The settings string is then
			// cleared and saved. Example: the first start finds no file, loads from settings and
			// creates the file. The next start finds the file and takes the LoadFromFile branch.
			bool flag4 = !File.Exists(this.printersSettingsFilePath);
			if (flag4)
			{
				this.Printers = PrintersManager.LoadOrCreateFromXml(Settings.Default.PrinterDevicesSettings);
				this.Printers.SaveToFile(this.printersSettingsFilePath);
				Settings.Default.PrinterDevicesSettings = string.Empty;
				Settings.Default.Save();
			}
			else
			{
				this.Printers = PrintersManager.LoadFromFile(this.printersSettingsFilePath);
			}
			ExceptionReporter.ErrorLogger.LogStep("MF5");
			// The old profile file in the app-data root is moved into the printers-setting folder
			// only when the destination file is absent. Once moved, this condition is false on
			// later starts, so the migration runs once.
			string oldProfileFile = Path.Combine(AppData.GetAppDataPath(), "PrintersProfile.xml");
			string setterPath = Path.Combine(AppData.GetPrintersSettingPath(), "PrintersProfile.xml");
			bool flag5 = File.Exists(oldProfileFile) && !File.Exists(setterPath);
			if (flag5)
			{
				try
				{
					File.Move(oldProfileFile, setterPath);
					this.printerProfiles = PrinterProfileManager.ImportFromFile(AppData.GetPrintersSettingPath());
					// Paper entries are grouped by printer name, and each printer's profile with
					// an empty paper name is looked up once per group. Each entry gets a copy of
					// that looked-up profile, retargeted to its printer and paper. The first entry
					// overwrites the printer's empty-paper profile, and each later entry adds a
					// new profile. Example: printer P with papers A4 and 10x15 gives P/""
					// overwritten as A4, plus a new profile for 10x15.
					IEnumerable<IGrouping<string, PrinterSetup.PrinterPaperEntry>> enumerable = from i in this.Printers.SelectedPrinterPaperList
					group i by i.Printer;
					foreach (IGrouping<string, PrinterSetup.PrinterPaperEntry> grouping in enumerable)
					{
						PrinterProfile profileFor = this.printerProfiles.GetProfileFor(grouping.Key, string.Empty);
						int num = 0;
						foreach (PrinterSetup.PrinterPaperEntry paperEntry in grouping)
						{
							PrinterProfile printerProfile = new PrinterProfile();
							printerProfile.Assign(profileFor);
							printerProfile.TargetPrinterName = paperEntry.Printer;
							printerProfile.TargetPaperName = paperEntry.GetPaperName();
							bool flag6 = num == 0;
							if (flag6)
							{
								this.printerProfiles.OverwriteProfile(printerProfile, paperEntry.Printer, "");
							}
							else
							{
								this.printerProfiles.AddNewProfile(printerProfile);
							}
							num++;
						}
					}
					// The profiles are exported only if every step above succeeded. If an
					// exception occurs after the move, the file stays in the new folder and the
					// export is skipped.
					this.printerProfiles.ExportToFile(AppData.GetPrintersSettingPath());
				}
				catch (Exception ex)
				{
					// The user sees a message box with text fetched by GetText, while the
					// exception itself goes only to the error log.
					string text = FontResources.FontNames.GetText(4288, "G1z6zuMD3YzN34xNN5AiB2ZvUpFPhAlJaZ8hlvq9a5A=");
					MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ExceptionReporter.ErrorLogger.LogError(ex, "Unable to load priter profiles", null);
				}
			}
			ExceptionReporter.ErrorLogger.LogStep("MF6");
			// From this point, any exception passed to ErrorHook is forwarded to the license
			// service's reporting under a fixed tag.
			ErrorHandling.ErrorHook.Handler = delegate(Exception ex)
			{
				Exception ex2 = ex;
				Licensing.LicenseService.ReportException(ex2, "_ExceptionHanding");
			};
			// Everything in this block runs only on a start after a version upgrade.
			bool versionUpgraded = Launcher.Program.VersionUpgraded;
			if (versionUpgraded)
			{
				ExceptionReporter.ErrorLogger.LogStep("MF7");
				// In demo mode, a repository retention of -1 days is replaced with 3 and saved at
				// once.
				bool flag7 = LicenseInfo.DemoModeChecker.IsDemoMode() && Settings.Default.PhotosRepositoryDays == -1;
				if (flag7)
				{
					Settings.Default.PhotosRepositoryDays = 3;
					Settings.Default.Save();
				}
				// While the settings upgrade is pending, each of the four password options still
				// at -1 is derived from its old boolean: true gives 2 and false gives 0. Options
				// that already hold another value are kept. Example: UsePasswordForClose is -1 and
				// closeButtonPassProtection is true, so the option becomes 2.
				bool flag8 = SettingsMigrator.UpgradeState.IsPending();
				if (flag8)
				{
					bool flag9 = Settings.Default.UsePasswordForClose == -1;
					if (flag9)
					{
						Settings.Default.UsePasswordForClose = (Settings.Default.closeButtonPassProtection ? 2 : 0);
					}
					bool flag10 = Settings.Default.UsePasswordForSettings == -1;
					if (flag10)
					{
						Settings.Default.UsePasswordForSettings = (Settings.Default.settingsPassProtection ? 2 : 0);
					}
					bool flag11 = Settings.Default.UsePasswordForStatistics == -1;
					if (flag11)
					{
						Settings.Default.UsePasswordForStatistics = (Settings.Default.stats_RequirePasswordForOpen ? 2 : 0);
					}
					bool flag12 = Settings.Default.UsePasswordForLicense == -1;
					if (flag12)
					{
						Settings.Default.UsePasswordForLicense = (Settings.Default.licenseManagementPassProtection ? 2 : 0);
					}
					Settings.Default.Save();
				}
				// The executable's folder is used to find the bundled LayoutTemplates directory.
				// An empty result ends construction with an exception.
				string applicationPath = Path.GetDirectoryName(Application.ExecutablePath);
				bool flag13 = string.IsNullOrEmpty(applicationPath);
				if (flag13)
				{
					throw new Exception("Internal Exception: Access denied for executable path");
				}
				ExceptionReporter.ErrorLogger.LogStep("MF8");
				// Templates are assigned from the bundled folder and from the page-layouts folder,
				// which the constructor already filled if it was empty.
				this.Printers.AssignTemplatesForPrinters(false, 10.0, Path.Combine(applicationPath, "LayoutTemplates"), Settings.Default.PageLayoutsFolder, true);
				ExceptionReporter.ErrorLogger.LogStep("MF9");
			}
			this.Text = Application.ProductName;
			// The licenser's caption is the same as the window title, which is set on the line
			// above.
			this.licenser.ApplicationCaption = this.Text;
			// The catalog is initialised with the advanced-mode flag and two upper-cased
			// two-letter codes, region first and UI language second. Example: region "de" and
			// language "en" give ["DE", "EN"].
			IdFormats.FormatCatalog.Initialize(ImagingSettings.Options.IsAdvancedMode(), new string[]
			{
				RegionInfo.CurrentRegion.TwoLetterISORegionName.ToUpper(),
				FontResources.FontNames.GetLanguageManager().GetCurrentCulture().TwoLetterISOLanguageName.ToUpper()
			});
			// Falls back to "UK" when the catalog has no entry for the current region code, which
			// is passed to HasRegion as returned by RegionInfo.
			this.regionCode = (IdFormats.FormatCatalog.Instance.HasRegion(RegionInfo.CurrentRegion.TwoLetterISORegionName) ? RegionInfo.CurrentRegion.TwoLetterISORegionName : "UK");
			ExceptionReporter.ErrorLogger.LogStep("MF10");
			// The v6 selector string is used when present. The older selector is used only when v6
			// is null, empty or whitespace.
			IdFormats.FormatCatalog.SelectFormats(string.IsNullOrWhiteSpace(Settings.Default.IdFormatSelector_v6) ? Settings.Default.IdFormatSelector : Settings.Default.IdFormatSelector_v6, this.regionCode);
			PhotoConfigs.CustomPhotoConfiguration customPhotoConfig = IdFormats.FormatCatalog.Instance.GetCustomConfiguration(this.regionCode);
			// customFormatName keeps its previous value when the chosen region has no custom
			// configuration.
			bool flag14 = customPhotoConfig != null;
			if (flag14)
			{
				this.customFormatName = customPhotoConfig.Format.Name;
			}
			// Images 0 and 1 of the recent-folder image list are passed in, so that list must hold
			// at least two images or the indexer throws.
			this.tabManagerStore = new RecentFolders.RecentFolderStore(this.leftBarWidth, this.recentFolderImages.Images[0], this.recentFolderImages.Images[1], "recent_folders.ini");
			ExceptionReporter.ErrorLogger.LogStep("MF11");
			BackgroundServices.ServiceRunner.Start(null);
			ExceptionReporter.ErrorLogger.LogStep("MF12");
			this.versionLabel.Text = "v." + Application.ProductVersion;
			// The label's designer text serves as the format string and receives the build date in
			// short date form. It therefore needs a {0} placeholder, and after this call that
			// placeholder is replaced.
			this.buildDateLabel.Text = string.Format(this.buildDateLabel.Text, BuildInfo.BuildDateProvider.GetBuildDate().ToShortDateString());
			this.advancedModeLabel.Visible = ImagingSettings.Options.IsAdvancedMode();
			// The left bar is refreshed before the tabs are built, and report messages are routed
			// to OnReportMessage only after both are done.
			this.RefreshLeftBar();
			ExceptionReporter.ErrorLogger.LogStep("MF13");
			this.InitializeTabs();
			ExceptionReporter.ErrorLogger.LogStep("MF14");
			ReportHelper.ReportWriter.SetMessageHandler(new ReportHelper.ReportWriter.MessageHandler(this.OnReportMessage));
			ExceptionReporter.ErrorLogger.LogStep("MF15");
		}

		/// <summary>
		/// Null, empty or multi-path input is returned unchanged. For exactly one path, a directory
		/// is replaced by its top-level files and a file path is returned as is. Example: a single
		/// folder holding a.jpg and b.txt gives those two file paths. File.GetAttributes throws for
		/// a missing path, and that exception leaves the constructor.
		/// </summary>
		private string[] ResolveInputPaths(string[] paths)
		{
			bool flag = paths == null || paths.Length == 0 || paths.Length > 1;
			string[] result;
			if (flag)
			{
				result = paths;
			}
			else
			{
				FileAttributes attributes = File.GetAttributes(paths[0]);
				result = (((attributes & FileAttributes.Directory) == FileAttributes.Directory) ? Directory.GetFiles(paths[0]) : paths);
			}
			return result;
		}

		/// <summary>
		/// Checks the product name, hides the stats button and sets the stats table names. It then
		/// creates and loads the license service, sets the icons and validates the build. The
		/// state-changed handler is registered only after Load and the build check, so it receives
		/// no state changes raised before that point.
		/// </summary>
		private void VerifyProductAndLoadStats()
		{
			ExceptionReporter.ErrorLogger.LogStep("MFL1");
			bool flag = Application.ProductName != "ID Photos Pro 8";
			if (flag)
			{
				throw new Exception("PT Error - wrong Product Name");
			}
			ExceptionReporter.ErrorLogger.LogStep("MFL1.1.1");
			this.statsButton.Visible = false;
			this.statsTableName = "IDP_Stats";
			this.demoStatsTableName = "IDP_DemoStats_2_0";
			ExceptionReporter.ErrorLogger.LogStep("MFL1.1.2");
			this.licenseService = new Licensing.LicenseService("n67DgweWtBR67p+/p6MZS2QN4q4fiTKBSqI6osNFkwnRbMGaHNY8SI2VCdcrrHehKs3LO0u7wIBJJfnOmQ5hmoPes5ayvOPT2byWve+DXm2l58F0trYTE9ibFzEUUhRMGtB3/61twGpPPPR7WHRPdWf26It2Zu5cmRbmo2O9Iy+JSn9trka7FW6E+TwfxreShnLVO1RAR/PZvBcOt/9W2ty4cvwiLl1gbCqi5kzmnc+RKDGz4pQXz5NDD7vzMcM2Abnf33EJFCV0pIdOsOEEyvijbjmSWP7BxWSjiGO+zcDG/dWP2qZ4zVqcbdGcjO24nstOvqb3gR3eWaqinPlkvgEr2z1LvMYeFpl51e21uw91mTdrS4O99dgo4QoTZ0qRhP7dbl5uPgN1F/JSh2+dCzHnackouFVn1JcA1rwScTXHr4l88cuXaWSJ7h/rxEm1TeZR6WqCIMeGe4L1gNVNpM==", BuildInfo.BuildDateProvider.GetBuildDate(), (string)null);
			ExceptionReporter.ErrorLogger.LogStep("MFL1.1.3");
			this.licenseService.Load();
			ExceptionReporter.ErrorLogger.LogStep("MFL1.1.4");
			// The form icon is set here because ApplyLayoutAndIcons later builds the 16x16 title
			// image from base.Icon.
			base.Icon = Resources.AppIcon;
			this.trayIcon.Icon = Resources.AppIcon;
			bool flag2 = !LicenseInfo.DemoModeChecker.IsBuildValid();
			if (flag2)
			{
				throw new Exception("InternalError! Solution must be rebuild");
			}
			ExceptionReporter.ErrorLogger.LogStep("MFL1.1.5");
			ExceptionReporter.ErrorLogger.LogStep("MFL2");
			this.licenseService.SetStateChangedHandler(new Licensing.LicenseService.StateChangedHandler(this.OnLicenseStateChanged));
			ExceptionReporter.ErrorLogger.LogStep("MFL3");
		}

		/// <summary>
		/// Padding depends on the frame style. Default and demo windows share (58, 5, 2, 23) and
		/// hide the title icon. The custom window uses (67, 35, 10, 31), loads the eight frame
		/// bitmaps and shows the icon. A style outside these three cases leaves padding and frame
		/// images unchanged.
		/// </summary>
		private void ApplyLayoutAndIcons()
		{
			Theming.ThemeHelper.Apply(this);
			FrameStyle.BackgroundPainter.WindowFrameStyle windowFrameStyle = this.GetFrameStyle();
			switch (windowFrameStyle)
			{
			case FrameStyle.BackgroundPainter.WindowFrameStyle.DefaultWindow:
				base.Padding = new Padding(58, 5, 2, 23);
				this.titleIconBox.Visible = false;
				break;
			case FrameStyle.BackgroundPainter.WindowFrameStyle.CustomWindow:
				base.Padding = new Padding(67, 35, 10, 31);
				this.frameBottom = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_Bottom");
				this.frameBottomLeft = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_BottomLeft");
				this.frameBottomRight = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_BottomRight");
				this.frameLeft = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_Left");
				this.frameRight = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_Right");
				this.frameTop = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_Top");
				this.frameTopLeft = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_TopLeft");
				this.frameTopRight = (Bitmap)PluginLoader.ThemeProvider.GetImage("WFrame_TopRight");
				this.titleIconBox.Visible = true;
				// A 16x16 icon is derived from the form icon set in VerifyProductAndLoadStats and
				// converted to a bitmap for the title box.
				this.titleIconBox.Image = new Icon(base.Icon, 16, 16).ToBitmap();
				break;
			case FrameStyle.BackgroundPainter.WindowFrameStyle.DemoWindow:
				base.Padding = new Padding(58, 5, 2, 23);
				this.titleIconBox.Visible = false;
				break;
			}
			this.plusBackgroundBox.Image = (Image)PluginLoader.ThemeProvider.GetImage("plus_background");
			this.photoButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Photo");
			this.printButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Print");
			this.watchedFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WatchedFolder");
			this.wifiFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WiFiFolder");
			this.supportButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Support");
			this.newFormatButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_NewFormat");
			this.printerCalibrationButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_PrinterCalibration");
			this.monitorCalibrationButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_MonitorCalibration");
			this.settingsButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Settings");
			this.statsButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Stats");
			this.menuButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Menu");
			// The cloud and Eos button images are replaced only in this edition; otherwise they
			// keep the images they already have.
			bool isPppsEdition = LicenseInfo.DemoModeChecker.IsPppsEdition();
			if (isPppsEdition)
			{
				this.cloudButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Cloud_PPPS");
				this.eosButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Eos_PPPS");
			}
			this.exitButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_Exit");
			this.dongleKeyLabel.Appearance.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_BottomBar_DongleKey");
			// With "as Bitmap", an image that is not a Bitmap becomes null. The direct casts above
			// would throw in that case instead.
			this.closeButton.NormalImage = (PluginLoader.ThemeProvider.GetImage("WButton_Close_Normal") as Bitmap);
			this.closeButton.PressedImage = (PluginLoader.ThemeProvider.GetImage("WButton_Close_Pressed") as Bitmap);
			this.closeButton.HotImage = (PluginLoader.ThemeProvider.GetImage("WButton_Close_Hot") as Bitmap);
			this.maximizeButton.NormalImage = (PluginLoader.ThemeProvider.GetImage("WButton_Maximized_Normal") as Bitmap);
			this.maximizeButton.PressedImage = (PluginLoader.ThemeProvider.GetImage("WButton_Maximized_Pressed") as Bitmap);
			this.maximizeButton.HotImage = (PluginLoader.ThemeProvider.GetImage("WButton_Maximized_Hot") as Bitmap);
			this.minimizeButton.NormalImage = (PluginLoader.ThemeProvider.GetImage("WButton_Minimized_Normal") as Bitmap);
			this.minimizeButton.PressedImage = (PluginLoader.ThemeProvider.GetImage("WButton_Minimized_Pressed") as Bitmap);
			this.minimizeButton.HotImage = (PluginLoader.ThemeProvider.GetImage("WButton_Minimized_Hot") as Bitmap);
			this.restoreButton.NormalImage = (PluginLoader.ThemeProvider.GetImage("WButton_Restore_Normal") as Bitmap);
			this.restoreButton.PressedImage = (PluginLoader.ThemeProvider.GetImage("WButton_Restore_Pressed") as Bitmap);
			this.restoreButton.HotImage = (PluginLoader.ThemeProvider.GetImage("WButton_Restore_Hot") as Bitmap);
			this.titleLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetTitleForeColor();
			this.contentPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			// The panel color is applied both through BackColor and through SetBackgroundColor,
			// using the same theme color.
			this.contentPanel.SetBackgroundColor(PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor());
			this.bottomBar.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetFormBackColor();
			this.workArea.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetFormBackColor();
			this.sixthDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.fifthDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.fourthDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.seventhDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.thirdDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.secondDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.firstDockPanel.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetPanelBackColor();
			this.tabManager.Appearance.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetFormBackColor();
			// This sets the color through the static EventPublisher, which the constructor pointed
			// at this form before this method runs.
			MainForm.EventPublisher.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetFormBackColor();
			this.versionLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetVersionForeColor();
			this.buildDateLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetLabelForeColor();
			this.statusLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetLabelForeColor();
			this.leftBarHost.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetLabelForeColor();
			this.infoLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetLabelForeColor();
			this.advancedModeLabel.ForeColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetLabelForeColor();
			this.topSeparator.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetSeparatorColor();
			this.bottomSeparator.BackColor = PluginLoader.ThemeProvider.GetCurrentTheme().GetSeparatorColor();
		}

		/// <summary>
		/// Eight document type identifiers, held in a fixed order.
		/// </summary>
		internal readonly string[] SupportedDocumentTypes = new string[]
		{
			"PL_PASSPORT_2015",
			"US_PASSPORT",
			"UK_PASSPORT",
			"US_VISA_ONLINE",
			"DE_PASSPORT",
			"NZ_PASSPORT",
			"NL_PASSPORT",
			"FR_EPHOTO"
		};

		/// <summary>
		/// Managers are keyed by their type, so the dictionary holds at most one manager per type.
		/// </summary>
		public Dictionary<UICustomiseManager.UICusManagerTypes, UICustomiseManager> uiManagers = new Dictionary<UICustomiseManager.UICusManagerTypes, UICustomiseManager>();

		private int loadCounter;

		private bool isBusy;

		private bool showStartupTips = true;

		private MainForm.LayoutMode currentLayoutMode;

		private MainForm.ThemeMode currentThemeMode;

		/// <summary>
		/// Each picture box maps to one integer index, and adding the same box twice throws.
		/// </summary>
		private Dictionary<PictureBox, int> pictureBoxIndexes = new Dictionary<PictureBox, int>();

		private IContainer components;
	}
}
