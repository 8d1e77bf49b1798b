/*
 * Runs the main window of a photo application, which hosts child forms as tabbed MDI pages and
 * handles language changes, restarts, printer checks, image-source indicators, closing and
 * diagnostics. ShowChildWindow is the common way child forms get opened, and the Activate methods
 * bring an existing tab to front instead of adding a duplicate. The watched-folder and Wi-Fi event
 * handlers either open a form at once or set a pending flag, and the matching Update button
 * methods read that flag to pick and cache a button image. IsRestarting, IsRestartConfirmed,
 * isExitConfirmed and IsClosing are shared between restart, close handling and CancelClosing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Caching;
using DevExpress.XtraTabbedMdi;
using MemoryMonitor;
using PhotoLayouts;

namespace MainForms
{
    public partial class MainForm : FrameStyle.BackgroundPainter
    {
        public Form ShowChildWindow(Form form, Image img)
        {
            // The form must become an MDI child and be shown before its tab page is looked up,
            // because the page is indexed by that child form.
            form.MdiParent = this;
            form.Show();

            // set image
            var page = tabManager.Pages[form];
            page.Image = img;

            form.Enabled = true;
            form.KeyPreview = true;
            form.Focus();

            return form;
        }

        /// <summary>
        /// Matches the exact runtime type only, so a subclass of the requested type doesn't count;
        /// the first matching page is selected and the search stops.
        /// </summary>
        public bool ActivateChildOfType(Type type)
        {
            foreach(XtraMdiTabPage page in tabManager.Pages)
            {
                if (page.MdiChild.GetType().Equals(type))
                {
                    tabManager.SelectedPage = page;
                    return true;
                }
            }

            return false; // not found page
        }

        /// <summary>
        /// Compares by reference, so only this same instance is found; returns false when the form
        /// has no tab, for example after it was closed.
        /// </summary>
        public bool ActivateChildWindow(Form formObject)
        {
            foreach (XtraMdiTabPage page in tabManager.Pages)
            {
                if (page.MdiChild == formObject)
                {
                    tabManager.SelectedPage = page;
                    return true;
                }
            }

            return false; // not found Page
        }

        /// <summary>
        /// Order matters: the language is made active first, so the file name saved to settings is
        /// read back from the active language rather than taken from the argument, and settings are
        /// saved before the restart prompt can exit the app.
        /// </summary>
        public void ChangeLanguage(LanguageDocument language)
        {
            FontResources.FontNames.SetActiveLanguage(language);

            // reload functions
            ReloadAppFunction();
            IdPhotos.Properties.Settings.Default.LanguageFile = FontResources.FontNames.GetActiveLanguage().GetFileName();
            IdPhotos.Properties.Settings.Default.Save();
            ConfirmRestart();
        }

        /// <summary>
        /// Asks before restarting; on No nothing changes and the new language is only stored in
        /// settings.
        /// </summary>
        public void ConfirmRestart()
        {
            if (MessageDisplay.Show(this, FontResources.FontNames.GetLocalizedString(1, "mZMyxLiuczmM8TQ4p8Towke9AJh6farIEWkESoj8bHw="), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Both flags are set before Application.Exit so OnMainFormClosing skips its exit
                // dialog and lock handling: isExitConfirmed && !IsRestarting is false and the else
                // branch needs !IsRestartConfirmed.
                IsRestarting = true;
                IsRestartConfirmed = true;

                // A new instance is started from the same executable and folder before this one
                // exits, with the "$ign_multi" argument passed as it stands.
                Process p = new Process();
                p.StartInfo = new ProcessStartInfo(Application.ExecutablePath);
                p.StartInfo.WorkingDirectory = Application.StartupPath;
                p.StartInfo.Arguments = "$ign_multi";
                p.Start();
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows an OK/Cancel warning captioned with the given form's text and returns the user's
        /// choice unchanged.
        /// </summary>
        public DialogResult ConfirmCancel(Form form) // generic form question
        {
            DialogResult userResult = MessageDisplay.Show(this, FontResources.FontNames.GetLocalizedString(2, "A/YJjNib9b31X0bAfcZadQsVpyfG9y+oeQoWXJELV3Y="), form.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            return userResult;
        }

        public void CloseAllChildWindows()
        {
            using (new WaitCursorScope())
            {
                int pageCount = tabManager.Pages.Count;
                // Walks pages from the last index down, so a page removed while its form closes
                // doesn't shift the pages still to be visited.
                for (int i = pageCount - 1; i >= 0; i--)
                {
                    XtraMdiTabPage page = tabManager.Pages[i];
                    page.MdiChild.Close();
                }
            }
        }

        /// <summary>
        /// Exposes tabManagerStore, not the tabManager control used by the other methods.
        /// </summary>
        public TabManagerStore TabManager
        {
            get { return tabManagerStore; }
        }

        /// <summary>
        /// Runs up to three prompts in order: no paper sizes for the selected printer, newly
        /// detected printers, and no printer selected. Returns whether a printer is selected at the
        /// end, also when access is denied.
        /// </summary>
        internal bool CheckPrinters()
        {
            // Set when a settings dialog was already shown, so the new-printer question is
            // skipped; the last check still runs regardless.
            bool printerSettingsShown = false;

            try
            {
                if (!Printers.SelectedPrinterPaperList.Any())
                {
                    MessageDisplay.Show(this, FontResources.FontNames.GetLocalizedString(45730, "tHi306IOv0UT6fV24YTBaBdydG9QKwpz9aSVzuUnjOU="), FontResources.FontNames.GetLocalizedString(45731, "KjLfy0gHL3gLqLKJz2JKjfln4RYq6u9mheuopqTgdrA="), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PrinterSettingsForm settingsForm = new PrinterSettingsForm();
                    settingsForm.ShowDialog();
                    printerSettingsShown = true;
                }

                // Templates are reloaded only when refreshing printer information reports a
                // change.
                if (Printers.ActualizeInformationAboutPrinters())
                    LayoutManager.LoadTemplates();

                List<string> newPrinters = Printers.CheckForNewPrinters();

                if (!printerSettingsShown && newPrinters.Count > 0)
                {
                    string message;
                    // One localized text for a single new printer, another for several.
                    if (newPrinters.Count == 1)
                        message = FontResources.FontNames.GetLocalizedString(45729, "DT0bbz3bhBHpcNX3T/B7CZLlT6Mqk2XupiOQLzEpKg8=");
                    else
                        message = FontResources.FontNames.GetLocalizedString(45734, "AHQDc7UJqjkFOZHgmab67N9b7IdHwYCsek3hLzffjHY=");

                    // The product name is substituted into the message before string.Format
                    // inserts the new printer names, one per line separated by CRLF.
                    if (MessageDisplay.Show(this, string.Format(TextTemplate.ReplaceProductName(message, LicenseInfo.DemoModeChecker.GetProductName()), string.Join("\r\n", newPrinters.ToArray())), FontResources.FontNames.GetLocalizedString(45732, "O5AzK14TSkxXl3woM+QLN+K4CWN7Ijan3cPS2PgP1Hs="), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        PrinterSettingsForm settingsForm = new PrinterSettingsForm();
                        settingsForm.ShowDialog();
                        printerSettingsShown = true;
                    }
                }

                if (!Printers.IsAnySelected)
                {
                    MessageDisplay.Show(this, FontResources.FontNames.GetLocalizedString(45733, "3c/pQEECmeZCbKtlL8EDgn2n9OeNCEr1d1/+dvLRBhs="), FontResources.FontNames.GetLocalizedString(45731, "KjLfy0gHL3gLqLKJz2JKjfln4RYq6u9mheuopqTgdrA="), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    PrinterSettingsForm settingsForm = new PrinterSettingsForm();
                    settingsForm.ShowDialog();
                }
            }
            catch (AccessDeniedException ex)
            {
                // An access-denied failure stops the remaining checks, is logged and doesn't reach
                // the caller.
                ExceptionReporter.ErrorLogger.Log(ex, "User error", null);
            }

            return Printers.IsAnySelected;
        }

        void HandleWatchedFolderStatus(CacheEntry entry, bool isAnyControlOpenOrCreated)
        {
            // Acts only when a watched-folder control is open or created and the watched-folder
            // form isn't already active. Setting 0 defers opening through the pending flag, any
            // other value opens or activates the form at once.
            if (isAnyControlOpenOrCreated && !(ActiveMdiChild is WatchedFolderForm))
            {
                if (IdPhotos.Properties.Settings.Default.WatchedFolderAction == 0)
                {
                    this.watchedFolderOpenPending = true;
                }
                else if (!ActivateChildOfType(typeof(WatchedFolderForm)))
                    ShowChildWindow(new WatchedFolderForm(), IdPhotos.Properties.Resources.ChildWindowIcon_WatchedFolder);
            }
        }

        /// <summary>
        /// Derives the button state from the controller and the pending flag, and touches the
        /// button only when that state differs from currentLayoutMode.
        /// </summary>
        void UpdateWatchedFolderButton()
        {
            if (ImageSourceManager.GetWatchedFolderController() != null)
            {
                if (ActiveMdiChild is WatchedFolderForm)
                    this.watchedFolderOpenPending = false; // disable auto open

                LayoutMode actualWatchedFolderStatus;

                if (!ImageSourceManager.GetWatchedFolderController().GetIsAnyControlOpenOrCreated())
                    actualWatchedFolderStatus = LayoutMode.notSet;
                else if (!ImageSourceManager.GetWatchedFolderController().GetIsCurrentFolderExist())
                    actualWatchedFolderStatus = LayoutMode.noMounted;
                else if (!this.watchedFolderOpenPending)
                    actualWatchedFolderStatus = LayoutMode.mounted;
                else
                    actualWatchedFolderStatus = (currentLayoutMode == LayoutMode.emptyFolder) ? LayoutMode.newForm : LayoutMode.emptyFolder;

                // Comparing with the cached state avoids reloading the theme image on every call.
                if (actualWatchedFolderStatus != currentLayoutMode)
                {
                    currentLayoutMode = actualWatchedFolderStatus;

                    switch (actualWatchedFolderStatus)
                    {
                        case LayoutMode.notSet:
                            {
                                watchedFolderButton.Visible = false;
                                break;
                            }
                        case LayoutMode.noMounted:
                            {
                                watchedFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WatchedFolder_Unmonut");
                                watchedFolderButton.Visible = true;
                                break;
                            }
                        case LayoutMode.mounted:
                            {
                                watchedFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WatchedFolder");
                                watchedFolderButton.Visible = true;
                                break;
                            }
                        case LayoutMode.emptyFolder:
                            {
                                watchedFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WatchedFolder_New");
                                watchedFolderButton.Visible = true;
                                break;
                            }
                        case LayoutMode.newForm:
                            {
                                watchedFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WatchedFolder_New2");
                                watchedFolderButton.Visible = true;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only when a Wi-Fi control is open or created and the Wi-Fi folder form isn't
        /// active; any EyeFiAction value other than 0 to 3 does nothing.
        /// </summary>
        void HandleEyeFiEvent(CacheEntry entry, bool isAnyControlOpenOrCreated)
        {
            if (isAnyControlOpenOrCreated && !(ActiveMdiChild is WiFiFolderForm))
            {
                int eyeFiAction = IdPhotos.Properties.Settings.Default.EyeFiAction;
                switch (eyeFiAction)
                {
                    // Reuses the tracked session window if its handle still exists, else takes
                    // over the active session form when it has no photos, else opens a new Wi-Fi
                    // session and tracks it.
                    case 0:

                        if (wifiFolderWindow != null && wifiFolderWindow.IsHandleCreated)
                        {
                            wifiFolderWindow.SetSession(entry.GetKey());
                            ActivateChildWindow(wifiFolderWindow);
                        }
                        else if (ActiveMdiChild is PhotoSessionForm && ((PhotoSessionForm)ActiveMdiChild).GetPhotos().Count == 0)
                        {
                            wifiFolderWindow = ActiveMdiChild as PhotoSessionForm;
                            wifiFolderWindow.SetSession(entry.GetKey());
                            // The reused form keeps its tab but gets the Wi-Fi icon so it looks
                            // like a newly opened Wi-Fi session.
                            tabManager.Pages[wifiFolderWindow].Image = IdPhotos.Properties.Resources.ChildWindowIcon_WiFiFolder;
                        }
                        else
                        {
                            wifiFolderWindow = ShowChildWindow(new PhotoSessionForm(entry.GetKey(), PhotoSession.SourceType.WiFi), IdPhotos.Properties.Resources.ChildWindowIcon_WiFiFolder) as PhotoSessionForm;
                        }

                        break;
                    // Same reuse of an empty active session as case 0, but a newly opened session
                    // isn't stored in wifiFolderWindow, and the tracked window is never reused
                    // here.
                    case 1:
                        if (ActiveMdiChild is PhotoSessionForm && ((PhotoSessionForm)ActiveMdiChild).GetPhotos().Count == 0)
                        {
                            wifiFolderWindow = ActiveMdiChild as PhotoSessionForm;
                            wifiFolderWindow.SetSession(entry.GetKey());
                            tabManager.Pages[wifiFolderWindow].Image = IdPhotos.Properties.Resources.ChildWindowIcon_WiFiFolder;
                        }
                        else
                        {
                            ShowChildWindow(new PhotoSessionForm(entry.GetKey(), PhotoSession.SourceType.WiFi), IdPhotos.Properties.Resources.ChildWindowIcon_WiFiFolder);
                        }

                        break;
                    case 2:
                        {
                            if (!ActivateChildOfType(typeof(WiFiFolderForm)))
                                ShowChildWindow(new WiFiFolderForm(), IdPhotos.Properties.Resources.ChildWindowIcon_WiFiFolder);
                            break;
                        }
                    case 3:
                        // Only flags the event; UpdateWiFiFolderButton then shows the alternating
                        // new-item images until the Wi-Fi folder form becomes active.
                        wifiFolderOpenPending = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Wi-Fi counterpart of UpdateWatchedFolderButton, with the same state order and caching,
        /// using ThemeMode, currentThemeMode and wifiFolderOpenPending.
        /// </summary>
        void UpdateWiFiFolderButton()
        {
            if (ImageSourceManager.GetWiFiSourceController() != null)
            {
                if (ActiveMdiChild is WiFiFolderForm)
                    this.wifiFolderOpenPending = false; // disable auto open

                ThemeMode actualWiFIFolderStatus;

                if (!ImageSourceManager.GetWiFiSourceController().GetIsAnyControlOpenOrCreated())
                    actualWiFIFolderStatus = ThemeMode.notSet;
                else if (!ImageSourceManager.GetWiFiSourceController().GetIsCurrentFolderExist())
                    actualWiFIFolderStatus = ThemeMode.noMounted;
                else if (!this.wifiFolderOpenPending)
                    actualWiFIFolderStatus = ThemeMode.mounted;
                else
                    actualWiFIFolderStatus = (currentThemeMode == ThemeMode.emptyFolder) ? ThemeMode.newForm : ThemeMode.emptyFolder;

                if (actualWiFIFolderStatus != currentThemeMode)
                {
                    currentThemeMode = actualWiFIFolderStatus;

                    switch (actualWiFIFolderStatus)
                    {
                        case ThemeMode.notSet:
                            {
                                wifiFolderButton.Visible = false;
                                break;
                            }
                        case ThemeMode.noMounted:
                            {
                                wifiFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WiFiFolder_Unmount");
                                wifiFolderButton.Visible = true;
                                break;
                            }
                        case ThemeMode.mounted:
                            {
                                wifiFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WiFiFolder");
                                wifiFolderButton.Visible = true;
                                break;
                            }
                        case ThemeMode.emptyFolder:
                            {
                                wifiFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WiFiFolder_New");
                                wifiFolderButton.Visible = true;
                                break;
                            }
                        case ThemeMode.newForm:
                            {
                                wifiFolderButton.Image = (Image)PluginLoader.ThemeProvider.GetImage("MainForm_LeftBar_WiFiFolder_New2");
                                wifiFolderButton.Visible = true;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Gives the selected photo session form the first chance at each command key; other keys,
        /// or any key when another kind of form is selected, fall through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (tabManager.SelectedPage != null && tabManager.SelectedPage.MdiChild is PhotoSessionForm && ((PhotoSessionForm)tabManager.SelectedPage.MdiChild).ProcessCmdKeyGl(ref msg, keyData))
            {
                msg.Msg = 0; // mark as processed
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void OnToolbarRefreshClick(object sender, EventArgs e)
        {
            PreviewCollectedQueryPhotos();
        }

        #region App functions - custom menu strip and shortcut

        /// <summary>
        /// After the exit is confirmed, the configured close action decides the outcome, unless a
        /// restart is in progress. Otherwise a user close with Ctrl held locks the application
        /// instead, except during shutdown or a confirmed restart.
        /// </summary>
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            if (isExitConfirmed && !IsRestarting)
            {
                IsClosing = true;
                // The stored integer setting is cast directly; any value that isn't Shutdown or
                // CloseSoftware falls to the default branch and shows the exit dialog.
                IdPhotos.HelperClasses.CloseButtonAction closeApplicationAction = (IdPhotos.HelperClasses.CloseButtonAction)IdPhotos.Properties.Settings.Default.CloseButtonAction;

                switch (closeApplicationAction)
                {
                    case IdPhotos.HelperClasses.CloseButtonAction.Shutdown:
                        ExitDialog.Shutdown();
                        break;
                    case IdPhotos.HelperClasses.CloseButtonAction.CloseSoftware:
                        // If the software can't be closed, closing is cancelled and the flags are
                        // reset through CancelClosing.
                        if (ExitDialog.TryCloseSoftware())
                            break;

                        e.Cancel = true;
                        CancelClosing();
                        break;
                    default: // ask user
                        DialogResult decision = new ExitDialog().ShowDialog(this);
                        if (decision == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                            CancelClosing();
                        }
                        break;
                }
            }
            else if (!IsShutdownInProgress && !IsRestartConfirmed)
            {
                if (CtrlKeyPressed && e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    LockApplication();
                    CancelClosing();
                }
            }
        }

        /// <summary>
        /// Resets the closing and restart flags so a later close starts fresh, then throws an
        /// exception with a fixed marker message, so no code after the call in the closing handler
        /// runs.
        /// </summary>
        private void CancelClosing()
        {
            IsClosing = false;
            isExitConfirmed = false;
            IsRestarting = false;
            throw new Exception("$CancelMainFormClosingAction$");
        }

        /// <summary>
        /// Sorts by format name, then by display name, then by area (width times height). For
        /// example, two items with equal names and display names of 100x150 and 102x152 compare by
        /// 15000 against 15504, so the first comes first.
        /// </summary>
        private int ComparePaperSizes(PaperFormatItem xx, PaperFormatItem yy)
        {
            string xxx = xx.Format.Name;
            string yyy = yy.Format.Name;

            // In the Polish edition, formats with country code "PL" get the key "00", which
            // compares before ordinary names, so they are listed first.
            if (LicenseInfo.DemoModeChecker.IsPolishEdition()) // optimalize srt for Polish
            {
                if (xx.Format.GetCountryCode() == "PL")
                    xxx = ("00");
                if (yy.Format.GetCountryCode() == "PL")
                    yyy = ("00");
            }

            if (xx.Format.GetCountryCode() == "--") // move custom on the end
                xxx = "ŻŻ";
            if (yy.Format.GetCountryCode() == "--")
                yyy = "ŻŻ";

            // Once both keys are replaced, items in the same group compare equal here and fall
            // through to the display-name and area tie-breakers.
            int compareResult = xxx.CompareTo(yyy);

            if (compareResult == 0)
                compareResult = xx.DisplayName.CompareTo(yy.DisplayName);

            if (compareResult == 0)
                compareResult = (xx.Size.Width.Value * xx.Size.Height.Value).CompareTo(yy.Size.Width.Value * yy.Size.Height.Value);

            return compareResult;
        }

        private void ShowPanelsMenu()
        {
            // Menu items don't map to dock panels in the same order: for example, the first item
            // mirrors thirdDockPanel and the seventh mirrors firstDockPanel.
            firstPanelMenuItem.Checked = thirdDockPanel.Visible;
            secondPanelMenuItem.Checked = secondDockPanel.Visible;
            thirdPanelMenuItem.Checked = fourthDockPanel.Visible;
            fourthPanelMenuItem.Checked = seventhDockPanel.Visible;
            fifthPanelMenuItem.Checked = fifthDockPanel.Visible;
            sixthPanelMenuItem.Checked = sixthDockPanel.Visible;
            seventhPanelMenuItem.Checked = firstDockPanel.Visible;

            // The menu opens at the top-left corner of leftBarHost and drops upward and to the
            // right.
            goSIMTIB75.Show(leftBarHost, new Point(0, 0), ToolStripDropDownDirection.AboveRight);
        }

        private void OnCollectMemoryClick(object sender, EventArgs e)
        {
            // COLLECT GARBAGE ##
            GC.Collect();
            // The second collection reclaims objects that only became unreachable once their
            // finalizers ran.
            GC.WaitForPendingFinalizers();
            GC.Collect();
            // COLLECT GARBAGE ##
        }

        private void OnDiagnosticsClick(object sender, EventArgs e)
        {
            using (new WaitCursorScope())
            {
                /* Pass debug information tu appication view window */
                string debugInfo = String.Empty;

                // Each section is a header, its content and an end marker, collected into one text
                // for the view window.
                debugInfo += "   * COMPUTER MEMORY INFO:" + Environment.NewLine + SystemInfo.ProcessDiagnostics.GetMemoryInfo() + Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                debugInfo += "   * CURRENT PROCESS INFO:" + Environment.NewLine + SystemInfo.ProcessDiagnostics.GetCurrentProcessInfo() + Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                debugInfo += "   * CURRENT PROCESS MODULES:" + Environment.NewLine + string.Join(" , ", SystemInfo.ProcessDiagnostics.GetLoadedModules()) + Environment.NewLine + "----- End Info -----" + Environment.NewLine;
                debugInfo += "   * LOADED PHOTO FILES:" + Environment.NewLine + ReportHelper.ReportWriter.GetLoadedPhotoFiles() + Environment.NewLine + "----- End Info -----" + Environment.NewLine;

                debugInfo += "   * ALL PROCESS LIST:" + Environment.NewLine + SystemInfo.ProcessDiagnostics.GetProcessListHeader() + Environment.NewLine + string.Join(Environment.NewLine, SystemInfo.ProcessDiagnostics.GetProcessList()) + Environment.NewLine + "----- End Info -----" + Environment.NewLine;

                // The report opens as a tabbed child window whose title is the text of txTVdDblaB.
                ShowChildWindow(new ApplicationView(txTVdDblaB.Text, debugInfo), IdPhotos.Properties.Resources.ChildWindowIcon_App);
            }
        }

        private void OnAboutClick(object sender, EventArgs e)
        {
            // Opens the memory monitor as a separate window, not as a tabbed child of this form.
            MemoryMonitorForm monitorForm = new MemoryMonitorForm();
            monitorForm.Show();
        }

        #endregion
    }
}
