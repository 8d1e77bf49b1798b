/*
 * Builds and runs a modal options dialog. The static ShowSettings is the entry point: it pauses
 * startup checks and pending work, builds the form with retries, picks a starting tab, shows it,
 * and afterwards may resume the photo service before disposing the form. The constructor applies
 * the theme, loads a config store, fills the width combos, starts a background drive scan, hides
 * features by edition and loads the current settings. OnOkClick validates, records whether key
 * settings changed, applies and saves them, then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ErrorReporting;
using Themes;

namespace Dialogs.Options
{
    public partial class DesignerForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private so callers go through ShowSettings, which retries a throwing constructor and
        /// treats UserCancelException as a cancel.
        /// </summary>
        private DesignerForm()
        {
            // Stays false until LoadDrivers has filled the drive combo on the UI thread.
            this.driversLoaded = false;
            components = null;
            using(new BusyCursorScope())
            {

            InitializeComponent();
            ApplyTheme();
            string configName = Localization.StringDecoder.Decode(4387, "mQVYD5QubHtPIf7naTNRvcq+P5ZeI/OSeUQwdUiONLI=");
            ConfigStore config = new ConfigStore();
            config.Load(configName);
            this.appConfig = config;
            this.numberingIconLabel.Text = AboutInfo.GetVersion();
            this.numberingNoteLabel.Text = AboutInfo.GetBuildDate();
            this.changesPanel.Visible = false;
            this.hintCheck.Visible = false;
            // hintCheck is hidden, so hintLabel moves up to keep the same gap below
            // hintAnchorCheck that it had below hintCheck.
            this.hintLabel.Top = this.hintAnchorCheck.Bottom + (this.hintLabel.Top - this.hintCheck.Bottom);
            // Each combo starts with "1 px", then the loop adds ten millimetre steps. For example,
            // i = 3 gives 0.3 mm, and with an inch default the inch value is appended at three
            // decimals.
            this.paperSizeComboBox.Properties.Items.Add("1 px");
            this.cutLineWidthCombo.Properties.Items.Add("1 px");
            this.centerLineWidthCombo.Properties.Items.Add("1 px");
            for (int i = 1; i <= 10; i++)
            {
                MelnoLia.Units.UnitValue val = MelnoLia.Units.UnitValue.Mm(((decimal)i) / 10);
                String txt = val.ToString(1);
                if (MelnoLia.Units.Unit.SystemDefault.Kind == MelnoLia.Units.UnitKind.Inch)
                {
                    txt += String.Format(" ({0})", val.ConvertTo(MelnoLia.Units.Unit.Inch).ToString(3));
                }
                this.paperSizeComboBox.Properties.Items.Add(txt);
                this.cutLineWidthCombo.Properties.Items.Add(txt);
                this.centerLineWidthCombo.Properties.Items.Add(txt);
            }

            // The appended inch text makes entries longer, so the combos double in width.
            if (MelnoLia.Units.Unit.SystemDefault.Kind == MelnoLia.Units.UnitKind.Inch)
            {
                this.paperSizeComboBox.Width *= 2;
                this.cutLineWidthCombo.Width *= 2;
                this.centerLineWidthCombo.Width *= 2;
            }

            // Runs before LoadSettings, so the drive list fills in asynchronously while the rest
            // of the form loads.
            StartDriverScan();

            if (BrandSettings.IsKioskEdition())
            {
                this.changesPanel.Visible = false;
                this.hintCheck.Visible = false;
                // In the kiosk edition hintLabel takes hintCheck's own position, not the
                // spaced-out one set above.
                this.hintLabel.Top = this.hintCheck.Top;
                this.numberingAlignComboBox.Enabled = false;
            }

            if (BrandSettings.IsBasicEdition())
            {
                this.exportTab.PageVisible = false;
                this.filtersTab.PageVisible = false;
            }

            // The panel shows only when a mapping for this key exists.
            this.ephotoPanel.Visible = DocumentTypeCatalog.SettingsLookup.GetMapping("FR_EPHOTO") != null;
			LoadSettings();
            }

        }

        public enum SettingsTab
        {
            StationSettings,
            Printers,
            Gallery,
            Other
        }

        private void ApplyTheme()
        {
            FormStyler.Apply(this);
            this.BackColor = ThemeManager.GetCurrentTheme().FormBackground();
            this.cropFrameStyle.BackColor = ThemeManager.GetCurrentTheme().ControlBackground();
            this.cropFrameStyle.FrameBorderStyle = ButtonBorderStyle.None;
            appearance.SetHeaderBackColor(ThemeManager.GetCurrentTheme().GridHeaderBackground());
            appearance.SetHeaderForeColor(ThemeManager.GetCurrentTheme().GridHeaderColor());
            appearance.SetIndicatorBackColor(ThemeManager.GetCurrentTheme().GridIndicatorBackground());
            appearance.SetBackColor(ThemeManager.GetCurrentTheme().GridBackground());
            appearance.SetSelectedHeaderBackColor(ThemeManager.GetCurrentTheme().GridHeaderSelectedBackground());
            appearance.SetSelectedForeColor(ThemeManager.GetCurrentTheme().GridItemSelectedColor());
            appearance.SetSelectedBackColor(ThemeManager.GetCurrentTheme().GridSelectedBackground());
        }

        private void StartDriverScan()
        {
            // Cross-thread marshalling needs a window handle. Without one, InvokeRequired reports
            // false on a worker thread, and LoadDrivers would touch controls directly.
            if (!this.IsHandleCreated)
            {
                this.CreateHandle();
            }
            System.Threading.Thread activeThread = new Thread(updateDriversProcess);
            activeThread.Start();
        }

        /// <summary>
        /// When called off the UI thread, this re-invokes itself through Invoke and does the work
        /// there. Any exception is logged and swallowed, so a failed load leaves driversLoaded
        /// false.
        /// </summary>
        private void LoadDrivers(List<BurnerDrive> drivers)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new LoadDriversDelegate(LoadDrivers), new object[] { drivers });
                }
                else
                {

                    accessLevelComboBox.Properties.Items.AddRange(drivers);
                    // break keeps only the first drive whose letter matches the saved recorder
                    // letter.
                    foreach (BurnerDrive item in from BurnerDrive item in accessLevelComboBox.Properties.Items where item.DriveLetter.Equals(IdPhotos.Properties.Settings.Default.burnRecorderLetter) select item)
                    {
                        accessLevelComboBox.SelectedItem = item;
                        break;
                    }

                    // If no drive matched, the first is chosen. For example, with two drives and
                    // no match, index 0 is selected. An empty list leaves the index at -1.
                    if (accessLevelComboBox.SelectedIndex == -1 && accessLevelComboBox.Properties.Items.Count > 0)
                    {
                        accessLevelComboBox.SelectedIndex = 0;
                    }

                    driversLoaded = true;
                    this.loadingLabel.Visible = false;
                    this.accessLevelComboBox.Visible = true;
                    this.accessLevelComboBox.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.LogException(ex, "update drivers.", null);
            }
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            // Pending driver-view edits are saved first so the paper check sees them. If either
            // check fails, the dialog stays open.
            this.driverView.SaveChanges();
            if (!AppState.AppServices.PrinterSettings.CheckAllPrinterHasSelectedPaper() ||
				!VerifyPaymentCredentials())
            {
                return;
            }

			// The flag is OR-ed in, so once set it stays set. Paths drop a trailing backslash
			// before comparing, so "C:\Photos\" equals "C:\Photos".
			this.isInitializing = this.isInitializing ||
									IdPhotos.Properties.Settings.Default.PhotosRepositorySize != (int)photosRepositorySizeSpin.Value ||
									IdPhotos.Properties.Settings.Default.PhotosRepositoryFolder != outputPathButton.Text.TrimEnd('\\') ||
									IdPhotos.Properties.Settings.Default.PageLayoutsFolder != layoutsFolderEdit.Text.TrimEnd('\\') ||
									AppState.AppServices.PrinterSettings.WasAnyChanged ||
									AppState.AppServices.PrinterSettings.ForceReset ||
									IdPhotos.Properties.Settings.Default.stats_IsEnabled != this.statsEnabledCheck.Checked ||
									IdPhotos.Properties.Settings.Default.stats_LogThumbnails != this.statsLogThumbnailsCheck.Checked ||
									IdPhotos.Properties.Settings.Default.enableRemovableDriveWatcher != this.removableDriveWatcherCheck.Checked;

            // Which apply routine runs depends on whether the numbering tab is the one shown.
            if (this.mainTabControl.SelectedTabPage == this.numberingTab)
            {
                PushValuesFromTab();
            }
            else
            {
                ApplyChanges();
            }

			SaveSettings();
			this.DialogResult = DialogResult.OK;
            this.Close();
        }

		public static DialogResult ShowSettings(System.Windows.Forms.Form owner, SettingsTab tabPage = SettingsTab.StationSettings)
		{
			if (StartupChecks.IsRunning())
			{
				StartupChecks.Suspend();
			}
			if (PendingWorkGate.IsRunning())
			{
				PendingWorkGate.Stop();
			}
			DesignerForm settings = null;
			try
			{
				// The loop allows eleven attempts (10 down to 0) with 100 ms between them. The
				// last failure is rethrown.
				for (int tryCounter = 10; tryCounter >= 0; tryCounter--)
				{
					try
					{
						settings = new DesignerForm();
						break;
					}
					catch (Exception ex)
					{
						// A user cancel during construction returns Cancel at once, leaving
						// settings null so the finally block does nothing.
						if (ex is UserCancelException)
							return DialogResult.Cancel;

						if (tryCounter > 0)
						{
							System.Threading.Thread.Sleep(100);
							continue;
						}
						throw;
					}
				}

				// Only Gallery and Printers change the page. StationSettings and Other keep the
				// designer's default tab.
				switch (tabPage)
				{
					case SettingsTab.Gallery:
						settings.mainTabControl.SelectedTabPage = settings.advancedTab2;
						break;
					case SettingsTab.Printers:
						settings.mainTabControl.SelectedTabPage = settings.generalTab;
						break;
				}

				return DialogHelper.ShowDialog(settings, owner);
			}
			finally
			{
				// This runs whether the dialog returns or throws. The photo service resumes only
				// when PhotoBoxSettingsChanged reports a change.
				if (settings != null)
				{
					if (settings.PhotoBoxSettingsChanged())
					{
						AppState.AppServices.PhotoService.ResumeAndRestore();
					}
					settings.Dispose();
				}
			}
		}



	}
}
