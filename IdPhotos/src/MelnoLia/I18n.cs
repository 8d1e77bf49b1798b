namespace MelnoLia
{
	/// <summary>
	/// Texts of the program's messages. Each text is also its id in the language files (as with
	/// Lng.ILGetString), so the English file carries it with itself as reference; "$name" marks a
	/// place filled in by Translate/TranslReplace.
	/// </summary>
	public static class I18n
	{
		/// <summary>
		/// Each text is its own id, so rewording one changes its id, and every language file must
		/// carry the new text as its key. Keep the "$" placeholder names exactly as they are.
		/// </summary>
		public const string CloseMdiChildForm = "Do you want to close the window \"$name\"?";
		/// <summary>
		/// A command line, not a message. The quotes keep a path with spaces as one argument.
		/// </summary>
		public const string DeactivateLicenceCommand = "\"$path\" -deactivate";
		public const string DoYouWantAlsoDeactivateYourLicenceNow = "Do you also want to deactivate your licence now?";
		public const string ExitAppInEditMode = "A language is being edited. Do you want to exit the program?";
		public const string ExitAppInQuestion = "Do you want to exit the program?";
		public const string ExitAppMessage = "Do you really want to exit the program?";
		/// <summary>
		/// Both $isClosed and $isLicenced must be filled in before the text is shown.
		/// </summary>
		public const string ExitAppMessageHasClosedFormat = "Do you want to exit the program? (closed: $isClosed, licensed: $isLicenced)";
		public const string IntegrityError = "The program files are damaged. Please install the program again.";
		public const string LicenceKeyDisconnected = "The licence key has been disconnected.";
		public const string NoKeyFoundAppWillClosed = "No licence key was found. The program will close.";
		public const string NoPrinter2HasProfileTodoCallibration = "No printer has a colour profile. Calibrate your printers:";
		public const string NoPrinter2HasProfileTodoCallibrationInfoMessage = "Printer calibration is in the Service menu.";
		public const string NoPrinterFormats2 = "The printer profile $profile has no paper formats.";
		public const string NoPrinterProfile = "no colour profile";
		public const string NoPrintersAvailable = "No printers are available.";
		public const string PrinterNameStatusToolTip = "Printer software version: $InstalledVersion";
		public const string PrintersNoProfiles = "Some printers have no colour profile. Do you want to calibrate them now?";
		public const string SaveLastChanges4lng = "The language has been changed. Do you want to save the changes?";
		public const string UnknowError = "An unknown error occurred.";
		public const string YouHaveToRebootToDeactivateOfflineLicence = "Restart the computer to deactivate the offline licence.";
	}
}
