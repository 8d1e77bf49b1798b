/*
 * Runs the modal settings dialog: it copies stored values from Settings.Default and GlobalsConfig
 * into the controls, and copies them back only when OK succeeds. Execute first passes a password
 * gate, then builds the form, calls loadSettings, shows it modally and, on OK, persists
 * GlobalsConfig; saveSettings itself persists Settings.Default. okButton_Click can first verify a
 * non-empty API code through a LongOperation and saves only after that check succeeds. Several
 * handlers write GlobalsConfig or AppUpdate at once instead of waiting for OK: the GDPR combos,
 * the API check button and the auto-update checkboxes. The GDPR page shares its day editors with
 * twin editors on the statistics and archive tabs and draws risk icons from GDPRManger. Lock flags
 * keep programmatic control updates from triggering the handlers meant for user edits.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraTab;

using IdPhotos.CustomControls;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;

using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;

using PasswordProtection;

namespace IdPhotos
{
	public partial class SettingsForm : XtraForm
	{
		/// <summary>
		/// Pages a caller can name when opening the dialog through Execute; General is the default
		/// argument.
		/// </summary>
		public enum Tabs { General, Photographer, Email }

		/// <summary>
		/// Set to true by saveSettings when the theme or kiosk mode changes, and by the layouts
		/// folder editor when the folder differs. It is never reset to false, and RestartRequired
		/// exposes it.
		/// </summary>
		private bool restartRequired = false;

		/// <summary>
		/// One optical drive entry for the recorder combo. Name is the text shown and the sort key,
		/// and RootDirectory is the value stored as burnRecorderLetter.
		/// </summary>
		private class pxDriveShortInfo : IComparable<pxDriveShortInfo>, IEquatable<pxDriveShortInfo>
		{
			/// <summary>
			/// Filled from the WMI Name property; the combo displays it through ToString.
			/// </summary>
			private readonly String Name;
			/// <summary>
			/// Filled from the WMI Drive property; saveSettings copies it into
			/// settings.burnRecorderLetter when this entry is selected.
			/// </summary>
			public readonly String RootDirectory;

			[MethodImpl(MethodImplOptions.NoInlining)]
			public pxDriveShortInfo(String name, String rootDirectory)
			{
				Name = name;
				RootDirectory = rootDirectory;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Int32 CompareTo(pxDriveShortInfo other)
			{
				return Name.CompareTo(other.Name);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public Boolean Equals(pxDriveShortInfo other)
			{
				// Equality needs both Name and RootDirectory to match, but CompareTo orders by
				// Name alone. Two drives with one name and different roots therefore sort as equal
				// yet are not Equals.
				return Name == other.Name && RootDirectory == other.RootDirectory;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			public override String ToString()
			{
				return Name;
			}
		}

		private bool driversWasFilled = false;
		/// <summary>
		/// Held true by refreshAutoStateControls while it sets the two checkboxes from AppUpdate.
		/// This makes changeAutoSettings return before it warns or writes anything back.
		/// </summary>
		private bool lockAutoUpdateAndSubsEvent = false;
		/// <summary>
		/// Held true by refreshAccessCtrls while it loads the password combos, so
		/// passwordCBox_SelectedIndexChanged ignores those programmatic index changes.
		/// </summary>
		private bool lockACtrlEvent = false;

		/// <summary>
		/// One folder dialog shared by every folder button; each handler seeds SelectedPath from
		/// its own editor before showing the dialog.
		/// </summary>
		private readonly FolderSelectDialog folderBrowser = new FolderSelectDialog();

        bool adminIsAuthorizedAlready = false;
        bool userIsAuthorizedAlready = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fillDriversComboBox()
		{
			// Starts empty so that UpdateDriverCBox still gets a list when the WMI query throws.
			List<SettingsForm.pxDriveShortInfo> drivers = new List<SettingsForm.pxDriveShortInfo>();

			try
			{
				ManagementObjectSearcher cdDriveSearcher = new ManagementObjectSearcher("SELECT Name, Drive FROM Win32_CDROMDrive WHERE MediaLoaded = 'true'");
				// WMI lists only optical drives that report loaded media, so an empty drive never
				// appears. The result is sorted by Name through CompareTo. Any WMI failure is
				// swallowed and leaves the list empty.
				drivers = new List<pxDriveShortInfo>(cdDriveSearcher.Get().OfType<ManagementObject>().Select(queryObj => new pxDriveShortInfo(queryObj["Name"] as string, queryObj["Drive"] as string))).OrderBy(item => item).ToList();
			}
			catch
			{
			}

			// Runs outside the try, so combo updates are not hidden by the catch above.
			UpdateDriverCBox(drivers);
		}

        /// <summary>
        /// Only ever adds items and never removes them. A drive listed by an earlier call stays in
        /// the combo after loadSettings runs again, for example after a restore.
        /// </summary>
        private void UpdateDriverCBox(List<pxDriveShortInfo> drivers)
        {
            // Entries that Contains already finds in the combo are skipped, so a refill does not
            // repeat drives. OrderByDescending on a bool puts drives whose root directory holds a
            // digit first. Example: a root with a digit comes before "E:".
            foreach (pxDriveShortInfo d in drivers.Where(d => false == burnRecorderComboBoxEdit.Properties.Items.Contains(d)).OrderByDescending(d => d.RootDirectory.Select(c => Char.IsDigit(c)).Any(c => c)))
            {
				// Stores the pxDriveShortInfo object itself, so SelectedItem can later be cast
				// back to read RootDirectory.
				burnRecorderComboBoxEdit.Properties.Items.Add(d);
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private async void okButton_Click(object sender, EventArgs e)
		{
            // The file name pattern is validated only when the naming tab is the selected page at
            // the moment OK is pressed.
            if (tabControl.SelectedTabPage == TabPageFileNaming)
            {
                // On a bad pattern the handler returns after the warning: nothing is saved and
                // DialogResult is left unset, so the dialog stays open for correction.
                if (FileNamePatternEditor.TestFileNamePatter(fnPatternEdit.Text) == false)
                {
                    // Uses the form's LookAndFeel so the warning matches the dialog's skin.
                    MessageBoxEx.Show(this.LookAndFeel, "Wrong file name pattern", "Wrong file name pattern", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // An empty code skips verification and saves at once. Any other text runs the check
            // first, and settings are saved only after it succeeds.
            if (nlPassfotoOrgApiCodeEdit.Text != "") //If text is empty we will assume they don't want to use it
            {
                // These controls are disabled while the check runs.
                // TabControl_SelectedPageChanging reads okButton.Enabled to block tab switching
                // until they are re-enabled.
                okButton.Enabled = nlPassfotoOrgCheckButton.Enabled = deEPassfotoLowLevelCBox.Enabled = deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = false;
                // Kept because the progress callback overwrites the hint label with status text;
                // the failure paths in Apply put this text back.
                string oldApiCodeHint = nlPassfotoOrgApiCodeHint.Text;
                // The text is copied into a local before the work starts, and the delegate passes
                // this copy to CheckApiCode instead of reading the edit control.
                string apiCode = nlPassfotoOrgApiCodeEdit.Text;
                // Remains null until CheckApiCode returns; Apply treats a null result the same as
                // a response whose Ok is false.
                TalbeTec.CheckApiCodeResponse result = null;

                // The delegate gets a status string s, shows it in the hint label and then runs
                // the blocking check.
                LongOperation longOp = new LongOperation((s) =>
                {
                    // The progress callback may run off the UI thread, so the hint label is
                    // updated through Invoke.
                    Invoke(new MethodInvoker(delegate { nlPassfotoOrgApiCodeHint.Text = s; }));
                    // Assigns the captured local, which Apply reads once CheckFinished fires.
                    result = TalbeTec.CheckApiCode(apiCode);
                });
                // Apply is attached before Start is called, so it is in place before the operation
                // can finish.
                longOp.CheckFinished += (s, ea) => Apply(longOp);
                // Starts the operation with the given status text.
                longOp.Start("Verifying code...");
                // ConfigureAwait(true) resumes on the UI thread, where the form's controls may be
                // touched.
                await longOp.AsyncTask.ConfigureAwait(true);

                // A local function, so it shares result and oldApiCodeHint with the enclosing
                // handler. It re-enables the four controls on every path.
                void Apply(LongOperation pLongOperation)
                {
                    // Both the cancel path and the error path re-enable the controls and restore
                    // the hint. Only the error path shows a message, and neither path saves or
                    // closes the dialog.
                    if (false == pLongOperation.IsCompletedSuccessfully)
                    {
                        // Cancel re-enables the controls and restores the hint without any message
                        // box.
                        if (pLongOperation.IsCancelled)
                        {
                            okButton.Enabled = nlPassfotoOrgCheckButton.Enabled = deEPassfotoLowLevelCBox.Enabled = deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = true;
                            nlPassfotoOrgApiCodeHint.Text = oldApiCodeHint;
                            return;
                        }

                        okButton.Enabled = nlPassfotoOrgCheckButton.Enabled = deEPassfotoLowLevelCBox.Enabled = deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = true;
                        nlPassfotoOrgApiCodeHint.Text = oldApiCodeHint;
                        XtraMessageBox.Show("An error occurred while verifying the passfoto.org API code.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Reached only after a successful finish; a missing or negative response
                    // counts as an invalid code, and the dialog stays open.
                    if (result == null || false == result.Ok)
                    {
                        okButton.Enabled = nlPassfotoOrgCheckButton.Enabled = deEPassfotoLowLevelCBox.Enabled = deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = true;
                        nlPassfotoOrgApiCodeHint.Text = oldApiCodeHint;
                        XtraMessageBox.Show("The entered passfoto.org API code is invalid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Clears the hint on success instead of restoring the old text.
                    nlPassfotoOrgApiCodeHint.Text = "";
                    okButton.Enabled = nlPassfotoOrgCheckButton.Enabled = deEPassfotoLowLevelCBox.Enabled = deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = true;
                    // Settings reach GlobalsConfig only here. Setting DialogResult then closes the
                    // modal form.
                    saveSettings();
                    DialogResult = DialogResult.OK;
                }
            }
            else
            {
                // With an empty code box no check runs, and saveSettings stores the empty string
                // as the API code.
                saveSettings();
                // Setting DialogResult closes the modal dialog, and Execute then sees OK.
                DialogResult = DialogResult.OK;
            }
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static DialogResult Execute(System.Windows.Forms.Form parent, SettingsForm.Tabs tab = SettingsForm.Tabs.General)
		{
			// The form is disposed when the using block ends. GlobalsConfig is written to disk
			// only when the dialog returns OK.
			if (!PasswordGate.IsAccessGrantedFor(Settings.Default.UsePasswordForSettings))
				return DialogResult.Cancel;

			using (var form = new SettingsForm())
			{
				// Links the dialog's skin to the shared look-and-feel object, so it follows the
				// program's current skin.
				form.LookAndFeel.ParentLookAndFeel = pxColors.MYLOOK;
				form.Icon = parent.Icon;
				// Loads values before ShowDialog, so the controls already hold the stored settings
				// when the form first appears.
				form.loadSettings();
				DialogResult result = form.ShowDialog(parent);

				if (result == DialogResult.OK)
				{
					// Persists only GlobalsConfig here; Settings.Default was already saved by
					// settings.Save at the end of saveSettings.
					GlobalsConfig.SaveConfig();
				}

				return result;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void loadSettings()
		{
			TalbeTec raldeZoHelper = TalbeTec.Instance;
			// Loading also pushes the stored code into the TalbeTec singleton, not just into the
			// edit box.
			raldeZoHelper.ApiCode = GlobalsConfig.nlPassfotoOrgApiCode;
			nlPassfotoOrgApiCodeEdit.Text = GlobalsConfig.nlPassfotoOrgApiCode; 

			deEPassfotoLowLevelCBox.Checked = GlobalsConfig.deEPassfotoLowLevel;
			deEPassfotoLowLevelValueSpinEdit_lngi.Value = GlobalsConfig.deEPassfotoLowLevelValue;
			// The low level value can be edited only while its checkbox is checked. The checkbox
			// handler keeps this in sync.
			deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = deEPassfotoLowLevelCBox.Checked;

			Settings settings = Settings.Default;
			spDrawBorderCBox.Checked = settings.drawPictureBorder;
			spDrawBorderColorEdit_lngi.EditValue = settings.pictureBorderColor;
			// The width is stored as a combo index, not as a pixel value; saveSettings writes
			// SelectedIndex back, so the combo's item order must stay the same.
			spDrawBorderWidthComboEdit_lngi.SelectedIndex = settings.pictureBorderLineWidth;
			spDrawCutLinesCBox.Checked = settings.drawCutLines;
			spDrawCutLinesColorEdit_lngi.EditValue = settings.cutLineColor;
			spDrawCutLinesWidthComboEdit_lngi.SelectedIndex = settings.cutLineWidth;
			spDrawCenterLinesCBox.Checked = settings.drawCenterLines;
			spDrawCenterLinesColorEdit_lngi.EditValue = settings.centerLineColor;
			spDrawCenterLinesWidthComboEdit_lngi.SelectedIndex = settings.centerLineWidth;
			spForceUsingCutMarginCBox.Checked = settings.forceUsingCutMargin;
			spPageBgndComboBoxEdit_lngi.EditValue = settings.pageBackgroundColor;
			// AutoRotateHorzPictures: 0 is off, 1 clockwise, 2 anticlockwise. Example: a stored 3
			// checks the main box with neither option checked, and saveSettings then writes 2
			// because clockwise is unchecked.
			poRotateHorzPicCheckBox.Checked = settings.AutoRotateHorzPictures != 0;
			poRotateClockwiseCheckEdit.Checked = settings.AutoRotateHorzPictures == 1;
			poRotateAnticlockwiseCheckEdit.Checked = settings.AutoRotateHorzPictures == 2;
			poRotateVertPicCheckBox.Checked = settings.AutoRotateVertPictures;
			poAutoRotateCheckBox.Checked = settings.EnabledAutoRotateFromEXIF;
			colorStepSpinEdit_lngi.Value = settings.colorCorrectionStep;
			photoEditorEdit.Text = settings.ExternalPhotoEditor;
			photoEditorDisplayNameEdit.Text = settings.ExternalPhotoEditorDisplayName;
			photoEditorFormatEdit_lngi.Text = settings.ExternalPhotoEditorFormat;
			// CloseButtonAction 0, 1 and 2 each check one option; saveSettings maps question to 0,
			// shutdown to 2 and anything else to 1.
			closeQuestionCheckEdit.Checked = settings.CloseButtonAction == 0;
			closeCloseCheckEdit.Checked = settings.CloseButtonAction == 1;
			closeShutdownCheckEdit.Checked = settings.CloseButtonAction == 2;
			icaoComplianceCBox.SelectedIndex = settings.icaoComplianceLevel;
			minimzeToTrayCBox.Checked = settings.MinimalizeToTry;

			fnPatternEdit.Text = settings.FileNamingPattern;

			watchedFolderEnabledCheckBox.Checked = settings.WatchedFolderEnabled;
			watchedFolderEdit_lngi.Text = settings.WatchedFolderLocation;
			watchedFolderLimitEdit_lngi.Value = settings.WatchedFolderLimit;
			// Any nonzero WatchedFolderAction checks the notify option, and saveSettings stores
			// only 0 or 1.
			watchedFolderActionOpen.Checked = settings.WatchedFolderAction == 0;
			watchedFolderActionNotifyMe.Checked = settings.WatchedFolderAction != 0;
			eyefiEnabledCBox.Checked = settings.EyeFiEnabled;
			eyefiFolderEdit_lngi.Text = settings.EyeFiFolder;
			eyefiLimitEdit_lngi.Value = settings.EyeFiLimit;
			// EyeFiAction 0 to 3 each select one radio button; on save the last option is the
			// fallback, so anything not matched earlier is stored as 3.
			eyefiActionOpenRadio.Checked = settings.EyeFiAction == 0;
			eyefiActionNotifyRadio.Checked = settings.EyeFiAction == 1;
			eyefiActionOpenSepRadio.Checked = settings.EyeFiAction == 2;
			eyefiActionOpenFolderRadio.Checked = settings.EyeFiAction == 3;
			driveWatcherEnableCBox.Checked = settings.enableRemovableDriveWatcher;
			// One stored bool drives both options, which are always opposites.
			automaticalLoadingCBox.Checked = settings.AutoLoadingPictureFromRemovableDisc;
			manualLoadingPicCBox.Checked = !settings.AutoLoadingPictureFromRemovableDisc;
			automaticalySwitchToFullScreenViewCBox.Checked = settings.AutomaticalySwitchToFullView;

			repositorySizeSpinEdit_lngi.Value = settings.PhotosRepositorySize;
			repositoryFolderEdit_lngi.Text = settings.PhotosRepositoryFolder;
			layoutsFolderEdit_lngi.Text = settings.PageLayoutsFolder;
			enableFileArchiveCBox.Checked = settings.EnableArchive;
			fileArchiveEdit_lngi.Text = settings.ArchivePath;
			enableAutoFillCutomerNameCBox.Checked = settings.EnableAutoCustomerNameFill;
			notifyIfCustomerNameIsEmptyCBox.Checked = settings.AlertWhenCustomerNameIsEmpty;

			phNameEdit.Text = settings.PhotographerName;
			phAddressEdit.Text = settings.PhotographerAddress;
			phCityEdit.Text = settings.PhotographerCity;
			phPhoneEdit.Text = settings.PhotographerPhone;

			// Adds drives with media loaded; the stored burnRecorderLetter is not used to
			// preselect one here.
			fillDriversComboBox();
			burnAllowToChangeDefCBox.Checked = settings.burnAllowChangeDefSetting;
			// An empty stored disc name shows the program's name instead; saveSettings compares
			// against the same fallback before writing.
			burnVolumeTextEdit.Text = string.IsNullOrEmpty(settings.burnDiscNameP6) ? Application.ProductName : settings.burnDiscNameP6;
			burnVeryficationCheckEdit.Checked = settings.burnVeryfiDataOnDiscAfterBurning;
			burnAllowMultiSesionCheckEdit.Checked = settings.burnAllowFilesToBeAdded;
			burnEjectCheckEdit.Checked = settings.burnEjectTheMediaAfter;

			enableEmailCBox.Checked = settings.emailIsEnabled;
			smtpServerTextEdit.Text = settings.emailSmtpServerName;
			smtpPortNumeric.Value = settings.emailSmtpServerPort;
			emailUserNameTextBox.Text = settings.emailUserName;
			emailPasswordTextEdit.Text = settings.emailPassword;
			conSecurityCBox.SelectedIndex = settings.emailConnectionSecurity;
			authMethodCBox.SelectedIndex = settings.emailAuthenticationMethod;
			revEmailTextEdit.Text = settings.emailReversEmail;
			senderEmailTextEdit.Text = settings.emailSenderEmail;
			emailToTextEdit.Text = settings.emailDefaultTo;
			emailCCTextEdit.Text = settings.emailDefaultCC;
			emailBCCTextEdit.Text = settings.emailDefaultBCC;
			senderNameTextEdit.Text = settings.emailSenderName;
			// Both "<br />" and "<br/>" become line breaks for editing, and saveSettings writes
			// every CRLF back as "<br />". Example: "Hi<br/>Bye" shows as two lines and is saved
			// as "Hi<br />Bye".
			emailTemplateMemoEdit.Text = settings.emailTemplate.Replace("<br />", "\r\n").Replace("<br/>", "\r\n");
			subjectLineTextEdit.Text = settings.emailDefSubjectLine;

			// uiColorTheme 1 means dark; any other value shows light, and saving writes 1 or 0.
			uiThemeDarkCBox.Checked = settings.uiColorTheme == 1;
			uiThemeLightCBox.Checked = settings.uiColorTheme != 1;
			uiEnableJumpButtonCheckEdit.Checked = settings.enableQuickJumpFunctionality;
			uiEnableKioskModeCBox.Checked = settings.KioskMode;
			uiDisableFrameStyleCBox.Checked = settings.DisableWin8FrameStyle;

			stats_enableCheckBox.Checked = settings.stats_IsEnabled;
			stats_CollectThumbnailCBox.Checked = settings.stats_LogThumbnails;

			enableCanonTetheredCheckBox.Checked = settings.enabledCameraTethered;
			tetheredStorageTextEdit.Text = settings.cameraTemporaryFolder;
			tetheredSettingsReadOnlyCBox.Checked = settings.cameraSettingsReadOnly;
			tetheredHoldTimeSpinEdit_lngi.Value = settings.holdPreviewAfterShot;
			enableEosCheckBox.Checked = settings.enableEosUtility;
			EosUtilityButtonEdit.Text = settings.eosUtilityPath;
			ephotoWacomTabletCBox.Checked = settings.useWacomStuTabletForSignature;
			// The second tablet option is the inverse of the same stored bool.
			ephotoGenericTabletCBox.Checked = !settings.useWacomStuTabletForSignature;

			// Order matters: the GDPR controls are filled before the statuses are read, and
			// refreshAccessCtrls(false) runs last under its lock so the password combos raise no
			// prompts.
			refreshAutoStateControls();
			ForwardValuesToGdprTab();
			actualizeGdprStatuses();
			refreshAccessCtrls(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void saveSettings()
		{
				// Copied as typed; okButton_Click calls this only after the code was verified or
				// when the box is empty.
				GlobalsConfig.nlPassfotoOrgApiCode = nlPassfotoOrgApiCodeEdit.Text;

				GlobalsConfig.deEPassfotoLowLevel = deEPassfotoLowLevelCBox.Checked;
				// The spin value is truncated to int for storage.
				GlobalsConfig.deEPassfotoLowLevelValue = (int)deEPassfotoLowLevelValueSpinEdit_lngi.Value;

			Settings settings = Settings.Default;
			settings.drawPictureBorder = spDrawBorderCBox.Checked;
			settings.pictureBorderColor = (Color)spDrawBorderColorEdit_lngi.EditValue;
			settings.pictureBorderLineWidth = spDrawBorderWidthComboEdit_lngi.SelectedIndex;
			settings.drawCutLines = spDrawCutLinesCBox.Checked;
			settings.cutLineColor = (Color)spDrawCutLinesColorEdit_lngi.EditValue;
			settings.cutLineWidth = spDrawCutLinesWidthComboEdit_lngi.SelectedIndex;
			settings.drawCenterLines = spDrawCenterLinesCBox.Checked;
			settings.centerLineColor = (Color)spDrawCenterLinesColorEdit_lngi.EditValue;
			settings.centerLineWidth = spDrawCenterLinesWidthComboEdit_lngi.SelectedIndex;
			settings.forceUsingCutMargin = spForceUsingCutMarginCBox.Checked;
			settings.pageBackgroundColor = (Color)spPageBgndComboBoxEdit_lngi.EditValue;
			// Worked example: main box checked with clockwise selected gives 1, main box checked
			// without clockwise gives 2, and main box unchecked gives 0 whatever the options show.
			settings.AutoRotateHorzPictures = !poRotateHorzPicCheckBox.Checked ? 0 : (poRotateClockwiseCheckEdit.Checked ? 1 : 2);
			settings.AutoRotateVertPictures = poRotateVertPicCheckBox.Checked;
			settings.EnabledAutoRotateFromEXIF = poAutoRotateCheckBox.Checked;
			// The spin value is a decimal, and the cast truncates it: 2.9 becomes 2.
			settings.colorCorrectionStep = (int)colorStepSpinEdit_lngi.Value;
			settings.ExternalPhotoEditor = photoEditorEdit.Text;
			settings.ExternalPhotoEditorDisplayName = photoEditorDisplayNameEdit.Text;
			settings.ExternalPhotoEditorFormat = photoEditorFormatEdit_lngi.Text;
			settings.CloseButtonAction = closeQuestionCheckEdit.Checked ? 0 : (closeShutdownCheckEdit.Checked ? 2 : 1);
			settings.icaoComplianceLevel = icaoComplianceCBox.SelectedIndex;
			settings.MinimalizeToTry = minimzeToTrayCBox.Checked;

			settings.FileNamingPattern = fnPatternEdit.Text;

			settings.WatchedFolderEnabled = watchedFolderEnabledCheckBox.Checked;
			// TrimEnd removes every trailing backslash: "C:\Photos\" becomes "C:\Photos", and a
			// drive root "C:\" becomes "C:".
			settings.WatchedFolderLocation = watchedFolderEdit_lngi.Text.TrimEnd('\\');
			settings.WatchedFolderLimit = (int)watchedFolderLimitEdit_lngi.Value;
			settings.WatchedFolderAction = watchedFolderActionOpen.Checked ? 0 : 1;
			// The watcher is restarted at once with the new values, before settings.Save runs.
			FolderWatcher.InitializeAndStartWatcherFolder(settings.WatchedFolderEnabled, settings.WatchedFolderLocation, settings.WatchedFolderLimit);
			settings.EyeFiEnabled = eyefiEnabledCBox.Checked;
			settings.EyeFiFolder = eyefiFolderEdit_lngi.Text.TrimEnd('\\');
			settings.EyeFiLimit = (int)eyefiLimitEdit_lngi.Value;
			settings.EyeFiAction = eyefiActionOpenRadio.Checked ? 0 : eyefiActionNotifyRadio.Checked ? 1 : eyefiActionOpenSepRadio.Checked ? 2 : 3;
			// The second watcher is likewise restarted here, with its folder and limit as just
			// stored.
			FolderWatcher.InitializeAndStartEyeFi(settings.EyeFiEnabled, settings.EyeFiFolder, settings.EyeFiLimit);
			settings.enableRemovableDriveWatcher = driveWatcherEnableCBox.Checked;
			settings.AutoLoadingPictureFromRemovableDisc = automaticalLoadingCBox.Checked;
			settings.AutomaticalySwitchToFullView = automaticalySwitchToFullScreenViewCBox.Checked;

			settings.PhotosRepositorySize = (int)repositorySizeSpinEdit_lngi.Value;
			// Repository, layouts and archive paths are trimmed the same way before storage.
			settings.PhotosRepositoryFolder = repositoryFolderEdit_lngi.Text.TrimEnd('\\');
			settings.PageLayoutsFolder = layoutsFolderEdit_lngi.Text.TrimEnd('\\');
			settings.EnableArchive = enableFileArchiveCBox.Checked;
			settings.ArchivePath = fileArchiveEdit_lngi.Text.TrimEnd('\\');
			settings.EnableAutoCustomerNameFill = enableAutoFillCutomerNameCBox.Checked;
			settings.AlertWhenCustomerNameIsEmpty = notifyIfCustomerNameIsEmptyCBox.Checked;

			settings.PhotographerName = phNameEdit.Text;
			settings.PhotographerAddress = phAddressEdit.Text;
			settings.PhotographerCity = phCityEdit.Text;
			settings.PhotographerPhone = phPhoneEdit.Text;

			settings.burnAllowChangeDefSetting = burnAllowToChangeDefCBox.Checked;
			// When no drive entry is selected, for example with an empty combo, the previous
			// burnRecorderLetter is left as it was.
			if (burnRecorderComboBoxEdit.SelectedItem is pxDriveShortInfo)
			{
				settings.burnRecorderLetter = ((pxDriveShortInfo)burnRecorderComboBoxEdit.SelectedItem).RootDirectory;
			}
			settings.burnVeryfiDataOnDiscAfterBurning = burnVeryficationCheckEdit.Checked;
			settings.burnAllowFilesToBeAdded = burnAllowMultiSesionCheckEdit.Checked;
			settings.burnEjectTheMediaAfter = burnEjectCheckEdit.Checked;
			// The page shows the program's name for an unset disc name; that alone is not stored.
			if (burnVolumeTextEdit.Text != (string.IsNullOrEmpty(settings.burnDiscNameP6) ? Application.ProductName : settings.burnDiscNameP6))
				settings.burnDiscNameP6 = burnVolumeTextEdit.Text;

			settings.emailIsEnabled = enableEmailCBox.Checked;
			settings.emailSmtpServerName = smtpServerTextEdit.Text;
			settings.emailSmtpServerPort = (int)smtpPortNumeric.Value;
			settings.emailUserName = emailUserNameTextBox.Text;
			settings.emailPassword = emailPasswordTextEdit.Text;
			settings.emailConnectionSecurity = conSecurityCBox.SelectedIndex;
			settings.emailAuthenticationMethod = authMethodCBox.SelectedIndex;
			settings.emailReversEmail = revEmailTextEdit.Text;
			settings.emailSenderEmail = senderEmailTextEdit.Text;
			settings.emailDefaultTo = emailToTextEdit.Text;
			settings.emailDefaultCC = emailCCTextEdit.Text;
			settings.emailDefaultBCC = emailBCCTextEdit.Text;
			settings.emailSenderName = senderNameTextEdit.Text;
			settings.emailTemplate = emailTemplateMemoEdit.Text.Replace("\r\n", "<br />");
			settings.emailDefSubjectLine = subjectLineTextEdit.Text;

			int themeUI = uiThemeDarkCBox.Checked ? 1 : 0;
			// This must run before the assignments below, because it compares the controls against
			// the values still stored. Once true, the flag stays true.
			restartRequired = restartRequired || settings.uiColorTheme != themeUI || settings.KioskMode != uiEnableKioskModeCBox.Checked;
			settings.uiColorTheme = themeUI;
			settings.enableQuickJumpFunctionality = uiEnableJumpButtonCheckEdit.Checked;
			settings.KioskMode = uiEnableKioskModeCBox.Checked;
			settings.DisableWin8FrameStyle = uiDisableFrameStyleCBox.Checked;

			settings.stats_IsEnabled = stats_enableCheckBox.Checked;
			settings.stats_LogThumbnails = stats_CollectThumbnailCBox.Checked;

			settings.enabledCameraTethered = enableCanonTetheredCheckBox.Checked;
			settings.cameraTemporaryFolder = tetheredStorageTextEdit.Text;
			settings.cameraSettingsReadOnly = tetheredSettingsReadOnlyCBox.Checked;
			settings.holdPreviewAfterShot = (int)tetheredHoldTimeSpinEdit_lngi.Value;
			settings.enableEosUtility = enableEosCheckBox.Checked;
			settings.eosUtilityPath = EosUtilityButtonEdit.Text;
			settings.useWacomStuTabletForSignature = ephotoWacomTabletCBox.Checked;

			// A password choice is stored only when it was changed here: an unset value (-1) shows as
			// "No password", and the GDPR page's start-program choice is kept in the same setting as
			// the start password, so it is stored first and the start choice only when changed.
			bool startChanged = adminStartProgramCBox.SelectedIndex != Math.Max(0, settings.UsePasswordForStart);
			// Copies the GDPR tab's values into GlobalsConfig.
			ForwardValuesFromGdprTab();
			if (startChanged)
				settings.UsePasswordForStart = adminStartProgramCBox.SelectedIndex;
			// Math.Max mirrors refreshAccessCtrls, so a stored -1 and a combo at 0 count as
			// unchanged. Example: stored -1 with the box at 0 keeps -1; choosing 1 stores 1.
			if (adminSettingsCBox.SelectedIndex != Math.Max(0, settings.UsePasswordForSettings))
				settings.UsePasswordForSettings = adminSettingsCBox.SelectedIndex;
			if (adminExitCBox.SelectedIndex != Math.Max(0, settings.UsePasswordForClose))
				settings.UsePasswordForClose = adminExitCBox.SelectedIndex;
			if (adminStatisticsCBox.SelectedIndex != Math.Max(0, settings.UsePasswordForStatistics))
				settings.UsePasswordForStatistics = adminStatisticsCBox.SelectedIndex;
			if (adminLicenseCBox.SelectedIndex != Math.Max(0, settings.UsePasswordForLicense))
				settings.UsePasswordForLicense = adminLicenseCBox.SelectedIndex;

			// Persists Settings.Default; this happens before DialogResult is set in
			// okButton_Click.
			settings.Save();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void poRotateCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			poRotateClockwiseCheckEdit.Enabled = poRotateAnticlockwiseCheckEdit.Enabled = poRotateHorzPicCheckBox.Checked;
			if (poRotateHorzPicCheckBox.Checked && !poRotateClockwiseCheckEdit.Checked && !poRotateAnticlockwiseCheckEdit.Checked)
				poRotateAnticlockwiseCheckEdit.Checked = true;
			poRotateVertPic180Label_lngi.Enabled = poRotateVertPicCheckBox.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void spDrawBorderCBox_CheckedChanged(object sender, EventArgs e)
		{
			spDrawBorderColorEdit_lngi.Enabled = spDrawBorderWidthComboEdit_lngi.Enabled = spDrawBorderCBox.Checked;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void spDrawCutLinesCBox_CheckedChanged(object sender, EventArgs e)
		{
			spDrawCutLinesColorEdit_lngi.Enabled = spDrawCutLinesWidthComboEdit_lngi.Enabled = spDrawCutLinesCBox.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void spDrawCenterLinesCBox_CheckedChanged(object sender, EventArgs e)
		{
			spDrawCenterLinesColorEdit_lngi.Enabled = spDrawCenterLinesWidthComboEdit_lngi.Enabled = spDrawCenterLinesCBox.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void photoEditorEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
			{
				this.photoEditorEdit.EditValue = openFileDialog.FileName;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void driveWatcherEnableCBox_CheckedChanged(object sender, EventArgs e)
		{
			if (driveWatcherEnableCBox.Checked)
			{
				driveWatcherEnableCBox.ForeColor = System.Drawing.SystemColors.WindowText;
				borderedPanel2.Enabled = true;
			}
			else
			{
				driveWatcherEnableCBox.ForeColor = System.Drawing.SystemColors.GrayText;
				borderedPanel2.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lngi_FileNamingKeyword_Click(object sender, EventArgs e)
		{
			fnPatternEdit.Text += (sender as Label).Text;
			fnPatternEdit.Focus();
			fnPatternEdit.SelectionStart = fnPatternEdit.Text.Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fileNamingPatternEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Examples: one photo on a page, and two photos of two customers on one page.
			string outputSize = new MelnoLia.Units.UnitSize(102, 152, MelnoLia.Units.Unit.Mm).ConvertTo(MelnoLia.Units.Unit.SystemDefault).ToString();
			// The multi-file example passes comma-separated lists for file, customer, document,
			// size and country, showing how the pattern joins values from two photos.
			fnLiveSimpleExampleLabel_lngi.Text = ParametrizedTexts.GenerateFileName(fnPatternEdit.Text, "MyFile0001", "Mona Lisa", "GB Passport",
				new MelnoLia.Units.UnitSize(35, 45, MelnoLia.Units.Unit.Mm).ToString(), outputSize, "GB", "4") + ".jpg";
			fnLiveMultiFileExampleLabel_lngi.Text = ParametrizedTexts.GenerateFileName(fnPatternEdit.Text, "MyFile0001,MyFile0002", "Mona Lisa,John Doe", "GB Passport,US Visa",
				new MelnoLia.Units.UnitSize(35, 45, MelnoLia.Units.Unit.Mm).ToString() + "," + new MelnoLia.Units.UnitSize(2, 2, MelnoLia.Units.Unit.Inch).ToString(), outputSize, "GB,US", "5") + ".jpg";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void watchedFolderEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			watchedFolderPanel2.Enabled = watchedFolderEnabledCheckBox.Checked;
			if (watchedFolderEnabledCheckBox.Checked)
			{
				watchedFolderEnabledCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				watchedFolderEnabledCheckBox.ForeColor = System.Drawing.SystemColors.GrayText;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void watchedFolderEdit_lngi_Properties_Click(object sender, ButtonPressedEventArgs e)
		{
			folderBrowser.SelectedPath = watchedFolderEdit_lngi.Text;
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				watchedFolderEdit_lngi.Text = folderBrowser.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void eyefiEnabledCBox_CheckedChanged(object sender, EventArgs e)
		{
			eyefiPanel2.Enabled = eyefiEnabledCBox.Checked;
			if (eyefiEnabledCBox.Checked)
			{
				eyefiEnabledCBox.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				eyefiEnabledCBox.ForeColor = System.Drawing.SystemColors.GrayText;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void eyefiFolderEdit_lngi_Properties_Click(object sender, ButtonPressedEventArgs e)
		{
			folderBrowser.SelectedPath = eyefiFolderEdit_lngi.Text;
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				eyefiFolderEdit_lngi.Text = folderBrowser.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void repositoryFolderButtonEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			folderBrowser.SelectedPath = repositoryFolderEdit_lngi.Text;
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				repositoryFolderEdit_lngi.Text = folderBrowser.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void layoutsFolderEdit_lngi_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			folderBrowser.SelectedPath = layoutsFolderEdit_lngi.Text;
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				layoutsFolderEdit_lngi.Text = folderBrowser.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void enableFileArchiveCBox_CheckedChanged(object sender, EventArgs e)
		{
			fileArchiveEdit_lngi.Enabled = enableFileArchiveCBox.Checked;
			// In C#, 010 is decimal 10, since the language has no octal literals. The day limit
			// shows only when archiving is on and locGdprCreate equals 10.
			arch_gdprArchiveEdit.Visible = maxDaysInArchriveLabel.Visible = ( enableFileArchiveCBox.Checked && 010 == GlobalsConfig.locGdprCreate);
			if (enableFileArchiveCBox.Checked)
			{
				enableFileArchiveCBox.ForeColor = System.Drawing.SystemColors.WindowText;
				fileArchivePathLabel.ForeColor = System.Drawing.SystemColors.WindowText;
			}
			else
			{
				enableFileArchiveCBox.ForeColor = System.Drawing.SystemColors.GrayText;
				fileArchivePathLabel.ForeColor = System.Drawing.SystemColors.GrayText;

			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void fileArchiveEdit_lngi_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			folderBrowser.SelectedPath = fileArchiveEdit_lngi.Text;
			if (folderBrowser.ShowDialog() == DialogResult.OK)
			{
				fileArchiveEdit_lngi.Text = folderBrowser.SelectedPath;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void archiveEdit_EditValueChanged(object sender, EventArgs e)
		{
			gdprArchiveEdit.Value = arch_gdprArchiveEdit.Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void repositoryDaysEdit_EditValueChanged(object sender, EventArgs e)
		{
			gdprRepositoryDaysEdit.Value = arch_gdprRepositoryDaysEdit.Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refreshAccessCtrls(bool onlyPassInfo)
		{
			// The info label and the button always show the same caption, chosen by whether a user
			// password exists.
			admin_UserPassSetInfoLabel.Text = actrlSettingUserPassChangeButton.Text = PasswordGate.HasUserPassword() ? "Clear user password" : "Set user password";
			admin_AdminPassSetInfoLabel.Text = actrlSettingPassChangeButton.Text = PasswordGate.HasAdminPassword() ? "Change settings password" : "Set settings password";
			if (onlyPassInfo)
				return;

			lockACtrlEvent = true;
			Settings settings = Settings.Default;
			adminStartProgramCBox.SelectedIndex = Math.Max(0, settings.UsePasswordForStart);
			adminSettingsCBox.SelectedIndex = Math.Max(0, settings.UsePasswordForSettings);
			adminExitCBox.SelectedIndex = Math.Max(0, settings.UsePasswordForClose);
			adminStatisticsCBox.SelectedIndex = Math.Max(0, settings.UsePasswordForStatistics);
			adminLicenseCBox.SelectedIndex = Math.Max(0, settings.UsePasswordForLicense);
			lockACtrlEvent = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void actrlSettingPassChangeButton_Click(object sender, EventArgs e)
		{
			// A settings password already set is asked for before it is changed.
			if (!PasswordGate.HasAdminPassword() || AccessControl.PasswordPrompt.Request(this, true))
				UserChangePasswordForm.ExecuteToSet(this, true);
			refreshAccessCtrls(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void actrlSettingUserPassChangeButton_Click(object sender, EventArgs e)
		{
			if (PasswordGate.HasUserPassword())
				UserChangePasswordForm.ExecuteToClear(this);
			else
				UserChangePasswordForm.ExecuteToSet(this);
			refreshAccessCtrls(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void passwordCBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Asking for a password where none is set yet sets one first; refusing takes the choice back.
			ComboBoxEdit box = (ComboBoxEdit)sender;
			if (lockACtrlEvent || box.SelectedIndex != 1 || PasswordGate.HasUserPassword())
				return;
			if (!UserChangePasswordForm.ExecuteToSet(this))
				box.SelectedIndex = 0;
			refreshAccessCtrls(true);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void backupButton_Click(object sender, EventArgs e)
		{
			using (BackupOptionsForm form = new BackupOptionsForm(true))
				form.ShowDialog(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void restoreButton_Click(object sender, EventArgs e)
		{
			// Continuing without a restart shows the restored settings here at once.
			using (BackupOptionsForm form = new BackupOptionsForm(false))
			{
				if (form.ShowDialog(this) == DialogResult.OK)
				{
					// The restored values are set by hand: a Reload would run the main window's
					// SettingsLoaded set-up again.
					foreach (System.Configuration.SettingsPropertyValue value in Settings.Default.Providers["PTSettingsProvider"].GetPropertyValues(Settings.Default.Context, Settings.Default.Properties))
						Settings.Default[value.Name] = value.PropertyValue;
					// Repopulates every page from the restored values; nothing is saved until OK.
					loadSettings();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refreshAutoStateControls()
		{
			lockAutoUpdateAndSubsEvent = true;
			autoUpdateCBox.Checked = AppUpdate.IsAutoUpdateEnabled;
			autoStateCBox.Checked = AppUpdate.IsAutoSubsCheckEnabled;
			lockAutoUpdateAndSubsEvent = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void changeAutoSettings(bool showDisablingWarning)
		{
			// Stored at once where the -Ac switch stores them.
			if (lockAutoUpdateAndSubsEvent)
				return;
			if (showDisablingWarning)
				XtraMessageBox.Show("Without this check the program no longer learns of updates and subscription changes by itself.", "Attention", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			// Both checkbox states are sent together, so a change to either one writes both.
			AppUpdate.SetAutoUpdateAndSubsSetting(false, autoUpdateCBox.Checked, autoStateCBox.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void autoUpdateCBox_CheckedChanged(object sender, EventArgs e)
		{
			changeAutoSettings(!autoUpdateCBox.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void autoStateCBox_CheckedChanged(object sender, EventArgs e)
		{
			changeAutoSettings(!autoStateCBox.Checked);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string FormatMessage(string cusName)
		{
			return null;
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void emailTestButton_Click(object sender, EventArgs e)
		{
			// A test message from the sender to the sender, through the server typed here (not yet saved).
			if (!ValidateEmailFields())
				return;
			var message = new MimeKit.MimeMessage();
			message.From.Add(new MimeKit.MailboxAddress(senderNameTextEdit.Text, senderEmailTextEdit.Text));
			message.To.Add(new MimeKit.MailboxAddress(senderNameTextEdit.Text, senderEmailTextEdit.Text));
			message.Subject = subjectLineTextEdit.Text;
			message.Body = new MimeKit.TextPart("plain") { Text = emailTemplateMemoEdit.Text };
			using (var sending = new EmailSendingForm(message, smtpServerTextEdit.Text, (int)smtpPortNumeric.Value, emailUserNameTextBox.Text, emailPasswordTextEdit.Text, conSecurityCBox.SelectedIndex, authMethodCBox.SelectedIndex))
			{
				// A null ErrorMessage after OK counts as success; any other text is shown as an
				// error, and a dialog closed any other way shows nothing.
				if (sending.ShowDialog(this) == DialogResult.OK)
					XtraMessageBox.Show(sending.ErrorMessage ?? "The test e-mail was sent.", "E-mail", MessageBoxButtons.OK, sending.ErrorMessage == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void keywordsMenuItem_Click(object sender, EventArgs e)
		{
			// The keyword is wrapped in percent signs and inserted at the caret position of the
			// template.
			emailTemplateMemoEdit.Text = emailTemplateMemoEdit.Text.Insert(emailTemplateMemoEdit.SelectionStart, "%" + ((ToolStripItem)sender).Tag.ToString() + "%");
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void enableEmailCBox_CheckedChanged(object sender, EventArgs e)
		{
			revEmailTextEdit.Visible = enableEmailCBox.Checked;
			revEmailLabel.Visible = enableEmailCBox.Checked;
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void keywordsLabel_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
				keywordsMenu.Show(Cursor.Position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private bool ValidateEmailFields()
		{
			bool server = smtpServerTextEdit.Text.Trim() != "";
			bool port = smtpPortNumeric.Value > 0;
			// An address that parses but has no @ is still rejected.
			bool sender = MimeKit.MailboxAddress.TryParse(senderEmailTextEdit.Text, out MimeKit.MailboxAddress address) && address.Address.Contains("@");
			emailDxErrorProvider.SetError(smtpServerTextEdit, server ? "" : "Enter the SMTP server.");
			emailDxErrorProvider.SetError(smtpPortNumeric, port ? "" : "Enter the SMTP port.");
			emailDxErrorProvider.SetError(senderEmailTextEdit, sender ? "" : "Enter the sender's e-mail address.");
			return server && port && sender;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void smtpServerTextEdit_EditValueChanged(object sender, EventArgs e)
		{
			emailDxErrorProvider.SetError(smtpServerTextEdit, "");
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void refreshLayoutCustomise()
		{
			this.Refresh();
		}

        #region UIManager Actions

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAnyChangesInUIManagers()
        {
            return HelperClasses.UICustomiseManager.UIManagers.Values.Any(manager => manager.IsChanged);
        }

        /// <summary>
        /// The actions that ApplyForAllUIManagers can run on every available manager.
        /// </summary>
        enum UIManagerAction { reset, froze, undo, apply }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyForAllUIManagers(UIManagerAction action)
        {
            // Managers that report IsAvailable false are skipped by every action.
            HelperClasses.UICustomiseManager.UIManagers.Where(manager => manager.Value.IsAvailable).ToList()
                                                        .ForEach(manager =>
                                                        {
                                                            // AllowChanges is opened only around each manager
                                                            // call and is always left false afterwards. Undo
                                                            // passes true to ApplyManagerChanges; apply uses the
                                                            // default.
                                                            switch (action)
                                                            {
                                                            	case UIManagerAction.reset:
																	manager.Value.AllowChanges = true;
																	manager.Value.ResetManagerChanges();
																	manager.Value.AllowChanges = false;
                                                                    break;
                                                            	case UIManagerAction.froze:
																	manager.Value.AllowChanges = false;
																	break;
                                                            	case UIManagerAction.undo:
																	manager.Value.AllowChanges = true;
																	manager.Value.ApplyManagerChanges(true);
																	manager.Value.ResetManagerChanges();
																	manager.Value.AllowChanges = false;
																	break;
                                                            	case UIManagerAction.apply:
																	manager.Value.AllowChanges = true;
																	manager.Value.ApplyManagerChanges();
																	manager.Value.ResetManagerChanges();
																	manager.Value.AllowChanges = false;
																	break;
                                                            	default:
																	// Only reachable with a value cast outside the four
																	// named actions.
																	throw new ArgumentOutOfRangeException(nameof(action), action, null);
                                                            }
                                                        });
        }

        #endregion
        /// <summary>
        /// Handles only the neighbour at the adjacent position: moving up from 3 sends the element
        /// at 2 down, and moving down from 3 sends the element at 4 up. Elements that are not
        /// position containers are skipped.
        /// </summary>
        private void uiComponentContainer_OnPositionChange(bool up, int currentPositionId, HelperClasses.UICustomiseManager.UICusManagerTypes type)
        {          
            foreach (var c in HelperClasses.UICustomiseManager.UIManagers[type].RePositionElements)
            {
                ComponentPositionContainer cpos = (c as ComponentPositionContainer);
                if (null == cpos)
					continue;

                // A move swaps with the single neighbour at the adjacent position. The loop stops
                // after the first match, so one call shifts one neighbour.
                if (up && cpos.CurrentPos == currentPositionId - 1)
                {
                    cpos.PosDown();
                    break;
                }
                
                if (up==false && cpos.CurrentPos== currentPositionId+1)
                {
                    cpos.PosUp();
                    break;
                }
            }
            // Repaints so the swapped order shows at once.
            this.Refresh();
        }

        /// <summary>
        /// newPosId starts at the changed element's position and hands out the new numbers to the
        /// elements that follow it.
        /// </summary>
        private void uiComponentContainer_OnVisibilityChange(bool isVisible, int currentPositionId, HelperClasses.UICustomiseManager.UICusManagerTypes managerType)
        {
            int newPosId = currentPositionId;
            // When an element is hidden, visible elements after it are renumbered in ascending
            // order from its old position to close the gap. Example: hiding position 3 with others
            // at 4 and 5 moves them to 3 and 4.
            if (isVisible == false)
            {
                //Выставляем невидимую кнопку в конец.
                foreach (var c in HelperClasses.UICustomiseManager.UIManagers[managerType].VisibleElements.Where(c =>
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (cpos == null)
                        return false;

                    return cpos.CurrentPos > currentPositionId;
                }).OrderBy(c =>
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (cpos == null)
                        return int.MaxValue;

                    return cpos.CurrentPos;
                }))
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (null == cpos)
                        continue;

                    // Post-increment: the first element after the hidden one takes
                    // currentPositionId itself.
                    cpos.CurrentPos = newPosId++;
                }
            }
            else
            {
                //Выставляем кнопку сразу за кнопкой позволяющей как-то ее переместить.                
                foreach (var c in HelperClasses.UICustomiseManager.UIManagers[managerType].VisibleElements.Where(c =>
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (cpos == null)
                        return false;

                    // Example: showing at position 2 while visible elements sit at 2 and 3 moves
                    // them to 3 and 4, leaving 2 free.
                    return cpos.CurrentPos >= currentPositionId;
                }).OrderBy( c =>
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (cpos == null)
                        return int.MaxValue;

                    return cpos.CurrentPos;
                }))
                {
                    ComponentPositionContainer cpos = c as ComponentPositionContainer;
                    if (null == cpos)
                        continue;

                    // Elements at or after the shown position get numbers from currentPositionId +
                    // 1 upward, taken in ascending order of their current position.
                    cpos.CurrentPos = ++newPosId;
                }
            }           
            this.Refresh();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void resetButton_Click(object sender, EventArgs e)
		{ 
			ApplyForAllUIManagers(UIManagerAction.reset);
			refreshLayoutCustomise();
        }
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void stats_Clear_SimpleButton_Click(object sender, EventArgs e)
		{
			StatisticsStorage.StatisticsDb.DeleteOrdersBefore((DateTime)stats_ClearDateEdit.EditValue);
			statsEdit_EditValueChanged(sender, e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void stats_enableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			stats_Panel.Enabled = stats_enableCheckBox.Checked;
			// The same rule as the archive: the day editor shows only when statistics are on and
			// locGdprCreate equals 10.
			stats_gdprStatsEdit.Visible = stats_daysLabel.Visible = (stats_enableCheckBox.Checked && 010==GlobalsConfig.locGdprCreate);

			// A null sender and null args let the shared handler refresh state without a real
			// value change.
			statsEdit_EditValueChanged(null, null);
			if (!stats_enableCheckBox.Checked)
			{
				stats_enableCheckBox.ForeColor = System.Drawing.SystemColors.GrayText;
				stats_CollectThumbnailCBox.Enabled = false;
				stats_currentDBInfoPanel.Enabled = false;
			}
			else
			{
				stats_enableCheckBox.ForeColor = System.Drawing.SystemColors.WindowText;
				stats_CollectThumbnailCBox.Enabled = true;
				stats_currentDBInfoPanel.Enabled = true;
			}

            // The clear button is always disabled after toggling. gdprStatsEdit_EditValueChanged
            // can enable it again.
            stats_Clear_SimpleButton.Enabled = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void stats_CheckBoxesClick(object sender, EventArgs e)
		{
			statsEdit_EditValueChanged(sender, null);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void statsEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (!StatisticsStorage.StatisticsDb.IsInitialized)
				return;
			DateTime first, last;
			// Shows "-" when the database reports no date range.
			stats_PeriodTextValue.Text = StatisticsStorage.StatisticsDb.TryGetDateRange(out first, out last) ? first.ToShortDateString() + " - " + last.ToShortDateString() : "-";
			stats_RecordsTextValue.Text = StatisticsStorage.StatisticsDb.CountOrders().ToString();
			FileInfo file = new FileInfo(StatisticsStorage.StatisticsDb.GetDatabasePath());
			// Integer division plus one: 0 bytes show as 1 KB, 1023 as 1 KB, and 2048 as 3 KB.
			stats_FileSizeTextValue.Text = file.Exists ? (file.Length / 1024 + 1) + " KB" : "-";
		}

		


		/// <summary>
		/// Reports the restartRequired flag for this form instance.
		/// </summary>
		public bool RestartRequired
		{
			get
			{
				return restartRequired;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void resetSimpleButton_Click(object sender, EventArgs e)
		{
			// The pages show the default values; OK saves them, Cancel keeps the settings as they were.
			// The password choices and the GDPR page keep the stored ones.
			// The values are put back by hand: a Reload would run the main window's SettingsLoaded
			// set-up again.
			Settings settings = Settings.Default;
			var stored = new System.Collections.Generic.Dictionary<string, object>();
			foreach (System.Configuration.SettingsProperty property in settings.Properties)
			{
				stored[property.Name] = settings[property.Name];
				// A new SettingsPropertyValue gives the property's declared default rather than
				// its current value.
				settings[property.Name] = new System.Configuration.SettingsPropertyValue(property).PropertyValue;
			}
			loadSettings();
			foreach (var value in stored)
				settings[value.Key] = value.Value;
			ForwardValuesToGdprTab();
			refreshAccessCtrls(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void layoutsFolderEdit_lngi_EditValueChanged(object sender, EventArgs e)
		{
			// Compares the trimmed text to the stored folder; once it differs the flag stays set,
			// even if the text is changed back.
			restartRequired = restartRequired || Settings.Default.PageLayoutsFolder != layoutsFolderEdit_lngi.Text.TrimEnd('\\');
		}
		



		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ephotoWacomTabletCBox_CheckedChanged(object sender, EventArgs e)
		{
			ephotoGenericTabletCBox.Checked = !ephotoWacomTabletCBox.Checked;
		}

		
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void enableCanonTetheredCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (enableCanonTetheredCheckBox.Checked)
			{
				tetheredSettingsReadOnlyCBox.Image = global::IdPhotos.pxIcons_22.settings;
			}
			else
			{
				tetheredSettingsReadOnlyCBox.Image = global::IdPhotos.pxIcons_22.settings_gray;
			}
			tetheredSettingsReadOnlyCBox.Enabled = enableCanonTetheredCheckBox.Checked;
			tetheredHoldTimeSpinEdit_lngi.Enabled = enableCanonTetheredCheckBox.Checked;
			tetheredStorageTextEdit.Enabled = enableCanonTetheredCheckBox.Checked;
			tetheredHoldTimeLabel.Enabled = enableCanonTetheredCheckBox.Checked;
			tetheredStorageLabel.Enabled = enableCanonTetheredCheckBox.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void TabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The tab switch is cancelled while OK is disabled, which happens during code
            // verification.
            if (okButton.Enabled == false)
                e.Cancel = true;
        }
		
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void ForwardValuesToGdprTab()
		{
			gdprEnableCheckBox_lngi.Checked = GlobalsConfig.gdprEnable;
			// The selection is set by the stored string, so the combo selects an item only when
			// that string is among its items.
			gdprStartProgramCBox.SelectedItem = GlobalsConfig.gdprStartProg;
			gdprSoftwareVersionTextBox.Text = GlobalsConfig.gdprSoftwareVersion;

			// Each GDPR editor has a twin on another tab. Both receive the same Enabled state and
			// value so the two pages agree.
			gdprStatsEdit.Enabled = stats_gdprStatsEdit.Enabled = GlobalsConfig.gdprStats;
			gdprStatsEdit.Value = stats_gdprStatsEdit.Value = GlobalsConfig.gdprStatsVal;

			gdprArchiveEdit.Enabled = arch_gdprArchiveEdit.Enabled = GlobalsConfig.gdprArchive;
			gdprArchiveEdit.Value = arch_gdprArchiveEdit.Value = GlobalsConfig.gdprArchiveVal;

			gdprRepositoryDaysEdit.Enabled = arch_gdprRepositoryDaysEdit.Enabled = GlobalsConfig.gdprReposit;
			gdprRepositoryDaysEdit.Value = arch_gdprRepositoryDaysEdit.Value = GlobalsConfig.gdprRepositoryVal;

			// Setting these raises their SelectedIndexChanged handlers, which write the selected
			// value straight back to GlobalsConfig.
			gdprExportCBox.SelectedItem = GlobalsConfig.gdprExport;
			gdprMailCBox.SelectedItem = GlobalsConfig.gdprMail;
			gdprCDCBox.SelectedItem = GlobalsConfig.gdprCD;
			gdprSCSCBox.SelectedItem = GlobalsConfig.gdprSCS;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ForwardValuesFromGdprTab()
		{
			GlobalsConfig.gdprEnable = gdprEnableCheckBox_lngi.Checked;
			// The as cast stores null when nothing is selected or the item is not a string.
			GlobalsConfig.gdprStartProg = gdprStartProgramCBox.SelectedItem as string;
			GlobalsConfig.gdprSoftwareVersion = gdprSoftwareVersionTextBox.Text;

			// The stats, archive and repository flags all follow the main GDPR checkbox. Their day
			// values come from the twin editors on the statistics and archive tabs.
			GlobalsConfig.gdprStats = gdprEnableCheckBox_lngi.Checked;

			GlobalsConfig.gdprStatsVal = stats_gdprStatsEdit.Value;
			GlobalsConfig.gdprArchive = gdprEnableCheckBox_lngi.Checked;
			GlobalsConfig.gdprArchiveVal = arch_gdprArchiveEdit.Value;
			GlobalsConfig.gdprReposit = gdprEnableCheckBox_lngi.Checked;
			GlobalsConfig.gdprRepositoryVal= arch_gdprRepositoryDaysEdit.Value;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private System.Drawing.Bitmap getButtonImage( HelperClasses.GDPRManger.RiskType risk)
		{
			// A risk outside Safe, Risk and HighRisk yields null, which leaves the image empty.
			switch (risk)
			{
				case HelperClasses.GDPRManger.RiskType.Safe:
				{
						return Properties.Resources.efix_info_green;
				}
				case HelperClasses.GDPRManger.RiskType.Risk:
				{
						return Properties.Resources.efix_info_grey;
				}
				case HelperClasses.GDPRManger.RiskType.HighRisk:
				{
						return Properties.Resources.efix_info_red;
				}
				default:
					break;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private System.Drawing.Bitmap getStatusImage(HelperClasses.GDPRManger.RiskType risk)
		{
			switch (risk)
			{
				case HelperClasses.GDPRManger.RiskType.Safe:
				{
						return Properties.Resources.green_cosines_30x30;
				}
				case HelperClasses.GDPRManger.RiskType.Risk:
				{
						return Properties.Resources.gray_cosines_30x30;
				}
				case HelperClasses.GDPRManger.RiskType.HighRisk:
				{
						return Properties.Resources.red_attention_30x30;
				}
				default:
					break;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getStatusInfo(HelperClasses.GDPRManger.RiskType risk)
		{
			switch (risk)
			{
				case HelperClasses.GDPRManger.RiskType.Safe:
				{
					return "All parameters are \nconfigured according to \nthe GDPR recommendations.";
				}
				case HelperClasses.GDPRManger.RiskType.Risk:
				{
					return "Not all parameters are \nconfigured according to \nthe GDPR recommendations.\nPlease consult with the manufacturer of the \nsoftware to identify possible risks.";
				 }
				case HelperClasses.GDPRManger.RiskType.HighRisk:
				{
						return "Warning! Position change will increase\nthe risk of personal data leakage;\nproceed carefully.";
				}
				default:
					break;
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void actualizeGdprStatuses()
		{
			{
				// The access row is the only one whose risk can be replaced below.
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.AccessToProgram);

				if (GlobalsConfig.gdprEnable == false)
				{
					// With GDPR mode off, the access row always shows High risk, whatever
					// GDPRManager reports.
					risk = HelperClasses.GDPRManger.RiskType.HighRisk;
				}
				// The status picture, button icon and text all come from the same risk value.
				pictureBox2.Image = getStatusImage(risk);
				gdprFixInfo1_lngi.Image = getButtonImage(risk);
				gdprAccessInfo_lngi.Text = getStatusInfo(risk);


			}

			{
				// The repository-days row, read as GDPRManger reports it.
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.InRepositoryDays);
				gdprRepositoryInfoImage.Image = getStatusImage(risk);
				gdprFixInfo6_lngi.Image = getButtonImage(risk);
				gdprRepositoryInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.InArchiveDays);
				gdprArchiveInfoImage.Image = getStatusImage(risk);
				gdprFixInfo5_lngi.Image = getButtonImage(risk);
				gdprArchiveInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.AnonymousStatsDays);
				gdprStatsInfoImage.Image = getStatusImage(risk);
				gdprFixInfo3_lngi.Image = getButtonImage(risk);
				gdprStatsInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.ExportToFile);
				gdprExportInfoImage.Image = getStatusImage(risk);
				gdprFixInfo4_lngi.Image = getButtonImage(risk);
				gdprExportInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.SendByEmail);
				gdprEmailInfoImage.Image = getStatusImage(risk);
				gdprFixInfo7_lngi.Image = getButtonImage(risk);
				gdprEmailInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.BurnOnCd);
				gdprBurnInfoImage.Image = getStatusImage(risk);
				gdprFixInfo8_lngi.Image = getButtonImage(risk);
				gdprBurnInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.UseScs);
				gdprSCSInfoImage.Image = getStatusImage(risk);
				gdprFixInfo9_lngi.Image = getButtonImage(risk);
				gdprSCSInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.SoftwareVersion);
				gdprVersionInfoImage.Image = getStatusImage(risk);
				gdprFixInfo2_lngi.Image = getButtonImage(risk);
				gdprVersionInfo_lngi.Text = getStatusInfo(risk);
			}
			{
				// The last row; its button, gdprFixInfo0_lngi, is the first entry of the array in
				// gdprFix_Click.
				HelperClasses.GDPRManger.RiskType risk = GDPRManger.Instance.Risk(GDPRManger.PropType.Integrity);
				gdprIntegrityInfoImage.Image = getStatusImage(risk);
				gdprFixInfo0_lngi.Image = getButtonImage(risk);
				gdprIntegrityInfo_lngi.Text = getStatusInfo(risk);
			}
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprStatsEdit_EditValueChanged(object sender, EventArgs e)
		{
			stats_gdprStatsEdit.Value = gdprStatsEdit.Value;
			// Clearing is allowed only while the stats editor is enabled and the repository folder
			// exists on disk.
			stats_Clear_SimpleButton.Enabled = gdprStatsEdit.Enabled && Directory.Exists(GlobalsConfig.locGeneralRepositoryFolder);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprArchiveEdit_EditValueChanged(object sender, EventArgs e)
		{
			arch_gdprArchiveEdit.Value = gdprArchiveEdit.Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprRepositoryDaysEdit_EditValueChanged(object sender, EventArgs e)
		{
			arch_gdprRepositoryDaysEdit.Value = gdprRepositoryDaysEdit.Value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprExportCBox_SelectedIndexChanged(object sender, EventArgs e)
		{ // 010 - >> 030
			// Only the first three characters of each item are compared. The warning appears when
			// the stored value starts "030", the new one starts "010", and GDPR mode is on. The
			// new selection is stored either way.
			if (null != gdprExportCBox.SelectedItem && "010" == (gdprExportCBox.SelectedItem as String).Substring(0, 3) && "030" == GlobalsConfig.gdprExport.Substring(0, 3))
			{
				if (true == GlobalsConfig.gdprEnable)
				{
					XtraMessageBox.Show("The antiviral on the computer detected a potentially dangerous situation.\nWarning! The action poses a risk to personal data!");
				}
			}
			// This writes GlobalsConfig immediately, not through saveSettings, so it takes effect
			// even if the dialog is cancelled.
			GlobalsConfig.gdprExport = gdprExportCBox.SelectedItem.ToString();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprMailCBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (null != gdprMailCBox.SelectedItem && "010" == (gdprMailCBox.SelectedItem as String).Substring(0, 3) && "030" == GlobalsConfig.gdprMail.Substring(0, 3))
			{
				if (true == GlobalsConfig.gdprEnable)
				{
					XtraMessageBox.Show("The antiviral on the computer detected a potentially dangerous situation.\nWarning! The action poses a risk to personal data!");
				}
			}
			// Written to GlobalsConfig at once, as for export.
			GlobalsConfig.gdprMail = gdprMailCBox.SelectedItem.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprCDCBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (null != gdprCDCBox.SelectedItem && "010" == (gdprCDCBox.SelectedItem as String).Substring(0, 3) && "030" == GlobalsConfig.gdprCD.Substring(0, 3))
			{
				if (true == GlobalsConfig.gdprEnable)
				{
					XtraMessageBox.Show("The antiviral on the computer detected a potentially dangerous situation.\nWarning! The action poses a risk to personal data!");
				}
			}
			// Written to GlobalsConfig at once, as for export.
			GlobalsConfig.gdprCD = gdprCDCBox.SelectedItem.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprSCSCBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (null != gdprSCSCBox.SelectedItem && "010" == (gdprSCSCBox.SelectedItem as String).Substring(0, 3) && "030" == GlobalsConfig.gdprSCS.Substring(0, 3))
			{
				if (true == GlobalsConfig.gdprEnable)
				{
					XtraMessageBox.Show("The antiviral on the computer detected a potentially dangerous situation.\nWarning! The action poses a risk to personal data!");
				}
			}
			// Written to GlobalsConfig at once, as for export.
			GlobalsConfig.gdprSCS = gdprSCSCBox.SelectedItem.ToString();
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprFix_Click(object sender, EventArgs e)
		{
			// The fix window of the button's item; its Fix puts the recommended value into the
			// setting at once, in GDPR compliance mode, and the page shows it (OK saves it).
			Control[] buttons = { gdprFixInfo0_lngi, gdprFixInfo2_lngi, gdprFixInfo1_lngi, gdprFixInfo6_lngi, gdprFixInfo5_lngi, gdprFixInfo3_lngi, gdprFixInfo4_lngi, gdprFixInfo7_lngi, gdprFixInfo8_lngi, gdprFixInfo9_lngi };
			GDPRManger.PropType type = (GDPRManger.PropType)Array.IndexOf(buttons, sender);
			using (GdprFixForm form = GdprFixForm.Create(type))
			{
				// Any result other than Yes leaves everything unchanged.
				if (form.ShowDialog(this) != DialogResult.Yes)
					return;
			}
			// Access: the user password at start (the admin page asks for one if none is set);
			// days: 30; photos leaving the program: denied.
			int value = type <= GDPRManger.PropType.AnonymousStatsDays ? 30 : (int)GDPRManger.ExportSelectType.Deny;
			if (type == GDPRManger.PropType.AccessToProgram)
			{
				// This assignment raises passwordCBox_SelectedIndexChanged, which can prompt for a
				// user password; refusing there sets the index back to 0, and that is the value
				// used below.
				adminStartProgramCBox.SelectedIndex = 1;
				value = adminStartProgramCBox.SelectedIndex;
			}
			// Both the chosen value and the enabled flag are set through GDPRManger, then the page
			// and the status rows are refreshed from them.
			GDPRManger.Instance.SetTemporaryValue(type, value);
			GDPRManger.Instance.SetTemporaryValue(GDPRManger.PropType.Enabled, 1);
			ForwardValuesToGdprTab();
			actualizeGdprStatuses();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprEnableCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (gdprEnableCheckBox_lngi.Checked)
			{
				// The checkbox caption switches between enable and disable wording to match its
				// state. The start program choice is editable only while the box is checked.
				gdprEnableCheckBox_lngi.Text = "Enable GDPR compliance mode";
				gdprEnableCheckBox_lngi.ForeColor = System.Drawing.SystemColors.WindowText;
				gdprStartProgramCBox.Enabled = true;
			}
			else
			{
				gdprEnableCheckBox_lngi.Text = "Disable GDPR compliance mode";
				gdprEnableCheckBox_lngi.ForeColor = System.Drawing.SystemColors.GrayText;
				gdprStartProgramCBox.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprEnableCheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			if (gdprEnableCheckBox_lngi.Checked)
			{
				gdprEnableCheckBox_lngi.Text = "Enable GDPR compliance mode";
				gdprEnableCheckBox_lngi.ForeColor = System.Drawing.SystemColors.WindowText;
				gdprStartProgramCBox.Enabled = true;
			}
			else
			{
				gdprEnableCheckBox_lngi.Text = "Disable GDPR compliance mode";
				gdprEnableCheckBox_lngi.ForeColor = System.Drawing.SystemColors.GrayText;
				gdprStartProgramCBox.Enabled = false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gdprShowExpertiseBtn_Click(object sender, EventArgs e)
		{
			// Enable or Disable switches the GDPR compliance mode; Expertise leaves it to the items.
			using (GDPRSelectorForm form = new GDPRSelectorForm())
			{
				DialogResult result = form.ShowDialog(this);
				if (result == DialogResult.Yes || result == DialogResult.No)
					gdprEnableCheckBox_lngi.Checked = result == DialogResult.Yes;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void enableEosCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			EosUtilityButtonEdit.Enabled = eosUtilityPathLabel.Enabled = enableEosCheckBox.Checked;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private async void nlPassfotoOrgCheckButton_Click(object sender, EventArgs e)
		{
			nlPassfotoOrgCheckButton.Enabled = false;

			TalbeTec.CheckApiCodeResponse result = null;

			LongOperation longOp = new LongOperation((s) =>
			{
				// The check runs inside the long operation. Its response is stored in result and
				// is read only in Apply after a successful finish.
				result = TalbeTec.CheckApiCode(nlPassfotoOrgApiCodeEdit.Text);
			});
			longOp.CheckFinished += (s, ea) => Apply(longOp);
			longOp.Start("Verifying code...");
			// Returns control to the message loop until the operation ends; Apply runs from
			// CheckFinished.
			await longOp.AsyncTask.ConfigureAwait(true);

			void Apply(LongOperation pLongOperation)
			{
				// A cancelled or failed check re-enables the button; only a failure shows a
				// message, and the stored code is left as it was.
				if (false == pLongOperation.IsCompletedSuccessfully)
				{
					nlPassfotoOrgCheckButton.Enabled = true;

					if (pLongOperation.IsCancelled)
						return;

					XtraMessageBox.Show("An error occurred while communicating with the server.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				nlPassfotoOrgCheckButton.Enabled = true;

				// A valid code is written to GlobalsConfig right away, before OK is pressed, so
				// Cancel does not undo it.
				if (true == result.Ok)
				{
					XtraMessageBox.Show("The passfoto.org API code is correct.", "API code verification", MessageBoxButtons.OK, MessageBoxIcon.Information);
					GlobalsConfig.nlPassfotoOrgApiCode = nlPassfotoOrgApiCodeEdit.Text;
					return;
				}
				// The error box appears only for non-empty text. The stored code is cleared in
				// both cases.
				if (false == string.IsNullOrEmpty(nlPassfotoOrgApiCodeEdit.Text))
				{
					XtraMessageBox.Show("The entered passfoto.org API code is invalid.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				GlobalsConfig.nlPassfotoOrgApiCode = "";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EosUtilityButtonEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK && File.Exists(openFileDialog.FileName))
			{
				this.EosUtilityButtonEdit.EditValue = openFileDialog.FileName;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void deEPassfotoLowLevelCBox_CheckedChanged(object sender, EventArgs e)
		{
			deEPassfotoLowLevelValueSpinEdit_lngi.Enabled = deEPassfotoLowLevelCBox.Checked;
		}
	}

}
