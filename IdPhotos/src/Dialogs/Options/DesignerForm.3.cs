/*
 * Copies the options dialog's control values into the persisted Settings.Default and then applies
 * them to live services. Folder watchers are stopped, given their new limit and folder, and
 * restarted. Printer templates are reassigned when needed, printer settings are written out,
 * templates are reloaded, and the settings store is saved last. The other handlers enable
 * dependent controls only while their governing check box is ticked, fill path fields from file
 * and folder dialogs, preview the naming pattern with sample data, and forward day counts to the
 * AboutInfo singleton. The shared flags isInitializing, isRefreshing, isBound and isLoaded link
 * these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;
using IdPhotoLayouts;

namespace Dialogs.Options
{
    public partial class DesignerForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Order matters: each watcher and the printer template step read values that were just
        /// written to Settings.Default, and Settings.Default.Save runs only after every assignment
        /// and side effect has succeeded. Any exception before that point leaves the store unsaved.
        /// </summary>
        private void SaveSettings()
        {
            Settings.Default.GDPRAssistantMode = AboutInfo.GetInstance().GetAssistantMode();
            // An empty spin edit (EditValue null) is stored as -1. Otherwise Value is cast to int,
            // so 30 is stored as 30. The next two lines follow the same rule.
            Settings.Default.PhotosRepositoryDays = (numberingStartSpin.EditValue == null) ? -1 : (int)numberingStartSpin.Value;
            Settings.Default.GDPRAnonymousStatisticDays = (anonymousStatisticDaysSpin.EditValue == null) ? -1 : (int)anonymousStatisticDaysSpin.Value;
            Settings.Default.GDPRInArchiveDays = (archiveDaysSpin.EditValue == null) ? -1 : (int)archiveDaysSpin.Value;
            Settings.Default.GDPRExportToFile = exportToFileCombo.SelectedIndex;
            Settings.Default.GDPRSendByEmail = numberingSuffixComboBox.SelectedIndex;
            Settings.Default.GDPRBurnOnCD = burnOnCdCombo.SelectedIndex;
            Settings.Default.GDPRUseSCS = numberingAlignComboBox.SelectedIndex;
            Settings.Default.UsePasswordForStart = numberingStyleComboBox.SelectedIndex;
            // A PhotoDocument must be selected in the lookup. Otherwise `as` yields null, reading
            // ID throws NullReferenceException, and nothing is saved.
            Settings.Default.cropDefaultDocumentID = (defaultDocumentLookup.EditValue as PhotoDocument).ID;
            // Three-state encoding: 0 when autoRotateHorzCheck is off, 1 when it is on and
            // autoRotateHorzOnlyCheck is checked, and 2 in every other case.
            // UpdateAutoRotateControls checks the "all" box when neither option is ticked, so that
            // default becomes 2.
            Settings.Default.AutoRotateHorzPictures = !autoRotateHorzCheck.Checked ? 0 : (autoRotateHorzOnlyCheck.Checked ? 1 : 2);
            Settings.Default.AutoRotateVertPictures = autoRotateVertCheck.Checked;
            Settings.Default.EnabledAutoRotateFromEXIF = exifAutoRotateCheck.Checked;
            Settings.Default.enableRemovableDriveWatcher = removableDriveWatcherCheck.Checked;
            Settings.Default.drawPictureBorder = drawPictureBorderCheck.Checked;
            // EditValue is unboxed straight to Color, so the edit must hold a Color. A null value
            // would throw here.
            Settings.Default.pictureBorderColor = (Color)marginColorEdit.EditValue;
            Settings.Default.pictureBorderLineWidth = paperSizeComboBox.SelectedIndex;
            Settings.Default.drawCutLines = drawCutLinesCheck.Checked;
            Settings.Default.cutLineColor = (Color)cutLineColorEdit.EditValue;
            Settings.Default.cutLineWidth = cutLineWidthCombo.SelectedIndex;
            Settings.Default.drawCenterLines = drawCenterLinesCheck.Checked;
            Settings.Default.centerLineColor = (Color)backgroundColorEdit.EditValue;
            Settings.Default.centerLineWidth = centerLineWidthCombo.SelectedIndex;
            Settings.Default.forceUsingCutMargin = forceCutMarginCheck.Checked;
            Settings.Default.pageBackgroundColor = (Color)pageBackgroundColorEdit.EditValue;
            Settings.Default.colorCorrectionStep = (int)colorCorrectionStepSpin.Value;
            Settings.Default.ExternalPhotoEditor = externalPhotoEditorEdit.Text;
            Settings.Default.ExternalPhotoEditorDisplayName = externalEditorNameEdit.Text;
            Settings.Default.ExternalPhotoEditorFormat = externalEditorFormatCombo.Text;
            Settings.Default.AutoLoadingPictureFromRemovableDisc = autoLoadRemovableCheck.Checked;
            Settings.Default.AutomaticalySwitchToFullView = switchToFullViewCheck.Checked;
            // Stores 0 when closeQuestionRadio is checked, 2 when closeShutdownRadio is checked,
            // and 1 otherwise.
            Settings.Default.CloseButtonAction = !closeQuestionRadio.Checked ? (closeShutdownRadio.Checked ? 2 : 1) : 0;
            Settings.Default.PhotographerName = headerEdit.Text;
            Settings.Default.PhotographerAddress = footerEdit.Text;
            Settings.Default.PhotographerCity = dateEdit.Text;
            Settings.Default.PhotographerPhone = pageNumberEdit.Text;
            Settings.Default.useWacomStuTabletForSignature = dstAutoCheckEdit.Checked;
            Settings.Default.FileNamingPattern = fileNamingPatternEdit.Text;
            Settings.Default.WatchedFolderEnabled = useBulletsCheck.Checked;
            // Trailing backslashes are trimmed, so "C:\Photos\" is stored as "C:\Photos".
            Settings.Default.WatchedFolderLocation = bulletImageEdit.Text.TrimEnd('\\');
            Settings.Default.WatchedFolderLimit = (int)indentSpin.Value;
            // Stores 0 when alignRightRadio is checked and 1 otherwise.
            Settings.Default.WatchedFolderAction = alignRightRadio.Checked ? 0 : 1;
            // The watcher is switched off before its limit and folder change, so the new values
            // are applied while it is stopped. It is switched back on only if WatchedFolderEnabled
            // is set.
            FolderWatchers.GetWatchedFolder().SetEnabled(false);
            FolderWatchers.GetWatchedFolder().SetLimit(Settings.Default.WatchedFolderLimit);
            FolderWatchers.GetWatchedFolder().SetFolderName(Settings.Default.WatchedFolderLocation);
            FolderWatchers.GetWatchedFolder().SetEnabled(Settings.Default.WatchedFolderEnabled);
            Settings.Default.EyeFiEnabled = eyeFiEnabledCheck.Checked;
            Settings.Default.EyeFiFolder = eyeFiFolderEdit.Text.TrimEnd('\\');
            Settings.Default.EyeFiLimit = (int)eyeFiLimitSpin.Value;
            // The first checked radio of the three gives 0, 1 or 2. Any other state stores 3.
            if (eyeFiAction0Radio.Checked)
            {
                Settings.Default.EyeFiAction = 0;
            }
            else if (eyeFiAction1Radio.Checked)
            {
                Settings.Default.EyeFiAction = 1;
            }
            else if (eyeFiAction2Radio.Checked)
            {
                Settings.Default.EyeFiAction = 2;
            }
            else
            {
                Settings.Default.EyeFiAction = 3;
            }

            // Same stop, reconfigure and restart sequence as the watched folder, using the Eye-Fi
            // settings.
            FolderWatchers.GetEyeFiFolder().SetEnabled(false);
            FolderWatchers.GetEyeFiFolder().SetLimit(Settings.Default.EyeFiLimit);
            FolderWatchers.GetEyeFiFolder().SetFolderName(Settings.Default.EyeFiFolder);
            FolderWatchers.GetEyeFiFolder().SetEnabled(Settings.Default.EyeFiEnabled);


            // Creates the repository and layout folders, including missing parent folders, before
            // their paths are stored. Blank paths are skipped but still stored. An invalid path
            // throws here and prevents the final Save.
            if (!string.IsNullOrWhiteSpace(outputPathButton.Text.TrimEnd('\\')))
                System.IO.Directory.CreateDirectory(outputPathButton.Text.TrimEnd('\\'));
            if (!string.IsNullOrWhiteSpace(layoutsFolderEdit.Text.TrimEnd('\\')))
                System.IO.Directory.CreateDirectory(layoutsFolderEdit.Text.TrimEnd('\\'));

            Settings.Default.PhotosRepositorySize = (int)photosRepositorySizeSpin.Value;
            Settings.Default.PhotosRepositoryFolder = outputPathButton.Text.TrimEnd('\\');
            Settings.Default.PageLayoutsFolder = layoutsFolderEdit.Text.TrimEnd('\\');

            // The comparison must happen before the assignment below, or the two values would
            // always match. This method only ever sets isInitializing to true and never clears it.
            isInitializing = isInitializing || Settings.Default.EnableArchive != enableArchiveCheck.Checked;
            Settings.Default.EnableArchive = enableArchiveCheck.Checked;
            Settings.Default.ArchivePath = archivePathEdit.Text.TrimEnd('\\');
            Settings.Default.EnableAutoCustomerNameFill = autoCustomerNameFillCheck.Checked;
            Settings.Default.AlertWhenCustomerNameIsEmpty = alertEmptyCustomerNameCheck.Checked;

            // The finally block restores the cursor even if the printer work throws. The exception
            // still propagates, so Settings.Default.Save is not reached.
            Cursor = Cursors.WaitCursor;
            try
            {
                // Templates are reassigned only after a printer change or a forced reset. They
                // come from the LayoutTemplates folder next to the executable and from the
                // PageLayoutsFolder value assigned above.
                if (AppState.AppServices.PrinterSettings.WasAnyChanged || AppState.AppServices.PrinterSettings.ForceReset)
                {
                    string executablePath = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    if (String.IsNullOrEmpty(executablePath))
                        throw new ArgumentNullException(executablePath, @"Internal Exception: Access denied for executablePath");
                    AppState.AppServices.PrinterSettings.AssignTemplatesForPrinters(false, 10,
                        System.IO.Path.Combine(executablePath, @"LayoutTemplates"),
                        Settings.Default.PageLayoutsFolder, true);
                }
                // Writing the file before AcceptChanges means a failed write throws before the
                // changes are accepted. LoadTemplates then reloads after any template
                // reassignment.
                AppState.AppServices.PrinterSettings.SaveToFile(MelnoLia.Settings.AppData.GetPrintersSettingFilePath());
                AppState.AppServices.PrinterSettings.AcceptChanges();
                TemplateManager.LoadTemplates();
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            Settings.Default.burnAllowChangeDefSetting = burnAllowChangeDefaultCheck.Checked;
            // The burner drive is read only once the drive list has been loaded; otherwise the
            // stored letter is left as it was. If no drive is selected, an empty string is stored.
            if (driversLoaded)
            {
                Settings.Default.burnRecorderLetter = (accessLevelComboBox.SelectedItem != null) ? ((BurnerDrive)accessLevelComboBox.SelectedItem).DriveLetter : string.Empty;
            }
            Settings.Default.burnVeryfiDataOnDiscAfterBurning = allowPrintingCheckEdit.Checked;
            Settings.Default.burnAllowFilesToBeAdded = allowEditingCheckEdit.Checked;
            Settings.Default.burnEjectTheMediaAfter = burnEjectCheck.Checked;
            Settings.Default.burnDiscNameP6 = burnDiscNameEdit.Text;

            Settings.Default.emailSmtpServerName = emailSmtpServerEdit.Text;
            int smtpPort;
            // The port changes only when the text parses. "587" stores 587, while "abc" keeps the
            // previous port.
            if (int.TryParse(emailSmtpPortCombo.Text, out smtpPort))
                Settings.Default.emailSmtpServerPort = smtpPort;
            Settings.Default.emailUserName = emailUserNameEdit.Text;
            // An empty or null password is stored unchanged. Any other password is stored in the
            // form returned by Encryptor.EncryptStringAES with the fixed key string.
            Settings.Default.emailPassword = (string.IsNullOrEmpty(emailPasswordEdit.Text) ? emailPasswordEdit.Text : Encryptor.EncryptStringAES(emailPasswordEdit.Text, @"EMAIL_PASSWORD_KEY_PLACEHOLDER"));
            Settings.Default.emailReversEmail = emailReplyEmailEdit.Text;
            Settings.Default.emailSenderEmail = emailSenderEmailEdit.Text;
            Settings.Default.emailSenderName = emailSenderNameEdit.Text;
            // Converts CRLF line breaks to HTML, so "Hi\r\nBye" becomes "Hi<br />Bye". A bare "\n"
            // is left as it is.
            Settings.Default.emailTemplate = emailTemplateMemo.Text.Replace("\r\n", "<br />");
            Settings.Default.emailDefSubjectLine = cropNameEdit.Text;
            Settings.Default.emailIsEnabled = emailEnabledCheck.Checked;
            Settings.Default.emailEnableSsl = emailSslCheck.Checked;

            // The theme is 1 when shadowCheckEdit is checked and 0 otherwise. A change of theme
            // sets isInitializing before the new value is stored.
            int themeUI = shadowCheckEdit.Checked ? 1 : 0;
            isInitializing = isInitializing || Settings.Default.uiColorTheme != themeUI;
            Settings.Default.uiColorTheme = themeUI;

            // The body runs once per customizer, so SaveCustomization and
            // SaveControls(SectionKind.Templates) repeat for each one and do not run at all when
            // there are no customizers. `|=` always calls SaveCustomization, unlike the
            // short-circuiting `||` used elsewhere.
            foreach (var uiMan in AppState.AppServices.UICustomization.Customizers.Values)
            {
                isInitializing |= SaveCustomization();
                SaveControls(SectionKind.Templates);
                uiMan.Save();
            }

            isInitializing = isInitializing || Settings.Default.enableQuickJumpFunctionality != autoSaveCheckEdit.Checked;
            Settings.Default.enableQuickJumpFunctionality = autoSaveCheckEdit.Checked;

            Settings.Default.MinimalizeToTry = keepAspectCheckEdit.Checked;
            Settings.Default.KioskMode = kioskModeCheck.Checked;
            Settings.Default.DisableWin8FrameStyle = disableWin8FrameCheck.Checked;
            Settings.Default.stats_LogThumbnails = logThumbnailsCheck.Checked;
            Settings.Default.stats_IsEnabled = statsEnabledCheck.Checked;

            Settings.Default.enabledCameraTethered = cameraTetheredCheck.Checked;
            Settings.Default.cameraTemporaryFolder = cameraFolderEdit.Text;
            Settings.Default.cameraSettingsReadOnly = cameraReadOnlyCheck.Checked;
            Settings.Default.holdPreviewAfterShot = (int)holdPreviewSpin.Value;

            Settings.Default.icaoComplianceLevel = icaoComplianceCombo.SelectedIndex;

            // Reached only if every step above succeeded. AboutInfo is notified after the store is
            // saved.
            Settings.Default.Save();

            AboutInfo.GetInstance().OnModuleIntegrated();
        }

        /// <summary>
        /// The two horizontal sub-options are editable only while autoRotateHorzCheck is ticked. If
        /// it is ticked with neither option checked, "all" is selected, so SaveSettings has a
        /// definite choice to encode.
        /// </summary>
        private void UpdateAutoRotateControls(object sender, EventArgs e)
        {
            autoRotateHorzAllCheck.Enabled = autoRotateHorzOnlyCheck.Enabled = autoRotateHorzCheck.Checked;
            if (autoRotateHorzCheck.Checked
                && !autoRotateHorzAllCheck.Checked && !autoRotateHorzOnlyCheck.Checked)
                autoRotateHorzAllCheck.Checked = true;
            exportLabel.Enabled = autoRotateVertCheck.Checked;
        }

        /// <summary>
        /// The border color and width editors follow drawPictureBorderCheck. Disabling them keeps
        /// their values, and SaveSettings still stores those values. The cut-line and center-line
        /// handlers below work the same way.
        /// </summary>
        private void UpdatePictureBorderControls(object sender, EventArgs e)
        {
            marginColorEdit.Enabled = paperSizeComboBox.Enabled = drawPictureBorderCheck.Checked;
        }

        private void UpdateCutLineControls(object sender, EventArgs e)
        {
            cutLineColorEdit.Enabled = cutLineWidthCombo.Enabled = drawCutLinesCheck.Checked;
        }

        private void UpdateCenterLineControls(object sender, EventArgs e)
        {
            backgroundColorEdit.Enabled = centerLineWidthCombo.Enabled = drawCenterLinesCheck.Checked;
        }

        /// <summary>
        /// Delete clears the editor path, display name and icon. Plus opens the file dialog,
        /// starting at the current file when that file exists. Other button kinds are ignored.
        /// </summary>
        private void OnPhotoEditorButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Delete:
                    externalPhotoEditorEdit.Text = string.Empty; externalEditorNameEdit.Text = string.Empty;
                    externalEditorIconBox.Image = null;
                    break;
                case DevExpress.XtraEditors.Controls.ButtonPredefines.Plus:
                    if (!string.IsNullOrWhiteSpace(externalPhotoEditorEdit.Text)
                        && System.IO.File.Exists(externalPhotoEditorEdit.Text))
                    {
                        logoFileDialog.InitialDirectory = System.IO.Path.GetDirectoryName(externalPhotoEditorEdit.Text);
                        logoFileDialog.FileName = System.IO.Path.GetFileName(externalPhotoEditorEdit.Text);
                    }
                    // Only OK updates the fields, so cancelling keeps the old editor. The display
                    // name is the file name without its extension, so "C:\Tools\Editor.exe" gives
                    // "Editor".
                    if (DialogHelper.ShowDialog(logoFileDialog, this) == DialogResult.OK)
                    {
                        externalPhotoEditorEdit.Text = logoFileDialog.FileName;
                        externalEditorNameEdit.Text = System.IO.Path.GetFileNameWithoutExtension(externalPhotoEditorEdit.Text);
                        externalEditorIconBox.Image = ImageLoader.GetIconBitmap(externalPhotoEditorEdit.Text);
                    }
                    break;
            }
        }

        /// <summary>
        /// All three auto-load options are editable only while the removable drive watcher is
        /// enabled.
        /// </summary>
        private void UpdateAutoLoadControls(object sender, EventArgs e)
        {
            autoLoadRemovableOffCheck.Enabled = removableDriveWatcherCheck.Checked;
            autoLoadRemovableCheck.Enabled = removableDriveWatcherCheck.Checked;
            switchToFullViewCheck.Enabled = removableDriveWatcherCheck.Checked;
        }

        /// <summary>
        /// Appends the clicked label's text to the end of the pattern, then focuses the edit and
        /// puts the caret after the inserted token. The sender must be a Label, or reading Text
        /// through the null `as` result throws.
        /// </summary>
        private void InsertFileNameToken(object sender, EventArgs e)
        {
            fileNamingPatternEdit.Text += (sender as Label).Text;
            fileNamingPatternEdit.Focus();
            fileNamingPatternEdit.Select(fileNamingPatternEdit.Text.Length, 0);
        }

        /// <summary>
        /// Builds two preview file names from the current pattern via FileNameHelper.GetPictureName
        /// and appends ".jpg" to each. The page size is 102 by 152 mm, converted to the system
        /// default unit.
        /// </summary>
        private void UpdatePrintLabels(object sender, EventArgs e)
        {
            Label label = IfPhotoOnePage;
            string patternText = fileNamingPatternEdit.Text;
            string suffixNumber = "MyFile0001";
            string nameOfCarelessCustomer = "Mona Lisa";
            string documentType = "GB Passport";
            string url = new MelnoLia.Units.UnitSize(35, 45, MelnoLia.Units.Unit.Mm).ToString();
            string asi = new MelnoLia.Units.UnitSize(102, 152, MelnoLia.Units.Unit.Mm).ConvertTo(MelnoLia.Units.Unit.SystemDefault).ToString();
            // First preview: one sample customer, document and 35 by 45 mm photo size, with "4"
            // passed as the eighth argument.
            string text1 = FileNameHelper.GetPictureName(patternText, suffixNumber, nameOfCarelessCustomer, documentType, url, asi, "GB Passport", "4", "") + ".jpg";
            label.Text = text1;

            Label label1 = valueLabel;
            string patternText1 = fileNamingPatternEdit.Text;
            string suffixNumber1 = "MyFile0001,MyFile0002";
            string NameOfCarelessCustomer1 = "Mona Lisa,John Doe";
            string documentType1 = "GB Passport,US Visa";
            string url1 = new MelnoLia.Units.UnitSize(35, 45, MelnoLia.Units.Unit.Mm).ToString() + "," + new MelnoLia.Units.UnitSize(2, 2, MelnoLia.Units.Unit.Inch).ToString();
            string asi1 = new MelnoLia.Units.UnitSize(102, 152, MelnoLia.Units.Unit.Mm).ConvertTo(MelnoLia.Units.Unit.SystemDefault).ToString();
            // Second preview: every field holds two comma-joined samples, such as
            // "MyFile0001,MyFile0002", and a 2 by 2 inch size is added to the 35 by 45 mm one. "5"
            // is passed as the eighth argument.
            string text2 = FileNameHelper.GetPictureName(patternText1, suffixNumber1, NameOfCarelessCustomer1, documentType1, url1, asi1, "GB Passport", "5", "") + ".jpg";
            label1.Text = text2;
        }

        /// <summary>
        /// Both controls follow useBulletsCheck, which SaveSettings stores as WatchedFolderEnabled.
        /// </summary>
        private void UpdateWatchedFolderControls(object sender, EventArgs e)
        {
            borderStyle.Enabled = useBulletsCheck.Checked;
            accentStyle.Enabled = useBulletsCheck.Checked;
        }

        private void BrowseWatchedFolder(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null result from the folder dialog keeps the current text. Each of the browse
            // handlers below uses the same pattern.
            bulletImageEdit.Text = DialogHelper.ShowFolderDialog(appConfig, this) ?? bulletImageEdit.Text;
        }

        /// <summary>
        /// Both controls follow the Eye-Fi enable check.
        /// </summary>
        private void UpdateEyeFiControls(object sender, EventArgs e)
        {
            separatorLineStyle.Enabled = eyeFiEnabledCheck.Checked;
            separatorStyle.Enabled = eyeFiEnabledCheck.Checked;
        }

        private void BrowseEyeFiFolder(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            eyeFiFolderEdit.Text = DialogHelper.ShowFolderDialog(appConfig, this) ?? eyeFiFolderEdit.Text;
        }

        private void BrowsePhotosRepository(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            outputPathButton.Text = DialogHelper.ShowFolderDialog(appConfig, this) ?? outputPathButton.Text;
        }

        private void BrowsePageLayouts(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            layoutsFolderEdit.Text = DialogHelper.ShowFolderDialog(appConfig, this) ?? layoutsFolderEdit.Text;
        }

        /// <summary>
        /// The archive path and both customer-name options are editable only while archiving is
        /// enabled.
        /// </summary>
        private void UpdateArchiveControls(object sender, EventArgs e)
        {
            archivePathEdit.Enabled = enableArchiveCheck.Checked;
            autoCustomerNameFillCheck.Enabled = enableArchiveCheck.Checked;
            alertEmptyCustomerNameCheck.Enabled = enableArchiveCheck.Checked;
        }

        private void BrowseArchivePath(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            archivePathEdit.Text = DialogHelper.ShowFolderDialog(appConfig, this) ?? archivePathEdit.Text;
        }

        /// <summary>
        /// The value is sent to AboutInfo immediately rather than in SaveSettings. It is suppressed
        /// while RefreshLicenseView is filling controls. The value is read from
        /// archiveDaysSecondarySpin rather than the sender, and an empty spin sends -1.
        /// </summary>
        private void OnFirstDaysChanged(object sender, EventArgs e)
        {
            if (!isRefreshing)
            {
                AboutInfo.GetInstance().ChangeGDPRSettings(AboutInfo.FixState.AnonymousStatistic, (archiveDaysSecondarySpin.EditValue != null) ? (int)archiveDaysSecondarySpin.Value : -1);
            }
        }

        /// <summary>
        /// Same as above, but for UnarchivedImages, using marginSpin.
        /// </summary>
        private void OnSecondDaysChanged(object sender, EventArgs e)
        {
            if (!isRefreshing)
            {
                AboutInfo.GetInstance().ChangeGDPRSettings(AboutInfo.FixState.UnarchivedImages, (marginSpin.EditValue != null) ? (int)marginSpin.Value : -1);
            }
        }

        /// <summary>
        /// Sets isRefreshing for the whole update so that OnFirstDaysChanged and
        /// OnSecondDaysChanged skip their work. The finally block clears the flag even on the early
        /// return.
        /// </summary>
        private void RefreshLicenseView(bool labelsOnly)
        {
            isRefreshing = true;
            try
            {
                // The same pair of decoded strings labels both statuses: one string for the active
                // state and the other for the inactive state.
                sealStampLabel.Text = StartupChecks.IsLicenseActive() ? Localization.StringDecoder.Decode(43680, "2I9NLkO83LiH8o/ZyTNi7NFoKMmEiR6rabBsmUqhSGA=") : Localization.StringDecoder.Decode(43681, "ZscLJcqjikgcvtlUeFn2OaNQ40iJakEF82fMpQQoPcM=");

                sealStampImage.Image = StartupChecks.IsLicenseActive() ? Resources.ok_crystal : Resources.delete_crystal;

                sealPreviewLabel.Text = PendingWorkGate.IsEnabled() ? Localization.StringDecoder.Decode(43680, "2I9NLkO83LiH8o/ZyTNi7NFoKMmEiR6rabBsmUqhSGA=") : Localization.StringDecoder.Decode(43681, "ZscLJcqjikgcvtlUeFn2OaNQ40iJakEF82fMpQQoPcM=");

                sealPreviewImage.Image = PendingWorkGate.IsEnabled() ? Resources.ok_crystal : Resources.delete_crystal;

                // With labelsOnly set, only the status texts and images are refreshed. The five
                // password combo boxes keep their current selections.
                if (labelsOnly)
                {
                    return;
                }

                sealRotationComboBox.SelectedIndex = Settings.Default.UsePasswordForStart;
                sealColorComboBox.SelectedIndex = Settings.Default.UsePasswordForSettings;
                sealShapeComboBox.SelectedIndex = Settings.Default.UsePasswordForClose;
                sealFontComboBox.SelectedIndex = Settings.Default.UsePasswordForStatistics;
                sealPositionComboBox.SelectedIndex = Settings.Default.UsePasswordForLicense;
            }
            finally
            {
                isRefreshing = false;
            }
        }

        /// <summary>
        /// UpdateLicense runs only while isBound is still false, which means only before this
        /// handler has completed once. LicensePanel.Initialize runs on every call.
        /// </summary>
        private void OnFormShown(object sender, EventArgs e)
        {
            if (StartupChecks.IsLicenseActive() && !isBound)
            {
                StartupChecks.UpdateLicense();
            }

            LicensePanel.Initialize(this);

            isBound = true;

            RefreshLicenseView(true);
        }

        /// <summary>
        /// PendingWorkGate.Update runs only when the gate is enabled and neither isLoaded nor
        /// isBound is set. If OnFormShown has already run, the update is skipped.
        /// </summary>
        private void OnFormShownAlternate(object sender, EventArgs e)
        {
            if (PendingWorkGate.IsEnabled() && !isLoaded && !isBound)
            {
                PendingWorkGate.Update();
            }

            PrivacyPanel.Initialize(this);
            isLoaded = true;
            RefreshLicenseView(true);
        }
    }
}
