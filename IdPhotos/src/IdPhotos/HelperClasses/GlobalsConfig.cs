using IdPhotos.Properties;

namespace IdPhotos
{
	/// <summary>
	/// The settings dialog's view of the GDPR and document-service settings, kept in the program's
	/// settings; SaveConfig writes them.
	/// </summary>
	public static class GlobalsConfig
	{
		/// <summary>The GDPR fields show the day limits when this is 10.</summary>
		public const int locGdprCreate = 10;

		public static string nlPassfotoOrgApiCode
		{
			get { return Settings.Default.nlPassfotoOrgApiCode; }
			set { Settings.Default.nlPassfotoOrgApiCode = value; }
		}

		public static bool deEPassfotoLowLevel
		{
			get { return Settings.Default.deEPassfotoLowLevelWarningEnabled; }
			set { Settings.Default.deEPassfotoLowLevelWarningEnabled = value; }
		}

		public static int deEPassfotoLowLevelValue
		{
			get { return Settings.Default.deEPassfotoLowLevelValue; }
			set { Settings.Default.deEPassfotoLowLevelValue = value; }
		}

		public static bool gdprEnable
		{
			get { return Settings.Default.GDPRAssistantMode > 0; }
			// Writes only when the state changes, so a stored mode above 1 is kept while the box
			// stays checked; unchecking stores 0.
			set { if (value != gdprEnable) Settings.Default.GDPRAssistantMode = value ? 1 : 0; }
		}

		public static string gdprStartProg
		{
			get { return optionOf(Settings.Default.UsePasswordForStart); }
			set { if (value != gdprStartProg) Settings.Default.UsePasswordForStart = indexOf(value); }
		}

		public static string gdprSoftwareVersion
		{
			get { return System.Windows.Forms.Application.ProductVersion; }
			// Assignments are dropped; the value always comes from the running program's product
			// version.
			set { }
		}

		public static bool gdprStats
		{
			get { return Settings.Default.GDPRAnonymousStatisticDays >= 0; }
			// Turning the option on writes nothing: the day count stays -1, and the box reads as
			// off again, until gdprStatsVal stores a number.
			set { if (!value) Settings.Default.GDPRAnonymousStatisticDays = -1; }
		}

		public static decimal gdprStatsVal
		{
			// A stored -1 (off) shows as 0 days.
			get { return System.Math.Max(0, Settings.Default.GDPRAnonymousStatisticDays); }
			// Ignored while the GDPR mode is off. The decimal is cut to an int, so 30.9 stores 30.
			set { if (gdprEnable && value != gdprStatsVal) Settings.Default.GDPRAnonymousStatisticDays = (int)value; }
		}

		public static bool gdprArchive
		{
			get { return Settings.Default.GDPRInArchiveDays >= 0; }
			set { if (!value) Settings.Default.GDPRInArchiveDays = -1; }
		}

		public static decimal gdprArchiveVal
		{
			get { return System.Math.Max(0, Settings.Default.GDPRInArchiveDays); }
			set { if (gdprEnable && value != gdprArchiveVal) Settings.Default.GDPRInArchiveDays = (int)value; }
		}

		public static bool gdprReposit
		{
			get { return Settings.Default.PhotosRepositoryDays >= 0; }
			set { if (!value) Settings.Default.PhotosRepositoryDays = -1; }
		}

		public static decimal gdprRepositoryVal
		{
			get { return System.Math.Max(0, Settings.Default.PhotosRepositoryDays); }
			set { if (gdprEnable && value != gdprRepositoryVal) Settings.Default.PhotosRepositoryDays = (int)value; }
		}

		public static string gdprExport
		{
			get { return optionOf(Settings.Default.GDPRExportToFile); }
			set { if (value != gdprExport) Settings.Default.GDPRExportToFile = indexOf(value); }
		}

		public static string gdprMail
		{
			get { return optionOf(Settings.Default.GDPRSendByEmail); }
			set { if (value != gdprMail) Settings.Default.GDPRSendByEmail = indexOf(value); }
		}

		public static string gdprCD
		{
			get { return optionOf(Settings.Default.GDPRBurnOnCD); }
			set { if (value != gdprCD) Settings.Default.GDPRBurnOnCD = indexOf(value); }
		}

		public static string gdprSCS
		{
			get { return optionOf(Settings.Default.GDPRUseSCS); }
			set { if (value != gdprSCS) Settings.Default.GDPRUseSCS = indexOf(value); }
		}

		public static string locGeneralRepositoryFolder => Settings.Default.PhotosRepositoryFolder;

		/// <summary>
		/// The choices of the GDPR combo boxes (an unset value shows as the last one, and is stored
		/// only when another is chosen): the code compares their first three characters
		/// ("010" allows, "030" denies).
		/// </summary>
		public static readonly string[] Options = { "010 - Allowed", "020 - Allowed with prompt", "030 - Deny" };

		/// <summary>
		/// An out-of-range index, including -1, maps to the last option: 5 or -1 both give "030 -
		/// Deny".
		/// </summary>
		private static string optionOf(int index)
		{
			return Options[index < 0 || index >= Options.Length ? Options.Length - 1 : index];
		}

		/// <summary>
		/// Gives -1 for a string not in Options, including null, and optionOf reads -1 back as the
		/// last option.
		/// </summary>
		private static int indexOf(string option)
		{
			return System.Array.IndexOf(Options, option);
		}

		public static void SaveConfig()
		{
			// Only this writes the changes to disk; the setters above change the settings in
			// memory only.
			Settings.Default.Save();
		}
	}
}
