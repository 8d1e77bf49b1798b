/*
 * Fills the options dialog's controls from the saved user settings and from the shared AboutInfo
 * instance, in one top-to-bottom pass that writes nothing back. A stored -1 means "not set": spin
 * editors then get a null EditValue and show blank, while combo boxes skip the assignment and keep
 * their current index. The isRefreshing flag is raised only around the numbering style, seal,
 * numbering and status block. After most groups of controls are filled, the matching
 * Update...Controls helper is called directly so that dependent controls take on the enabled state
 * that the new values imply.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dialogs.Options {
    public partial class DesignerForm: DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Throws ArgumentOutOfRangeException when a seal level, numbering level or close-button
        /// value falls outside its handled cases, and every control after that point is then left
        /// unfilled.
        /// </summary>
        private void LoadSettings() {
			if (SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().IsIndeterminate()) {
				indeterminateOptionCheck.CheckState = CheckState.Indeterminate;
			}
			else {
				// ThreeState is turned off before the state is assigned, so the user can only
				// toggle between checked and unchecked. CheckState and Checked both come from
				// IsOptionEnabled.
				this.indeterminateOptionCheck.ThreeState = false;
				this.indeterminateOptionCheck.CheckState = SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().IsOptionEnabled() ? CheckState.Checked : CheckState.Unchecked;
				this.indeterminateOptionCheck.Checked = SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().IsOptionEnabled();
			}
			// For example, a stored 30 shows as 30 and a stored -1 shows an empty editor rather
			// than the number -1.
			if (IdPhotos.Properties.Settings.Default.GDPRAnonymousStatisticDays == -1) {
				this.anonymousStatisticDaysSpin.EditValue = null;
			}
			else {
				this.anonymousStatisticDaysSpin.EditValue = IdPhotos.Properties.Settings.Default.GDPRAnonymousStatisticDays;
			}
			// PhotosRepositoryDays fills numberingStartSpin here and marginSpin further down, so
			// both editors show the same value.
			if (IdPhotos.Properties.Settings.Default.PhotosRepositoryDays == -1) {
				this.numberingStartSpin.EditValue = null;
			}
			else {
				this.numberingStartSpin.EditValue = IdPhotos.Properties.Settings.Default.PhotosRepositoryDays;
			}
			// GDPRInArchiveDays likewise fills archiveDaysSpin here and archiveDaysSecondarySpin
			// later.
			if (IdPhotos.Properties.Settings.Default.GDPRInArchiveDays == -1) {
				this.archiveDaysSpin.EditValue = null;
			}
			else {
				this.archiveDaysSpin.EditValue = IdPhotos.Properties.Settings.Default.GDPRInArchiveDays;
			}
			// Unlike the spins, a -1 combo setting is not cleared; the combo keeps whatever index
			// it already had.
			if (IdPhotos.Properties.Settings.Default.GDPRExportToFile != -1) {
				this.exportToFileCombo.SelectedIndex = IdPhotos.Properties.Settings.Default.GDPRExportToFile;
			}
			if (IdPhotos.Properties.Settings.Default.GDPRSendByEmail != -1) {
				this.numberingSuffixComboBox.SelectedIndex = IdPhotos.Properties.Settings.Default.GDPRSendByEmail;
			}
			if (IdPhotos.Properties.Settings.Default.GDPRBurnOnCD != -1) {
				this.burnOnCdCombo.SelectedIndex = IdPhotos.Properties.Settings.Default.GDPRBurnOnCD;
			}
			if (IdPhotos.Properties.Settings.Default.GDPRUseSCS != -1) {
				this.numberingAlignComboBox.SelectedIndex = IdPhotos.Properties.Settings.Default.GDPRUseSCS;
			}

			this.isRefreshing = true;

			// UsePasswordForStart is used directly as an index, with no -1 check.
			this.numberingStyleComboBox.SelectedIndex = IdPhotos.Properties.Settings.Default.UsePasswordForStart;

			// All three non-None risk levels share one seal text, so only None shows a different
			// one. Any other enum value throws.
			switch (SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().GetSealLevel()) {
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.None:
					this.sealTextEdit.Text = Localization.StringDecoder.Decode(43528, "FTcwxRYup+nIdbvrpC36khhQHZx4udZk/SmkoomU+XU=");
					break;
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.Low:
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.Medium:
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.High:
					this.sealTextEdit.Text = Localization.StringDecoder.Decode(43529, "gyUC8E65zmeDut7FdqwpjHCbXmqHwICV0Hj0qPZA4aI=");
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
			// The text is picked from four decode keys. None gives 43536 if fallback is allowed,
			// otherwise 43539. Low gives 43537. Medium gives 43537 when the override compares
			// equal to true; otherwise it gives 43538 if fallback is allowed, else 43539. High
			// gives 43538.
			switch (SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().GetNumberingLevel()) {
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.None:
					this.numberingTemplateEdit.Text = SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().IsFallbackAllowed() ? Localization.StringDecoder.Decode(43536, "PWc8fq8RLtsufySLeFOBPClGygdhfjrkx1y1NZBs9LU=") : Localization.StringDecoder.Decode(43539, "0p1P5PLrcziYm5VUaqxlKs4BVPkJIE888C9b4u1/uyU=");
					break;
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.Low:
					this.numberingTemplateEdit.Text = Localization.StringDecoder.Decode(43537, "1HmAnCkmAVZq4nTF4aHfyprTi/+Kv3xkJBstwnRS+Z8=");
					break;
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.Medium:
					this.numberingTemplateEdit.Text = SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().GetNumberingOverride() == true ? Localization.StringDecoder.Decode(43537, "1HmAnCkmAVZq4nTF4aHfyprTi/+Kv3xkJBstwnRS+Z8=") : (SpGS3rgMVwTTQm4IYM0.AboutInfo.GetInstance().IsFallbackAllowed() ? Localization.StringDecoder.Decode(43538, "qVQdxnp1Speq+i9tR1aR09+uhU3ijpKwnYp37G/wUQc=") : Localization.StringDecoder.Decode(43539, "0p1P5PLrcziYm5VUaqxlKs4BVPkJIE888C9b4u1/uyU="));
					break;
				case SpGS3rgMVwTTQm4IYM0.AboutInfo.RiskLevel.High:
					this.numberingTemplateEdit.Text = Localization.StringDecoder.Decode(43538, "qVQdxnp1Speq+i9tR1aR09+uhU3ijpKwnYp37G/wUQc=");
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			// This runs while isRefreshing is still true.
			this.RefreshStatusDisplay();

			// Every assignment from here to the end of the method happens with isRefreshing false.
			this.isRefreshing = false;

			// The binding source receives the lookup list before EditValue is set, so the chosen
			// item belongs to the bound list.
			this.documentBindingSource.DataSource = i2rNhyW2vlZtcrt0kGm.DocumentTypeCatalog.SettingsLookup;
			// Each lookup in the chain is tried only if the one before it returned null: the
			// stored document ID, then the default for the UI culture's two-letter language, then
			// any document for that language, then the "UK_PASSPORT" ID. If all four return null,
			// the editor is left with a null value.
			defaultDocumentLookup.EditValue = 
				i2rNhyW2vlZtcrt0kGm.DocumentTypeCatalog.SettingsLookup.FindById(IdPhotos.Properties.Settings.Default.cropDefaultDocumentID) ??
				i2rNhyW2vlZtcrt0kGm.DocumentTypeCatalog.SettingsLookup.FindDefaultByLanguage(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) ??
				i2rNhyW2vlZtcrt0kGm.DocumentTypeCatalog.SettingsLookup.FindByLanguage(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) ??
				i2rNhyW2vlZtcrt0kGm.DocumentTypeCatalog.SettingsLookup.FindById("UK_PASSPORT");

			// The border, cut-line and center-line groups follow the same order: checkbox, color,
			// width index, then the group's Update helper with a null sender.
			drawPictureBorderCheck.Checked = IdPhotos.Properties.Settings.Default.drawPictureBorder;
			marginColorEdit.EditValue = IdPhotos.Properties.Settings.Default.pictureBorderColor;
			// paperSizeComboBox takes pictureBorderLineWidth as its index.
			paperSizeComboBox.SelectedIndex = IdPhotos.Properties.Settings.Default.pictureBorderLineWidth;
			UpdatePictureBorderControls(null, EventArgs.Empty);

			drawCutLinesCheck.Checked = IdPhotos.Properties.Settings.Default.drawCutLines;
			cutLineColorEdit.EditValue = IdPhotos.Properties.Settings.Default.cutLineColor;
			cutLineWidthCombo.SelectedIndex = IdPhotos.Properties.Settings.Default.cutLineWidth;
			UpdateCutLineControls(null, EventArgs.Empty);

			drawCenterLinesCheck.Checked = IdPhotos.Properties.Settings.Default.drawCenterLines;
			// backgroundColorEdit receives centerLineColor.
			backgroundColorEdit.EditValue = IdPhotos.Properties.Settings.Default.centerLineColor;
			centerLineWidthCombo.SelectedIndex = IdPhotos.Properties.Settings.Default.centerLineWidth;
			UpdateCenterLineControls(null, EventArgs.Empty);

			forceCutMarginCheck.Checked = IdPhotos.Properties.Settings.Default.forceUsingCutMargin;

			// Any nonzero value ticks sONRT3se66w. A value of 2 ticks the "all" check and 1 ticks
			// the "only" check; any other value leaves both sub-checks untouched.
			sONRT3se66w.Checked = IdPhotos.Properties.Settings.Default.AutoRotateHorzPictures != 0;
			switch (IdPhotos.Properties.Settings.Default.AutoRotateHorzPictures) {
				case 2:
					autoRotateHorzAllCheck.Checked = true;
					break;
				case 1:
					autoRotateHorzOnlyCheck.Checked = true;
					break;
			}
			autoRotateVertCheck.Checked = IdPhotos.Properties.Settings.Default.AutoRotateVertPictures;
			exifAutoRotateCheck.Checked = IdPhotos.Properties.Settings.Default.EnabledAutoRotateFromEXIF;
			UpdateAutoRotateControls(null, EventArgs.Empty);

			// The two checkboxes are set to opposite values of the same setting.
			autoLoadRemovableCheck.Checked = IdPhotos.Properties.Settings.Default.AutoLoadingPictureFromRemovableDisc;
			autoLoadRemovableOffCheck.Checked = !IdPhotos.Properties.Settings.Default.AutoLoadingPictureFromRemovableDisc;
			switchToFullViewCheck.Checked = IdPhotos.Properties.Settings.Default.AutomaticalySwitchToFullView;

			removableDriveWatcherCheck.Checked = IdPhotos.Properties.Settings.Default.enableRemovableDriveWatcher;
			// Unlike the other Update calls, this one passes the checkbox itself as the sender.
			UpdateAutoLoadControls(removableDriveWatcherCheck, new EventArgs());

			pageBackgroundColorEdit.EditValue = IdPhotos.Properties.Settings.Default.pageBackgroundColor;
			colorCorrectionStepSpin.Value = (decimal)IdPhotos.Properties.Settings.Default.colorCorrectionStep;
			externalPhotoEditorEdit.Text = IdPhotos.Properties.Settings.Default.ExternalPhotoEditor;
			externalEditorNameEdit.Text = IdPhotos.Properties.Settings.Default.ExternalPhotoEditorDisplayName;
			// The icon is loaded from the same path that is shown in externalPhotoEditorEdit.
			externalEditorIconBox.Image = YALU2ehV8EZEvItifXa.ImageLoader.LoadFileIcon(IdPhotos.Properties.Settings.Default.ExternalPhotoEditor);
			externalEditorFormatCombo.Text = IdPhotos.Properties.Settings.Default.ExternalPhotoEditorFormat;
			// The stored integer is cast to CloseButtonAction, and a value that matches none of
			// the three cases throws.
			switch ((IdPhotos.HelperClasses.CloseButtonAction)IdPhotos.Properties.Settings.Default.CloseButtonAction) {
				case IdPhotos.HelperClasses.CloseButtonAction.Question:
					closeQuestionRadio.Checked = true;
					break;
				case IdPhotos.HelperClasses.CloseButtonAction.CloseSoftware:
					closeSoftwareRadio.Checked = true;
					break;
				case IdPhotos.HelperClasses.CloseButtonAction.Shutdown:
					closeShutdownRadio.Checked = true;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}
			headerEdit.Text = IdPhotos.Properties.Settings.Default.PhotographerName;
			footerEdit.Text = IdPhotos.Properties.Settings.Default.PhotographerAddress;
			dateEdit.Text = IdPhotos.Properties.Settings.Default.PhotographerCity;
			pageNumberEdit.Text = IdPhotos.Properties.Settings.Default.PhotographerPhone;
			// The two signature checkboxes take opposite values of useWacomStuTabletForSignature.
			dstCheckEdit.Checked = !IdPhotos.Properties.Settings.Default.useWacomStuTabletForSignature;
			dstAutoCheckEdit.Checked = IdPhotos.Properties.Settings.Default.useWacomStuTabletForSignature;

			this.fileNamingPatternEdit.Text = IdPhotos.Properties.Settings.Default.FileNamingPattern;
			this.useBulletsCheck.Checked = IdPhotos.Properties.Settings.Default.WatchedFolderEnabled;
			// The controls are enabled or disabled before the folder location and limit are filled
			// in.
			this.UpdateWatchedFolderControls(null, null);
			this.bulletImageEdit.Text = IdPhotos.Properties.Settings.Default.WatchedFolderLocation;
			this.indentSpin.Value = IdPhotos.Properties.Settings.Default.WatchedFolderLimit;
			// A WatchedFolderAction of 0 selects alignRightRadio, and any other value selects
			// alignLeftRadio.
			if (IdPhotos.Properties.Settings.Default.WatchedFolderAction == 0) {
				this.alignRightRadio.Checked = true;
			}
			else {
				this.alignLeftRadio.Checked = true;
			}

			eyeFiEnabledCheck.Checked = IdPhotos.Properties.Settings.Default.EyeFiEnabled;
			UpdateEyeFiControls(null, null);
			eyeFiFolderEdit.Text = IdPhotos.Properties.Settings.Default.EyeFiFolder;
			eyeFiLimitSpin.Value = IdPhotos.Properties.Settings.Default.EyeFiLimit;
			// Values 0 to 3 each select their own radio button; any other value leaves all four as
			// they were.
			switch (IdPhotos.Properties.Settings.Default.EyeFiAction) {
				case 0:
					eyeFiAction0Radio.Checked = true;
					break;
				case 1:
					eyeFiAction1Radio.Checked = true;
					break;
				case 2:
					eyeFiAction2Radio.Checked = true;
					break;
				case 3:
					eyeFiAction3Radio.Checked = true;
					break;
			}

			if (IdPhotos.Properties.Settings.Default.PhotosRepositoryDays == -1) {
				this.marginSpin.EditValue = null;
			}
			else {
				this.marginSpin.EditValue = IdPhotos.Properties.Settings.Default.PhotosRepositoryDays;
			}
			if (IdPhotos.Properties.Settings.Default.GDPRInArchiveDays == -1) {
				this.archiveDaysSecondarySpin.EditValue = null;
			}
			else {
				this.archiveDaysSecondarySpin.EditValue = IdPhotos.Properties.Settings.Default.GDPRInArchiveDays;
			}

			this.photosRepositorySizeSpin.Value = IdPhotos.Properties.Settings.Default.PhotosRepositorySize;
			this.outputPathButton.Text = IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder;
			this.layoutsFolderEdit.Text = IdPhotos.Properties.Settings.Default.PageLayoutsFolder;
			enableArchiveCheck.Checked = IdPhotos.Properties.Settings.Default.EnableArchive;
			archivePathEdit.Text = IdPhotos.Properties.Settings.Default.ArchivePath;
			this.autoCustomerNameFillCheck.Checked = IdPhotos.Properties.Settings.Default.EnableAutoCustomerNameFill;
			this.alertEmptyCustomerNameCheck.Checked = IdPhotos.Properties.Settings.Default.AlertWhenCustomerNameIsEmpty;
			UpdateArchiveControls(null, null);
			
			// driverView loads its drivers from the Printers service only after these two refresh
			// calls have run on it, together with the page-layouts folder.
			AppState.AppServices.Printers.ActualizeInformationAboutPrintersAndPapers();
			AppState.AppServices.Printers.CheckForNewPrinters();
			driverView.LoadDrivers(AppState.AppServices.Printers, IdPhotos.Properties.Settings.Default.PageLayoutsFolder);

			QqdRTMA7cr6.Checked = IdPhotos.Properties.Settings.Default.burnAllowChangeDefSetting;
			// An empty or null disc name falls back to Application.ProductName.
			burnDiscNameEdit.Text = string.IsNullOrEmpty(IdPhotos.Properties.Settings.Default.burnDiscNameP6) ? Application.ProductName : IdPhotos.Properties.Settings.Default.burnDiscNameP6;
			allowPrintingCheckEdit.Checked = IdPhotos.Properties.Settings.Default.burnVeryfiDataOnDiscAfterBurning;
			allowEditingCheckEdit.Checked = IdPhotos.Properties.Settings.Default.burnAllowFilesToBeAdded;
			burnEjectCheck.Checked = IdPhotos.Properties.Settings.Default.burnEjectTheMediaAfter;

			// Both forms of the HTML line break are turned into CRLF for display in the memo. A
			// template that is empty or only whitespace is replaced by a decoded format string,
			// with "<CustomerName>" put in as argument {0}.
			string emailTemplate = IdPhotos.Properties.Settings.Default.emailTemplate.Replace("<br />", "\r\n").Replace("<br/>", "\r\n");
			if (string.IsNullOrWhiteSpace(emailTemplate)) {
				emailTemplate = string.Format(Localization.StringDecoder.Decode(44033, "3VuNrQb9TeVvnugQFyHF12Z0xJw7+ewe0oClPFBVBFg="), "<CustomerName>");
			}

			emailSmtpServerEdit.Text = IdPhotos.Properties.Settings.Default.emailSmtpServerName;
			// The integer port is turned into a string for the combo's EditValue.
			emailSmtpPortCombo.EditValue = IdPhotos.Properties.Settings.Default.emailSmtpServerPort.ToString();
			emailUserNameEdit.Text = IdPhotos.Properties.Settings.Default.emailUserName;
			// An empty stored password stays empty; any other value is passed through
			// Encryptor.DecryptStringAES before display.
			emailPasswordEdit.Text = string.IsNullOrEmpty(IdPhotos.Properties.Settings.Default.emailPassword) ? string.Empty : IdPhotos.HelperClasses.Encryptor.DecryptStringAES(IdPhotos.Properties.Settings.Default.emailPassword, "EMAIL_PASSWORD_KEY_PLACEHOLDER");
			emailReplyEmailEdit.Text = IdPhotos.Properties.Settings.Default.emailReversEmail;
			emailSenderEmailEdit.Text = IdPhotos.Properties.Settings.Default.emailSenderEmail;
			emailSenderNameEdit.Text = IdPhotos.Properties.Settings.Default.emailSenderName;
			emailTemplateMemo.Text = emailTemplate;
			cropNameEdit.Text = IdPhotos.Properties.Settings.Default.emailDefSubjectLine;
			emailEnabledCheck.Checked = IdPhotos.Properties.Settings.Default.emailIsEnabled;
			emailSslCheck.Checked = IdPhotos.Properties.Settings.Default.emailEnableSsl;
			UpdateEmailControls(null, null);

			// A uiColorTheme of 0 selects the outline option, and any other value selects the
			// shadow option.
			if (IdPhotos.Properties.Settings.Default.uiColorTheme == 0) {
				outlineCheckEdit.Checked = true;
			}
			else {
				this.shadowCheckEdit.Checked = true;
			}
			// The sections are refreshed, Secondary before Primary, and the appearance after them,
			// once the theme radio has been set.
			this.RefreshSection(SectionKind.Secondary);
			this.RefreshSection(SectionKind.Primary);
			this.RefreshAppearance();
			autoSaveCheckEdit.Checked = IdPhotos.Properties.Settings.Default.enableQuickJumpFunctionality;
			keepAspectCheckEdit.Checked = IdPhotos.Properties.Settings.Default.MinimalizeToTry;
			kioskModeCheck.Checked = IdPhotos.Properties.Settings.Default.KioskMode;
			disableWin8FrameCheck.Checked = IdPhotos.Properties.Settings.Default.DisableWin8FrameStyle;
			PeHRWDiBEOP.Checked = IdPhotos.Properties.Settings.Default.stats_LogThumbnails;
			statsEnabledCheck.Checked = IdPhotos.Properties.Settings.Default.stats_IsEnabled;
			UpdateStatisticsControls(statsEnabledCheck, new EventArgs());

			// This mirrors the earlier anonymousStatisticDaysSpin handling: -1 shows an empty
			// editor.
			if (IdPhotos.Properties.Settings.Default.GDPRAnonymousStatisticDays == -1) {
				this.anonymousStatisticDaysSecondarySpin.EditValue = null;
			}
			else {
				this.anonymousStatisticDaysSecondarySpin.EditValue = IdPhotos.Properties.Settings.Default.GDPRAnonymousStatisticDays;
			}

			this.cameraTetheredCheck.Checked = IdPhotos.Properties.Settings.Default.enabledCameraTethered;
			// The tether control's Enabled state comes straight from the setting rather than from
			// an Update helper.
			this.tetherCameraControl.Enabled = IdPhotos.Properties.Settings.Default.enabledCameraTethered;
			this.cameraFolderEdit.Text = IdPhotos.Properties.Settings.Default.cameraTemporaryFolder;
			this.cameraReadOnlyCheck.Checked = IdPhotos.Properties.Settings.Default.cameraSettingsReadOnly;
			this.holdPreviewSpin.Value = IdPhotos.Properties.Settings.Default.holdPreviewAfterShot;
			// The license view is refreshed with false before the camera controls are refreshed.
			this.RefreshLicenseView(false);
			this.RefreshCameraControls();

			// icaoComplianceLevel is used directly as the combo index with no -1 check, and it is
			// the last control set.
			icaoComplianceCombo.SelectedIndex = IdPhotos.Properties.Settings.Default.icaoComplianceLevel;
		}
    }
}
