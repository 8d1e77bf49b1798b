/*
 * A disc-burning dialog that takes one file or a list of files, checks the system and recorders
 * through BurnManager, and shows one of six tab pages: simple start, detailed burn, progress, no
 * recorder, unsupported system or missing service pack. The constructors call StartDetectionMedia,
 * which runs the system check and InitializeRecorderObject and then sets the page visibility in
 * SwitchGUI from the shared isReadyToBurn flag. Start (simpleButton_Click) leads to
 * burnButton_Click, after a target file is created through ProgressForm for FULL_HD renders;
 * burnButton_Click builds a BurnObject and BurnOptions and calls BeginBurn. BurnManager events
 * then drive the progress page, the completion message and media insert or remove, which reruns
 * detection once initializeDefValues has been cleared. Saved CD burn options from
 * MainForm.settings are loaded into the controls and written back in FormClosing, except when
 * Cancel or a successful burn detaches that handler before disposing.
 */
using System;
using System.Collections.Generic;

using MelnoLia;
using MelnoLia.Enums;
using System.Windows.Forms;
using MelnoLia.BurnManager;
using DevExpress.XtraEditors;

using IdPhotos.HelperClasses;
using IdPhotos.CustomMessageBoxes;
using MelnoLia.Controls;

namespace IdPhotos
{
    /// <summary>
    /// Burns the prepared files to disc through BurnManager. Its events arrive off the UI thread,
    /// and every handler switches back with Invoke first.
    /// </summary>
    public class BurnForm : XtraForm
    {
        /// <summary>
        /// Picks which constructor takes effect: each constructor fills files and renderType only
        /// when the mode passed matches it.
        /// </summary>
        public enum OpenMode
        {
            SingleFile = 0, MultiFile = 1
        }

        public delegate void SaveExecutedFileDelegate(BurnForm sender, EventArgs e);
        public event SaveExecutedFileDelegate OnSaveExecutedFile;

        //indicate if correct fill all asserted parameters to burn
        private bool isReadyToBurn = false;
        /// <summary>
        /// Writes the same flag SwitchGUI reads, but setting it from outside does not switch pages
        /// until SwitchGUI runs again.
        /// </summary>
        public bool IsReadyToBurn
        {
            set { isReadyToBurn = value; }
            get { return isReadyToBurn; }
        }

        // indicate if user begin burn with CD
        private bool wasCDBurn = false;
        public bool WasCdBurn
        {
            get { return wasCDBurn;  }
        }

        /// <summary>
        /// Created in InitializeComponent inside the components container, so it is disposed with
        /// it; all six of its events are wired there too.
        /// </summary>
        private BurnManager burnManager;

        //the file to burn is located by default in Application.LocalUserAppDataPath/Temp
        private List<string> files = null;
        /// <summary>
        /// Returns the live list, not a copy: fileNameTextEdit_Leave and the FULL_HD start path
        /// rewrite it in place, and the caller sees those changes.
        /// </summary>
        public List<string> Files
        {
            get { return this.files; }
        }

        /// <summary>
        /// Set once in a constructor and read only there to decide whether the files are taken.
        /// </summary>
        private readonly BurnForm.OpenMode openMode;

        private bool firstDetection = true;
        /// <summary>
        /// True from construction until the first media-inserted event; while true, media events
        /// neither rerun detection nor reset the page. InitializeRecorderObject sets it back to
        /// true when no recorder is found.
        /// </summary>
        private bool initializeDefValues = true;
        /// <summary>
        /// Set by simpleButton_Click for a call with null sender and null args; it stops
        /// burnManager_OnThrowException from showing the missing-media message, and is cleared when
        /// no recorder is found or a rerun ends on the no-recorder page.
        /// </summary>
        private bool AutoBurnStarted = false;
        /// <summary>
        /// Chooses the FULL_HD path (target file dialog, video data type, capacity shown as a
        /// percentage, raw recorder names) over the PHOTO and HD path that uses the saved settings.
        /// </summary>
        private PhotosSelectionMessageBox.RenderType renderType;
        private bool isCompleted;

        /// <summary>
        /// Owns burnManager, so disposing it in Dispose(bool) also disposes the burn manager.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl_lngi;
        private DevExpress.XtraTab.XtraTabPage noSuppOSPage;
        private DevExpress.XtraTab.XtraTabPage noSuppSPTabPage;
        private DevExpress.XtraTab.XtraTabPage noDetectIMAPITabPage;
        private DevExpress.XtraTab.XtraTabPage burnTabPage;
        private DevExpress.XtraEditors.LabelControl recoderLabel;
        private DevExpress.XtraEditors.ComboBoxEdit recorderComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl maxCapacityLabel;
        private DevExpress.XtraEditors.LabelControl lngi_minCapacityLabel;
        private DevExpress.XtraEditors.ProgressBarControl capacityProgressBar_lngi;
        private DevExpress.XtraEditors.GroupControl deviceGroupControl;
        private DevExpress.XtraEditors.GroupControl fileInformationGroupControl;
        private DevExpress.XtraEditors.ComboBoxEdit extComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl fileNameLabel;
        private DevExpress.XtraEditors.TextEdit fileNameTextEdit;
        private DevExpress.XtraEditors.GroupControl burnOptionsGroupControl;
        private DevExpress.XtraEditors.CheckEdit veryficationCheckEdit;
        private DevExpress.XtraEditors.TextEdit volumeTextEdit;
        private DevExpress.XtraEditors.LabelControl diskNameLabel;
        private DevExpress.XtraEditors.LabelControl fileTypeLabel;
        private DevExpress.XtraEditors.CheckEdit ejectCheckEdit;
        private DevExpress.XtraEditors.CheckEdit allowMultiSesionCheckEdit;
        private MelnoLia.Controls.TextLabel unsupportedOSTitleLabel;
        private DevExpress.XtraEditors.LabelControl unsupportedOSInfoLabel;
        private DevExpress.XtraEditors.LabelControl unsupportedSPInfoLabel;
        private MelnoLia.Controls.TextLabel unsupportedSPTitleLabel;
        private DevExpress.XtraEditors.LabelControl NoIMAPIInfoLabel;
        private MelnoLia.Controls.TextLabel NoIMAPITitleLabel;
        private DevExpress.XtraEditors.LabelControl usedSizeLabel;
        private System.Windows.Forms.Label lngi_imapiLinkLabel;
        private System.Windows.Forms.Label lngi_spLinkLabel;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraTab.XtraTabPage simpleBurnTabPage;
        private DevExpress.XtraEditors.LabelControl simpleBurningInfoLabel;
        private DevExpress.XtraTab.XtraTabPage progressTabPage;
        private DevExpress.XtraEditors.LabelControl lngi_statusLabelControl;
        private DevExpress.XtraEditors.LabelControl infoStatusLabel;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private MelnoLia.ExDevExpressControls.ExSimpleButton burnSimpleButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelSimpleButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton lngi_simpleButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;

        /// <summary>
        /// Builds the controls only: no detection starts and files stays null.
        /// </summary>
        private BurnForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In single-file mode the volume label starts from the file name without its extension. If
        /// the mode passed does not match this constructor, files stays null.
        /// </summary>
        public BurnForm(BurnForm.OpenMode _mode, string _file, string fileExtFilter, IdPhotos.CustomMessageBoxes.PhotosSelectionMessageBox.RenderType renderType)
        {
            // Must run first: it creates burnManager and every control used by the lines below and
            // by detection.
            InitializeComponent();

            this.openMode = _mode;
            // If MultiFile is passed here, files stays null and renderType keeps its default
            // value, so later steps that read files can only work in the matching mode.
            if (openMode == BurnForm.OpenMode.SingleFile)
            {
                files = new List<string>() { _file };
                this.renderType = renderType;

                fileTypeLabel.Text = fileExtFilter;
                // Detection in the same constructor can replace this text: for non-FULL_HD renders
                // with a recorder found, InitializeRecorderObject loads the saved volume label
                // over it, and so does burnManager_OnDetectionFinish.
                volumeTextEdit.Text = Tools.GetFixedVolumeLabel(System.IO.Path.GetFileNameWithoutExtension(_file));
            }

            // Runs before the form is shown, so the first page the user sees is chosen here, on
            // the constructor's thread.
            StartDetectionMedia();
        }

        /// <summary>
        /// The list is kept by reference. Later renames and clears change the caller's list too.
        /// </summary>
        public BurnForm(BurnForm.OpenMode _mode, List<string> _files, IdPhotos.CustomMessageBoxes.PhotosSelectionMessageBox.RenderType _renderType)
        {
            InitializeComponent();

            this.openMode = _mode;
            // If SingleFile is passed here, files stays null and renderType keeps its default
            // value.
            if (openMode == BurnForm.OpenMode.MultiFile)
            {
                this.files = _files;
                this.renderType = _renderType;
            }

            StartDetectionMedia();
        }

        private void setUIColors()
        {
            // Colors come from UIConfigurationRegistry.Default: the back color for the tab control
            // and page surfaces, the fore color for text and the group title color for group
            // captions.
            xtraTabControl_lngi.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            xtraTabControl_lngi.PaintAppearance.PageClient.BackColor
                = UIConfigurationRegistry.Default.FormsBackColor;
            xtraTabControl_lngi.PaintAppearance.Tab.ForeColor
                = UIConfigurationRegistry.Default.FormsForeColor;
            xtraTabControl_lngi.PaintAppearance.Tab.BackColor
                = UIConfigurationRegistry.Default.FormsBackColor;

            //'Burn' xtraTabPage
            this.xtraTabControl_lngi.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            burnTabPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            burnTabPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            deviceGroupControl.ForeColor = UIConfigurationRegistry.Default.GroupTitleColor;
            recoderLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            maxCapacityLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            lngi_minCapacityLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            fileInformationGroupControl.ForeColor = UIConfigurationRegistry.Default.GroupTitleColor;
            fileNameLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            fileTypeLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            burnOptionsGroupControl.ForeColor = UIConfigurationRegistry.Default.GroupTitleColor;
            veryficationCheckEdit.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            ejectCheckEdit.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            allowMultiSesionCheckEdit.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            diskNameLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            //'Simple Burning' xtraTabPage
            simpleBurnTabPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            simpleBurnTabPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            simpleBurningInfoLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            //'Progress' xtraTabPage
            progressTabPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            progressTabPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            lngi_statusLabelControl.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            
            //'No Information' xtraTabPage
            noDetectIMAPITabPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            noDetectIMAPITabPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;

            //'No supported OS' xtraTabPage
            noSuppOSPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            noSuppOSPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            NoIMAPITitleLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            

            //'SP not installed' xtraTabPage
            noSuppSPTabPage.BackColor = UIConfigurationRegistry.Default.FormsBackColor;
            noSuppSPTabPage.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
            unsupportedSPTitleLabel.ForeColor = UIConfigurationRegistry.Default.FormsForeColor;
        }

        /// <summary>
        /// burnTabPage is shown only when ready; otherwise the simple page and its Start button are
        /// shown.
        /// </summary>
        private void SwitchGUI()
        {
            // Re-enters itself on the UI thread; AllowUIToUpdate runs only on the direct call,
            // before the pages change.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SwitchGUI));
                return;
            }
            else
            {
                Tools.AllowUIToUpdate();
            }

            // Traced for ready: simple page and Start hidden, burn page visible, no-recorder page
            // hidden and disabled. For not ready: simple page and Start visible, burn page hidden,
            // and the no-recorder page is hidden and then made visible and enabled again.
            lngi_simpleButton.Visible = !isReadyToBurn;
            simpleBurnTabPage.PageVisible = !isReadyToBurn;
            noDetectIMAPITabPage.PageVisible = false;

            burnTabPage.PageVisible = isReadyToBurn;
            noDetectIMAPITabPage.PageEnabled = !isReadyToBurn;
            if (!isReadyToBurn)
            {
                noDetectIMAPITabPage.PageVisible = !isReadyToBurn;
            }
        }

        private void StartDetectionMedia()
        {
            // Resets the progress bar to 0 and sets the status text before the system check and
            // recorder lookup run.
            InitializeProgress(Lng.ILGetString("45332"));

            VeryfiSystemRequimentsAndInitializeBurnManager();
        }

        #region 'Burn' xtraTabPage
        // initialize burn manager
        private void VeryfiSystemRequimentsAndInitializeBurnManager()
        {
            // Starts as not ready, so a failed OS check leaves the form on the service-pack page.
            isReadyToBurn = false;
            // The wait cursor covers the OS check and the recorder lookup; Arrow is set back after
            // SwitchGUI.
            Cursor.Current = Cursors.WaitCursor;

            // On failure the service-pack page is selected and InitializeRecorderObject is not
            // called, so no recorders are listed and isReadyToBurn stays false.
            if (!Tools.IsAvailableOS(Enums.ERR_NOT_SUPPORTED_OS.NO_SUPPORTED_SP))
            {
                xtraTabControl_lngi.SelectedTabPage = noSuppSPTabPage; // sp not instaled xtrapage
            }
            else
            {
                // InitializeRecorderObject sets the field itself and also returns it, so this
                // assignment stores the same value.
                isReadyToBurn = InitializeRecorderObject();

                firstDetection = false;
            }

            // Runs on both branches so page visibility always follows the flag left by this
            // method.
            SwitchGUI();
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Renames every file to the typed name and keeps each file's own folder and extension.
        /// Example: C:\t\a.jpg with "disc" becomes C:\t\disc.jpg. Several files would all get the
        /// same name apart from extension.
        /// </summary>
        private void fileNameTextEdit_Leave(object sender, System.EventArgs e)
        {
            for (int i = 0; i < files.Count; ++i)
            {
                // The extension is read before the entry is replaced. An empty name turns
                // C:\t\a.jpg into C:\t.jpg, since Path.Combine then returns the folder alone.
                String fileExt = System.IO.Path.GetExtension(files[i]);
                files[i] = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(files[i]), fileNameTextEdit.Text) + fileExt;
            }
        }

        #endregion

        #region 'Simple Burn' xtraTabPage
        /// <summary>
        /// Opens the support page through the shell's default handler for the link.
        /// </summary>
        private void lngi_spLinkLabel_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.support.example/");
        }
        #endregion

        #region 'Burning Buttons'
        /// <summary>
        /// The FormClosing handler is detached before disposing, so a cancelled dialog does not
        /// save its burn settings.
        /// </summary>
        private void cancelSimpleButton_Click(object sender, System.EventArgs e)
        {
            // DialogResult is set before Dispose so a caller waiting on ShowDialog receives
            // Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.BurnForm_FormClosing);
            Dispose();
        }
        #endregion


        /// <summary>
        /// before close especially save settings
        /// </summary>
        private void BurnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // BurnOptions - save previously settings
            var burnSettings = MainForm.settings.AdvancedPhotosOptions.CD_BurnOptions;

            // With no selection, item 0 is stored. An empty list stores no recorder name.
            int itemIndex = 0;
            if (recorderComboBoxEdit.SelectedIndex >= 0)
                itemIndex = recorderComboBoxEdit.SelectedIndex;

            // The bound check covers an empty recorder list, where item 0 does not exist.
            if (itemIndex < recorderComboBoxEdit.Properties.Items.Count)
                burnSettings.RecorderName = recorderComboBoxEdit.Properties.Items[itemIndex].ToString();
            // The label is stored as typed; on loading, any text up to the last underscore is
            // dropped.
            burnSettings.VolumeLabel = volumeTextEdit.Text;

            burnSettings.EjectAfterFinish = ejectCheckEdit.Checked;
            burnSettings.MultiSession = allowMultiSesionCheckEdit.Checked;
            // These three check states are read back in burnManager_OnDetectionFinish and
            // InitializeRecorderObject.
            burnSettings.Varyfication = veryficationCheckEdit.Checked;
        }

        #region 'BurnManager Events'

        /// <summary>
        /// Fills the recorder list with names passed through RemoveNr. The saved recorder is then
        /// matched against those same stripped names.
        /// </summary>
        private void burnManager_OnDetectionFinish(bool success, Exception ex)
        {
            // Calls itself again through Invoke with the same arguments, so the body below runs on
            // the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => burnManager_OnDetectionFinish(success, ex)));
                return;
            }

            // Cleared before refilling, so repeated detections do not add the same recorder twice.
            recorderComboBoxEdit.Properties.Items.Clear();
            foreach (string _recorderName in burnManager.GetAvailableRecorders().ToArray())
                recorderComboBoxEdit.Properties.Items.Add(Tools.RemoveNr(_recorderName));

            // With no recorder the controls keep their cleared state and the no-information page
            // is selected.
            if (burnManager.GetRecorderCount() > 0)
            {
                int itemIndex = 0;

                // BurnOptions - loaded previously settings
                var burnSettings = MainForm.settings.AdvancedPhotosOptions.CD_BurnOptions;

                // If the stripped saved name does not land on a list entry, SelectedIndex stays
                // negative and recorder 0 is used for the capacity below.
                recorderComboBoxEdit.SelectedItem = Tools.RemoveNr(burnSettings.RecorderName);
                if (recorderComboBoxEdit.SelectedIndex >= 0) itemIndex = recorderComboBoxEdit.SelectedIndex;

                ejectCheckEdit.Checked = burnSettings.EjectAfterFinish;
                allowMultiSesionCheckEdit.Checked = burnSettings.MultiSession;
                veryficationCheckEdit.Checked = burnSettings.Varyfication;
                // The saved text is assigned first and cut by the next line.
                volumeTextEdit.Text = burnSettings.VolumeLabel;
                // Keeps only the text after the last underscore. "A_B" becomes "B"; with no
                // underscore the whole text stays.
                volumeTextEdit.Text = volumeTextEdit.Text.TrimEnd().Substring(volumeTextEdit.Text.LastIndexOf('_') + 1);

                // The capacity bar shows the media size as its value and the data size as its
                // maximum.
                capacityProgressBar_lngi.EditValue
                    = (int)burnManager.GetCurrentMediaProfileSize(itemIndex);

                // This BurnObject is built only to measure the data size for the bar and its
                // tooltip; the burn builds its own in burnButton_Click.
                BurnObject burnObject = new BurnObject(burnManager);
                burnObject.AddData(files);

                capacityProgressBar_lngi.Properties.Maximum = burnObject.ObjectSize;
                capacityProgressBar_lngi.ToolTip = String.Format(Lng.ILGetString("21709"), burnObject.ObjectSizeMB);
            }
            else xtraTabControl_lngi.SelectedTabPage = noDetectIMAPITabPage; // 'no info' xtraTabPage
        }

        /// <summary>
        /// Only MediaNotFound gets a reaction; every other error code is ignored here.
        /// </summary>
        private void burnManager_OnThrowException(Exception _ex, BurnManager.ErrorCode _errorCode)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => burnManager_OnThrowException(_ex, _errorCode)));
                return;
            }

            switch (_errorCode)
            {
                case BurnManager.ErrorCode.MediaNotFound:
                    {
                        // The message is shown only for a manual start. An automatic start stays
                        // silent when no disc is present.
                        if (!this.AutoBurnStarted)
                        {
                            MessageBox.Show(Lng.ILGetString("05280"),
                                Lng.ILGetString("33340"),
                                MessageBoxButtons.OK);
                            // After the message the detailed burn page is selected so the user can
                            // retry once a disc is inserted.
                            xtraTabControl_lngi.SelectedTabPage = burnTabPage;
                        }

                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

        private void burnManager_OnBurnProcessProgress(int _percentRealization, BurnManager.BurnProgress _progressState, string _defaultMessage)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int, BurnManager.BurnProgress, string>(burnManager_OnBurnProcessProgress), _percentRealization, _progressState, _defaultMessage);
                return;
            }

            // clean memory condition 
            if (_defaultMessage.Equals("CleanMemory") && 100 != _percentRealization)
            {
                SetStatusString(Lng.ILGetString("24970"));
            }
            else if (-1 == _percentRealization && BurnManager.BurnProgress.ClosingDisc == _progressState)
            {
                SetStatusString(Lng.ILGetString("25109"));
            }
            else
            {
                // The percentage format is set again on each progress event before the value,
                // since the idle format is put back after reset and completion.
                progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36263", "{0} % ");

                SetProgressValue(_percentRealization);
            }
        }

        private void burnManager_OnBurnProcessComplete(bool noError)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(burnManager_OnBurnProcessComplete), noError);
                return;
            }

            // On success the form closes without saving settings. On failure it stays open with
            // the burn button enabled again.
            if (noError)
            {
                MessageBox.Show(Lng.ILGetString("05535"), Lng.ILGetString("33340"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Runs on success and failure alike, so after a failure the user can press Burn again
            // on the same page.
            burnSimpleButton.Enabled = true;
            progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
            // The completed texts are shown on both outcomes; only success goes on to close the
            // form.
            SetCompletedStatus();
       
            if (noError)
            {
                // OK reaches the caller of ShowDialog; FormClosing is detached before disposing,
                // as in cancelSimpleButton_Click.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.BurnForm_FormClosing);
                Dispose();
            }
        }

        private void burnManager_OnBeginBurn()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => burnManager_OnBeginBurn()));
                return;
            }

            // Keeps the Burn button from starting another BeginBurn while this one runs;
            // burnManager_OnBurnProcessComplete enables it again.
            burnSimpleButton.Enabled = false;
        }


        /// <summary>
        /// Inserting a disc runs detection again. Removing it returns to the simple page and clears
        /// the recorder and capacity data. Neither happens until the first insert event after start
        /// has cleared initializeDefValues.
        /// </summary>
        private void burnManager_OnMediaStatusChanged(bool inserted)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<bool>(burnManager_OnMediaStatusChanged), inserted);
                return;
            }

            // A disc inserted after the first insert event resets the page and progress and reruns
            // the system and recorder checks.
            if (inserted && !this.initializeDefValues)
            {
                progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");

                xtraTabControl_lngi.SelectedTabPage = simpleBurnTabPage; // standard burn page to do commands

                InitializeProgress(Lng.ILGetString("45332"));

                lngi_simpleButton.Enabled = true;
                burnSimpleButton.Enabled = true;
                cancelSimpleButton.Enabled = false;
                Tools.AllowUIToUpdate();

                // Reruns InitializeRecorderObject, which reloads the saved settings and the
                // capacity bar for non-FULL_HD renders.
                this.VeryfiSystemRequimentsAndInitializeBurnManager();

                // The page is visible here only when the rerun left the form not ready, for
                // example with no recorder found, so that page is selected and the automatic start
                // is dropped.
                if (noDetectIMAPITabPage.PageVisible)
                {
                    xtraTabControl_lngi.SelectedTabPage = noDetectIMAPITabPage;
                    AutoBurnStarted = false;
                    simpleBurnTabPage.PageEnabled = true;
                }
            }
            else
            {
                if (!this.initializeDefValues)
                {
                    // On removal the detailed page is hidden and the simple page selected; the
                    // button states set a few lines later are the ones that stay: Start and Burn
                    // enabled, Cancel disabled.
                    burnTabPage.PageVisible = false;
                    simpleBurnTabPage.PageVisible = true;
                    xtraTabControl_lngi.SelectedTabPage = simpleBurnTabPage;
                    lngi_simpleButton.Visible = true;
                    burnSimpleButton.Enabled = false;
                    cancelSimpleButton.Enabled = true;

                    InitializeProgress(Lng.ILGetString("17662"));

                    lngi_simpleButton.Enabled = true;
                    burnSimpleButton.Enabled = true;
                    cancelSimpleButton.Enabled = false;
                    Tools.AllowUIToUpdate();

                    // Recorder list, capacity bar and ready flag are cleared, so a Start before
                    // the next insert goes to the not-ready branch.
                    recorderComboBoxEdit.Properties.Items.Clear();
                    capacityProgressBar_lngi.EditValue = 0;
                    capacityProgressBar_lngi.Properties.Maximum = 0;
                    isReadyToBurn = false;
                }

                // The first insert event after construction does nothing but clear the flag: for
                // example construction, then inserted=true, skips both reset paths and only sets
                // initializeDefValues to false.
                if (inserted && this.initializeDefValues)
                {
                    this.initializeDefValues = false;
                }
            }
        }

        #endregion

        /// <summary>
        /// Negative indexes happen while the list is being refilled, so they are ignored.
        /// </summary>
        private void recorderComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (recorderComboBoxEdit.SelectedIndex < 0)
                return;

            // The bar value follows the media profile size of the newly chosen recorder; its
            // maximum, the data size, is left as it was.
            capacityProgressBar_lngi.EditValue = (int)burnManager.GetCurrentMediaProfileSize(
                recorderComboBoxEdit.SelectedIndex);
        }

        /// <summary>
        /// button to do burning
        /// </summary>
        private void burnButton_Click(object sender, System.EventArgs e)
        {
            // Nothing is built or burned without inserted media.
            if (!burnManager.IsMediaInserted())
            {
                // Nothing is built and no button state changes when no disc is present.
                MessageBox.Show(Lng.ILGetString("04326"), Lng.ILGetString("33340"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // These states are overwritten a few lines below before BeginBurn; the final states
            // during burning are Start and Burn disabled, Cancel enabled.
            lngi_simpleButton.Enabled = true;
            burnSimpleButton.Enabled = true;
            cancelSimpleButton.Enabled = false;

            BurnObject burnObject = new BurnObject(burnManager);

            burnObject.AddData(files);

            //Burn Mode
            if (this.renderType == PhotosSelectionMessageBox.RenderType.FULL_HD)
            {
                // Other render types keep the BurnObject's own data type.
                burnObject.DataType = BurnObject.DataTypes.Video;
            }

            //Burn Options
            BurnOptions _options = new BurnOptions();

            _options.EJECT = ejectCheckEdit.Checked;
            _options.MultiSession = allowMultiSesionCheckEdit.Checked;
            _options.Verify = veryficationCheckEdit.Checked;
            // The label is passed through GetFixedVolumeLabel again here, since the user may have
            // typed into the field.
            _options.VolumeLabel = Tools.GetFixedVolumeLabel(volumeTextEdit.Text);
            // The format is the text of fileTypeLabel, set by the single-file constructor from
            // fileExtFilter or by SelectedExtItem.
            _options.Format = fileTypeLabel.Text;
            // The recorder is found by the combo's SelectedIndex, so the combo must list recorders
            // in BurnManager's order.
            _options.DriverDescription = burnManager.GetRecorderDetails(recorderComboBoxEdit.SelectedIndex).DriverDescription;

            lngi_simpleButton.Enabled = false;
            burnSimpleButton.Enabled = false;
            cancelSimpleButton.Enabled = true;
            xtraTabControl_lngi.SelectedTabPage = progressTabPage;
            // Empty status text; progress events fill in text and percentage from here on.
            InitializeProgress(string.Empty);

            // A Cancel result puts the form back on the simple page with the bar reset.
            DialogResult resultOfBurning = burnManager.BeginBurn(_options, burnObject);

            // The detailed page is hidden and the simple page shown, so the user starts again from
            // Start.
            if (resultOfBurning == DialogResult.Cancel)
            {
                burnSimpleButton.Enabled = true;
                burnTabPage.PageVisible = false;
                simpleBurnTabPage.PageVisible = true;

                xtraTabControl_lngi.SelectedTabPage = simpleBurnTabPage;
                progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
                progressBarControl.Position = 0;
            }
        }

        private void updatesLink_lngi_Click(object sender, EventArgs e)
        {
            // Opens the same support page as lngi_spLinkLabel_Click, through the shell.
            System.Diagnostics.Process.Start("http://www.support.example/");
        }

        /// <summary>
        /// A call with null sender and null args counts as an automatic start. That suppresses the
        /// missing-media message.
        /// </summary>
        private void simpleButton_Click(object sender, EventArgs e)
        {
            // These three states hold only for the not-ready branch and the cancelled dialog
            // paths; the ready branch disables Start and Burn first.
            lngi_simpleButton.Focus();
            lngi_simpleButton.Enabled = true;
            burnSimpleButton.Enabled = true;
            cancelSimpleButton.Enabled = false;

            AutoBurnStarted = (sender == null && e == null);

            // Not ready leads to the else branch, which only resets the simple page and the
            // progress bar.
            if (isReadyToBurn)
            {
                lngi_simpleButton.Enabled = false;
                burnSimpleButton.Enabled = false;
                cancelSimpleButton.Enabled = true;

                // For FULL_HD the user first picks a target file. That path replaces the whole
                // file list, and ProgressForm creates the file before burning starts.
                if (renderType == PhotosSelectionMessageBox.RenderType.FULL_HD)
                {
                    SaveFileDialog _sfd = new SaveFileDialog();

                    // For a type text of "iso" this gives DefaultExt ".iso" and the filter
                    // "Archive Files .iso (*.iso)|*.iso".
                    _sfd.DefaultExt = String.Format(".{0}", fileTypeLabel.Text);
                    _sfd.Filter = String.Format("Archive Files .{0} (*.{0})|*.{0}", fileTypeLabel.Text);
                    _sfd.FilterIndex = 1;
                    // The suggested name is the first file's name without its extension, so files
                    // must hold at least one entry here.
                    _sfd.FileName = System.IO.Path.GetFileNameWithoutExtension(files[0]);

                    if (_sfd.ShowDialog() == DialogResult.OK)
                    {
                        files.Clear();
                        String _file = _sfd.FileName;
                        files.Add(_file);

                        // ProgressForm receives the render type, the chosen path and the type
                        // text, in that order.
                        object[] _params = new object[] { renderType, _file, fileTypeLabel.Text };
                        ProgressForm progresForm = new ProgressForm(ProgressForm.OpenMode.CreateCdObject, _params);

                        // Only an OK result from ProgressForm goes on to burnButton_Click, which
                        // checks for inserted media before building the burn.
                        if (DialogResult.OK == progresForm.ShowDialog())
                        {
                            burnButton_Click(this, new EventArgs());
                        }
                        else
                        {
                            lngi_simpleButton.Enabled = true;

                            burnTabPage.PageVisible = false;
                            simpleBurnTabPage.PageVisible = true;
                            xtraTabControl_lngi.SelectedTabPage = simpleBurnTabPage;
                            lngi_simpleButton.Visible = true;
                            progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
                            progressBarControl.Position = 0;
                        }
                    }
                    else
                    {
                        // Cancelling the file dialog re-enables only Start; Burn stays disabled
                        // and Cancel enabled from the lines above.
                        lngi_simpleButton.Enabled = true;
                    }
                }
                else { burnButton_Click(this, new EventArgs()); }
            }
            else
            {
                lngi_simpleButton.Enabled = true;

                burnTabPage.PageVisible = false;
                simpleBurnTabPage.PageVisible = true;
                xtraTabControl_lngi.SelectedTabPage = simpleBurnTabPage;
                lngi_simpleButton.Visible = true;
                progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
                progressBarControl.Position = 0;
            }
        }

        /// <summary>
        /// Puts the bar back to 0 in the 0 to 100 range with step 1 and the idle format, and hides
        /// the info label; callers use it before detection and before burning.
        /// </summary>
        private void InitializeProgress(string initialzeStatus)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(InitializeProgress), initialzeStatus);
                return;
            }

            lngi_statusLabelControl.Text = initialzeStatus;
            infoStatusLabel.Text = Lng.ILGetString("33325");
            infoStatusLabel.Visible = false;
            progressBarControl.Properties.Maximum = 100;
            progressBarControl.Properties.Minimum = 0;
            progressBarControl.Position = 0;
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
        }

        private void SetProgressValue(int val)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<int>(SetProgressValue), val);
                return;
            }

            // Values above 100 are shown as 100. A value of exactly 98 also switches the text to
            // the completed status.
            progressBarControl.Position = (val >= 100 ? 100 : val);

            if (98 == val)
            {
                // At 98 the completed texts are shown, and SetCompletedStatus also sets the bar
                // back to position 0 with the idle format, so the value set just above does not
                // stay on screen.
                SetCompletedStatus();
            }
        }

        /// <summary>
        /// Shows the completed status text and the info label; the bar is set to 100 and then to 0
        /// with the idle format.
        /// </summary>
        private void SetCompletedStatus()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(SetCompletedStatus));
                return;
            }

            lngi_statusLabelControl.Text = Lng.ILGetString("60274");
            infoStatusLabel.Text = Lng.ILGetString("05537");
            infoStatusLabel.Visible = true;
            progressBarControl.Properties.Maximum = 100;
            progressBarControl.Properties.Minimum = 0;
            progressBarControl.Position = 100;
            progressBarControl.Properties.ShowTitle = true;
            progressBarControl.Properties.Step = 1;
            progressBarControl.Properties.DisplayFormat.FormatString = Lng.ILGetString("36411");
            progressBarControl.Position = 0;
        }


        private void SetStatusString(string status)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<string>(SetStatusString), status);
                return;
            }

            lngi_statusLabelControl.Text = status;
            // Pumps messages so the new status paints while the caller keeps the UI thread busy.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns false only when no recorder is found, and then shows the no-recorder page.
        /// Otherwise the form becomes ready even if no disc is present.
        /// </summary>
        private bool InitializeRecorderObject()
        {
            // Starts as not ready, so the no-recorder return below reports false.
            isReadyToBurn = false;

            int getRecorderCount = burnManager.GetRecorderCount();

            // No recorder: the no-recorder page is selected and media events stay ignored until
            // the next insert event.
            if (getRecorderCount == 0)
            {
                xtraTabControl_lngi.SelectedTabPage = noDetectIMAPITabPage; // error xtrapage - not problem for users
                // Setting this back to true means the next insert event only clears the flag again
                // and does not rerun detection.
                this.initializeDefValues = true;
                this.AutoBurnStarted = false;

                return isReadyToBurn;
            }

            if (renderType == PhotosSelectionMessageBox.RenderType.FULL_HD)
            {
                List<String> _recorderList = burnManager.GetAvailableRecorders();
                // The used-size text is the size of the first file, so FULL_HD needs files to hold
                // one existing file here.
                this.usedSizeLabel.Text = Tools.GetFileSizeInfo(new System.IO.FileInfo(files[0]).Length);

                // For FULL_HD the bar shows the file size as a percentage of a disc, in GiB.
                // Example: a 2 GiB file on the 4.7 branch gives round(2 / 4.7 × 100, 2) = 42.55.
                if (( burnManager.GetMinMediaCapacity(0))* 1.05 > new System.IO.FileInfo(files[0]).Length)
                {
                    // The threshold is recorder 0's minimum capacity plus 5 percent: with
                    // 4,700,000,000 bytes it is 4,935,000,000, so a 2 GiB (2,147,483,648 byte)
                    // file takes this branch.
                    capacityProgressBar_lngi.EditValue = Math.Round(((double)(new System.IO.FileInfo(files[0]).Length / Math.Pow(1024, 3)) / 4.7) * 100, 2);
                }
                else
                {
                    // Files over the threshold are measured against 8.53 GiB instead: a 6 GiB file
                    // gives round(6 / 8.53 × 100, 2) = 70.34.
                    capacityProgressBar_lngi.EditValue  = Math.Round(((double)(new System.IO.FileInfo(files[0]).Length / Math.Pow(1024, 3)) / 8.53) *100, 2);
                }

                // FULL_HD lists the raw recorder names, while burnManager_OnDetectionFinish lists
                // them after RemoveNr.
                recorderComboBoxEdit.Properties.Items.Clear();
                foreach (string _recorderName in _recorderList.ToArray())
                    recorderComboBoxEdit.Properties.Items.Add(_recorderName);

                // The bar's range becomes 0 to 100 to match the percentage set above; PerformStep
                // then adds one step to the value.
                capacityProgressBar_lngi.Properties.Maximum = 100;
                capacityProgressBar_lngi.PerformStep();
            }

            // BurnOptions - loaded previously settings
            int itemIndex = 0;

            // Saved settings are applied only for non-FULL_HD renders. FULL_HD keeps the raw
            // recorder names added above.
            if (renderType != PhotosSelectionMessageBox.RenderType.FULL_HD)
            {
                var burnSettings = MainForm.settings.AdvancedPhotosOptions.CD_BurnOptions;

                // The saved name is stripped with RemoveNr to match the stripped names that
                // burnManager_OnDetectionFinish puts in the list.
                recorderComboBoxEdit.SelectedItem = Tools.RemoveNr(burnSettings.RecorderName);
                if (recorderComboBoxEdit.SelectedIndex >= 0) itemIndex = recorderComboBoxEdit.SelectedIndex;

                ejectCheckEdit.Checked = burnSettings.EjectAfterFinish;
                allowMultiSesionCheckEdit.Checked = burnSettings.MultiSession;
                veryficationCheckEdit.Checked = burnSettings.Varyfication;
                volumeTextEdit.Text = burnSettings.VolumeLabel;
                // Same cut as in burnManager_OnDetectionFinish: "ID_PHOTOS" becomes "PHOTOS".
                volumeTextEdit.Text = volumeTextEdit.Text.TrimEnd().Substring(volumeTextEdit.Text.LastIndexOf('_') + 1);

                // The bar value is the media profile size of the selected recorder, or of recorder
                // 0 when nothing matched.
                capacityProgressBar_lngi.EditValue
                    = (int)burnManager.GetCurrentMediaProfileSize(itemIndex);

                BurnObject burnObject = new BurnObject(burnManager);
                burnObject.AddData(files);

                capacityProgressBar_lngi.Properties.Maximum = burnObject.ObjectSize; 
                capacityProgressBar_lngi.ToolTip = String.Format(Lng.ILGetString("21709"), burnObject.ObjectSizeMB);
            }

            // Ready once any recorder is found, even with no disc inserted; burnButton_Click
            // checks for media before burning.
            isReadyToBurn = true;

            return isReadyToBurn;
        }

        #region 'Method Extends'
        /// <summary>
        /// A null driver or volume leaves that setting as it is. Verification is only ever switched
        /// on here, and multisession and eject only ever switched off.
        /// </summary>
        public void SetConfiguration(string _driver, bool _verification, bool _allowMultiSession, bool _eject, string _volume)
        {
            // Stays 0 when the driver is not found, so FULL_HD then shows recorder 0's capacity.
            int _burningWorkerDriver = 0;

            if (_driver != null)
            {
                List<String> _recorderList = burnManager.GetAvailableRecorders();

                // Recorders are compared after RemoveNr on both sides. The index found is used on
                // the combo list, so both lists must be in the same order.
                var _index = _recorderList.FindIndex(p => Tools.RemoveNr(p) == Tools.RemoveNr(_driver));
                if (_index >= 0)
                {
                    // The index from BurnManager's list is used on the combo's items, so both must
                    // hold the same recorders in the same order.
                    recorderComboBoxEdit.SelectedItem = recorderComboBoxEdit.Properties.Items[_index];
                    
                    _burningWorkerDriver = _index;
                }


                if(renderType == PhotosSelectionMessageBox.RenderType.FULL_HD)
                {
                    // Only FULL_HD replaces the bar value here, with the minimum capacity of the
                    // chosen recorder cast to int.
                    capacityProgressBar_lngi.EditValue = (int)burnManager.GetMinMediaCapacity(_burningWorkerDriver);
                }
            }

            // Traced: verification true checks the box and false leaves it; multisession or eject
            // false clears that box and true leaves it.
            if (_verification != false) veryficationCheckEdit.Checked = _verification;
            if (_allowMultiSession != true) allowMultiSesionCheckEdit.Checked = _allowMultiSession;
            if (_eject != true) ejectCheckEdit.Checked = _eject;

            if (null != _volume)
            {
                // Underscores become hyphens before the label is fixed. This stops the later cut
                // at the last underscore from dropping part of the name.
                _volume = Tools.GetFixedVolumeLabel(_volume.Replace("_", "-"));
                // For example "ID_PHOTOS" is fixed from "ID-PHOTOS", so the underscore cut done
                // when settings are loaded does not shorten it.
                volumeTextEdit.Text = _volume;
            }
        }

        /// <summary>
        /// Sets the file type label for photo and HD renders. Extensions other than iso and jpg
        /// leave it unchanged, and FULL_HD never changes it.
        /// </summary>
        private void SelectedExtItem(string _ext)
        {
            // PHOTO and HD take the same two cases; any other extension, and any FULL_HD call,
            // leaves the label text as it was.
            switch (renderType)
            {
                case PhotosSelectionMessageBox.RenderType.PHOTO:
                    {
                        switch (_ext)
                        {
                            case "iso":
                                {
                                    fileTypeLabel.Text = "iso";
                                    break;
                                }
                            case "jpg":
                                {
                                    fileTypeLabel.Text = "jpg";
                                    break;
                                }
                        }

                        break;
                    }
                case PhotosSelectionMessageBox.RenderType.HD:
                    {
                        switch (_ext)
                        {
                            case "iso":
                                {
                                    fileTypeLabel.Text = "iso";
                                    break;
                                }
                            case "jpg":
                                {
                                    fileTypeLabel.Text = "jpg";
                                    break;
                                }
                        }

                        break;
                    }
                case PhotosSelectionMessageBox.RenderType.FULL_HD:
                    {
                        break;
                    }
            }
            // Repaints the form so the new label text shows at once.
            Update();
        }
        #endregion

        /// <summary>
        /// components holds burnManager, so it is disposed here along with the other components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, adds the six tab pages in the order burn, simple, progress, no
        /// recorder, unsupported system and service pack, and wires the BurnManager events, the
        /// button and field handlers and FormClosing; the simple page starts selected.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.burnManager = new BurnManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.xtraTabControl_lngi = new DevExpress.XtraTab.XtraTabControl();
            this.burnTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.deviceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.recoderLabel = new DevExpress.XtraEditors.LabelControl();
            this.recorderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.maxCapacityLabel = new DevExpress.XtraEditors.LabelControl();
            this.lngi_minCapacityLabel = new DevExpress.XtraEditors.LabelControl();
            this.usedSizeLabel = new DevExpress.XtraEditors.LabelControl();
            this.capacityProgressBar_lngi = new DevExpress.XtraEditors.ProgressBarControl();
            this.fileInformationGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fileTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.extComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.burnOptionsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.veryficationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ejectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.allowMultiSesionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.diskNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.volumeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.simpleBurnTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.simpleBurningInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.lngi_statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.infoStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.noDetectIMAPITabPage = new DevExpress.XtraTab.XtraTabPage();
            this.NoIMAPITitleLabel = new MelnoLia.Controls.TextLabel();
            this.NoIMAPIInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lngi_imapiLinkLabel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.noSuppOSPage = new DevExpress.XtraTab.XtraTabPage();
            this.unsupportedOSTitleLabel = new MelnoLia.Controls.TextLabel();
            this.unsupportedOSInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.noSuppSPTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.unsupportedSPTitleLabel = new MelnoLia.Controls.TextLabel();
            this.unsupportedSPInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.lngi_spLinkLabel = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.burnSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.cancelSimpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.lngi_simpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_lngi)).BeginInit();
            this.xtraTabControl_lngi.SuspendLayout();
            this.burnTabPage.SuspendLayout();
            this.deviceGroupControl.SuspendLayout();
            this.fileInformationGroupControl.SuspendLayout();
            this.burnOptionsGroupControl.SuspendLayout();
            this.simpleBurnTabPage.SuspendLayout();
            this.progressTabPage.SuspendLayout();
            this.noDetectIMAPITabPage.SuspendLayout();
            this.noSuppOSPage.SuspendLayout();
            this.noSuppSPTabPage.SuspendLayout();
            this.SuspendLayout();
            //
            // burnManager
            //
            this.burnManager.OnDetectionFinish += this.burnManager_OnDetectionFinish;
            this.burnManager.OnThrowException += this.burnManager_OnThrowException;
            this.burnManager.OnBurnProcessProgress += this.burnManager_OnBurnProcessProgress;
            this.burnManager.OnBurnProcessComplete += this.burnManager_OnBurnProcessComplete;
            this.burnManager.OnBeginBurn += this.burnManager_OnBeginBurn;
            this.burnManager.OnMediaStatusChanged += this.burnManager_OnMediaStatusChanged;
            //
            // recoderLabel
            //
            this.recoderLabel.Location = new System.Drawing.Point(10, 30);
            this.recoderLabel.Name = "recoderLabel";
            this.recoderLabel.Text = "Recorder:";
            //
            // recorderComboBoxEdit
            //
            this.recorderComboBoxEdit.Location = new System.Drawing.Point(110, 27);
            this.recorderComboBoxEdit.Name = "recorderComboBoxEdit";
            this.recorderComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.recorderComboBoxEdit.Size = new System.Drawing.Size(370, 20);
            this.recorderComboBoxEdit.TabIndex = 0;
            this.recorderComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.recorderComboBoxEdit_SelectedIndexChanged);
            //
            // maxCapacityLabel
            //
            this.maxCapacityLabel.Location = new System.Drawing.Point(10, 58);
            this.maxCapacityLabel.Name = "maxCapacityLabel";
            this.maxCapacityLabel.Text = "Capacity:";
            //
            // lngi_minCapacityLabel
            //
            this.lngi_minCapacityLabel.Location = new System.Drawing.Point(110, 58);
            this.lngi_minCapacityLabel.Name = "lngi_minCapacityLabel";
            this.lngi_minCapacityLabel.Text = "Used:";
            //
            // usedSizeLabel
            //
            this.usedSizeLabel.Location = new System.Drawing.Point(300, 58);
            this.usedSizeLabel.Name = "usedSizeLabel";
            this.usedSizeLabel.Text = "";
            //
            // capacityProgressBar_lngi
            //
            this.capacityProgressBar_lngi.Location = new System.Drawing.Point(10, 76);
            this.capacityProgressBar_lngi.Name = "capacityProgressBar_lngi";
            this.capacityProgressBar_lngi.Size = new System.Drawing.Size(470, 16);
            this.capacityProgressBar_lngi.TabIndex = 1;
            //
            // deviceGroupControl
            //
            this.deviceGroupControl.Controls.Add(this.recoderLabel);
            this.deviceGroupControl.Controls.Add(this.recorderComboBoxEdit);
            this.deviceGroupControl.Controls.Add(this.maxCapacityLabel);
            this.deviceGroupControl.Controls.Add(this.lngi_minCapacityLabel);
            this.deviceGroupControl.Controls.Add(this.usedSizeLabel);
            this.deviceGroupControl.Controls.Add(this.capacityProgressBar_lngi);
            this.deviceGroupControl.Location = new System.Drawing.Point(8, 8);
            this.deviceGroupControl.Name = "deviceGroupControl";
            this.deviceGroupControl.Size = new System.Drawing.Size(496, 100);
            this.deviceGroupControl.Text = "Device";
            //
            // fileNameLabel
            //
            this.fileNameLabel.Location = new System.Drawing.Point(10, 30);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Text = "File name:";
            //
            // fileNameTextEdit
            //
            this.fileNameTextEdit.Location = new System.Drawing.Point(110, 27);
            this.fileNameTextEdit.Name = "fileNameTextEdit";
            this.fileNameTextEdit.Size = new System.Drawing.Size(370, 20);
            this.fileNameTextEdit.TabIndex = 0;
            this.fileNameTextEdit.Leave += new System.EventHandler(this.fileNameTextEdit_Leave);
            //
            // fileTypeLabel
            //
            this.fileTypeLabel.Location = new System.Drawing.Point(10, 56);
            this.fileTypeLabel.Name = "fileTypeLabel";
            this.fileTypeLabel.Text = "";
            //
            // extComboBoxEdit
            //
            this.extComboBoxEdit.Location = new System.Drawing.Point(110, 53);
            this.extComboBoxEdit.Name = "extComboBoxEdit";
            this.extComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.extComboBoxEdit.Size = new System.Drawing.Size(100, 20);
            this.extComboBoxEdit.TabIndex = 1;
            //
            // fileInformationGroupControl
            //
            this.fileInformationGroupControl.Controls.Add(this.fileNameLabel);
            this.fileInformationGroupControl.Controls.Add(this.fileNameTextEdit);
            this.fileInformationGroupControl.Controls.Add(this.fileTypeLabel);
            this.fileInformationGroupControl.Controls.Add(this.extComboBoxEdit);
            this.fileInformationGroupControl.Location = new System.Drawing.Point(8, 114);
            this.fileInformationGroupControl.Name = "fileInformationGroupControl";
            this.fileInformationGroupControl.Size = new System.Drawing.Size(496, 82);
            this.fileInformationGroupControl.Text = "File information";
            //
            // veryficationCheckEdit
            //
            this.veryficationCheckEdit.Location = new System.Drawing.Point(10, 28);
            this.veryficationCheckEdit.Name = "veryficationCheckEdit";
            this.veryficationCheckEdit.Properties.Caption = "Verify after burning";
            this.veryficationCheckEdit.Size = new System.Drawing.Size(220, 19);
            this.veryficationCheckEdit.TabIndex = 0;
            //
            // ejectCheckEdit
            //
            this.ejectCheckEdit.Location = new System.Drawing.Point(10, 52);
            this.ejectCheckEdit.Name = "ejectCheckEdit";
            this.ejectCheckEdit.Properties.Caption = "Eject after finish";
            this.ejectCheckEdit.Size = new System.Drawing.Size(220, 19);
            this.ejectCheckEdit.TabIndex = 1;
            //
            // allowMultiSesionCheckEdit
            //
            this.allowMultiSesionCheckEdit.Location = new System.Drawing.Point(10, 76);
            this.allowMultiSesionCheckEdit.Name = "allowMultiSesionCheckEdit";
            this.allowMultiSesionCheckEdit.Properties.Caption = "Allow multisession";
            this.allowMultiSesionCheckEdit.Size = new System.Drawing.Size(220, 19);
            this.allowMultiSesionCheckEdit.TabIndex = 2;
            //
            // diskNameLabel
            //
            this.diskNameLabel.Location = new System.Drawing.Point(250, 30);
            this.diskNameLabel.Name = "diskNameLabel";
            this.diskNameLabel.Text = "Disc name:";
            //
            // volumeTextEdit
            //
            this.volumeTextEdit.Location = new System.Drawing.Point(250, 50);
            this.volumeTextEdit.Name = "volumeTextEdit";
            this.volumeTextEdit.Size = new System.Drawing.Size(230, 20);
            this.volumeTextEdit.TabIndex = 3;
            //
            // burnOptionsGroupControl
            //
            this.burnOptionsGroupControl.Controls.Add(this.veryficationCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.ejectCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.allowMultiSesionCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.diskNameLabel);
            this.burnOptionsGroupControl.Controls.Add(this.volumeTextEdit);
            this.burnOptionsGroupControl.Location = new System.Drawing.Point(8, 202);
            this.burnOptionsGroupControl.Name = "burnOptionsGroupControl";
            this.burnOptionsGroupControl.Size = new System.Drawing.Size(496, 106);
            this.burnOptionsGroupControl.Text = "Burn options";
            //
            // burnTabPage
            //
            this.burnTabPage.Controls.Add(this.deviceGroupControl);
            this.burnTabPage.Controls.Add(this.fileInformationGroupControl);
            this.burnTabPage.Controls.Add(this.burnOptionsGroupControl);
            this.burnTabPage.Name = "burnTabPage";
            this.burnTabPage.Size = new System.Drawing.Size(514, 318);
            this.burnTabPage.Text = "Burn";
            //
            // pictureBox1
            //
            this.pictureBox1.Location = new System.Drawing.Point(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            //
            // simpleBurningInfoLabel
            //
            this.simpleBurningInfoLabel.Location = new System.Drawing.Point(80, 20);
            this.simpleBurningInfoLabel.Name = "simpleBurningInfoLabel";
            this.simpleBurningInfoLabel.Text = "Insert a disc and press Start to burn the files.";
            //
            // simpleBurnTabPage
            //
            this.simpleBurnTabPage.Controls.Add(this.pictureBox1);
            this.simpleBurnTabPage.Controls.Add(this.simpleBurningInfoLabel);
            this.simpleBurnTabPage.Name = "simpleBurnTabPage";
            this.simpleBurnTabPage.Size = new System.Drawing.Size(514, 318);
            this.simpleBurnTabPage.Text = "Simple burning";
            //
            // pictureBox5
            //
            this.pictureBox5.Location = new System.Drawing.Point(16, 16);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            //
            // lngi_statusLabelControl
            //
            this.lngi_statusLabelControl.Location = new System.Drawing.Point(80, 20);
            this.lngi_statusLabelControl.Name = "lngi_statusLabelControl";
            this.lngi_statusLabelControl.Text = "";
            //
            // progressBarControl
            //
            this.progressBarControl.Location = new System.Drawing.Point(80, 50);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Size = new System.Drawing.Size(410, 20);
            this.progressBarControl.TabIndex = 0;
            //
            // infoStatusLabel
            //
            this.infoStatusLabel.Location = new System.Drawing.Point(80, 80);
            this.infoStatusLabel.Name = "infoStatusLabel";
            this.infoStatusLabel.Text = "";
            this.infoStatusLabel.Visible = false;
            //
            // progressTabPage
            //
            this.progressTabPage.Controls.Add(this.pictureBox5);
            this.progressTabPage.Controls.Add(this.lngi_statusLabelControl);
            this.progressTabPage.Controls.Add(this.progressBarControl);
            this.progressTabPage.Controls.Add(this.infoStatusLabel);
            this.progressTabPage.Name = "progressTabPage";
            this.progressTabPage.Size = new System.Drawing.Size(514, 318);
            this.progressTabPage.Text = "Progress";
            //
            // pictureBox2
            //
            this.pictureBox2.Location = new System.Drawing.Point(16, 16);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            //
            // NoIMAPITitleLabel
            //
            this.NoIMAPITitleLabel.Location = new System.Drawing.Point(80, 16);
            this.NoIMAPITitleLabel.Name = "NoIMAPITitleLabel";
            this.NoIMAPITitleLabel.Size = new System.Drawing.Size(410, 24);
            this.NoIMAPITitleLabel.Text = "No recorder detected";
            //
            // NoIMAPIInfoLabel
            //
            this.NoIMAPIInfoLabel.Location = new System.Drawing.Point(80, 50);
            this.NoIMAPIInfoLabel.Name = "NoIMAPIInfoLabel";
            this.NoIMAPIInfoLabel.Text = "The disc burning components could not be found.";
            //
            // pictureBox6
            //
            this.pictureBox6.Location = new System.Drawing.Point(16, 80);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(48, 48);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabStop = false;
            //
            // lngi_imapiLinkLabel
            //
            this.lngi_imapiLinkLabel.AutoSize = true;
            this.lngi_imapiLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lngi_imapiLinkLabel.ForeColor = System.Drawing.Color.Blue;
            this.lngi_imapiLinkLabel.Location = new System.Drawing.Point(80, 90);
            this.lngi_imapiLinkLabel.Name = "lngi_imapiLinkLabel";
            this.lngi_imapiLinkLabel.Text = "Download updates";
            this.lngi_imapiLinkLabel.Click += new System.EventHandler(this.updatesLink_lngi_Click);
            //
            // noDetectIMAPITabPage
            //
            this.noDetectIMAPITabPage.Controls.Add(this.pictureBox2);
            this.noDetectIMAPITabPage.Controls.Add(this.NoIMAPITitleLabel);
            this.noDetectIMAPITabPage.Controls.Add(this.NoIMAPIInfoLabel);
            this.noDetectIMAPITabPage.Controls.Add(this.pictureBox6);
            this.noDetectIMAPITabPage.Controls.Add(this.lngi_imapiLinkLabel);
            this.noDetectIMAPITabPage.Name = "noDetectIMAPITabPage";
            this.noDetectIMAPITabPage.Size = new System.Drawing.Size(514, 318);
            this.noDetectIMAPITabPage.Text = "No information";
            //
            // pictureBox3
            //
            this.pictureBox3.Location = new System.Drawing.Point(16, 16);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            //
            // unsupportedOSTitleLabel
            //
            this.unsupportedOSTitleLabel.Location = new System.Drawing.Point(80, 16);
            this.unsupportedOSTitleLabel.Name = "unsupportedOSTitleLabel";
            this.unsupportedOSTitleLabel.Size = new System.Drawing.Size(410, 24);
            this.unsupportedOSTitleLabel.Text = "Operating system not supported";
            //
            // unsupportedOSInfoLabel
            //
            this.unsupportedOSInfoLabel.Location = new System.Drawing.Point(80, 50);
            this.unsupportedOSInfoLabel.Name = "unsupportedOSInfoLabel";
            this.unsupportedOSInfoLabel.Text = "Disc burning is not available on this operating system.";
            //
            // pictureBox7
            //
            this.pictureBox7.Location = new System.Drawing.Point(16, 80);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabStop = false;
            //
            // noSuppOSPage
            //
            this.noSuppOSPage.Controls.Add(this.pictureBox3);
            this.noSuppOSPage.Controls.Add(this.unsupportedOSTitleLabel);
            this.noSuppOSPage.Controls.Add(this.unsupportedOSInfoLabel);
            this.noSuppOSPage.Controls.Add(this.pictureBox7);
            this.noSuppOSPage.Name = "noSuppOSPage";
            this.noSuppOSPage.Size = new System.Drawing.Size(514, 318);
            this.noSuppOSPage.Text = "Unsupported system";
            //
            // pictureBox4
            //
            this.pictureBox4.Location = new System.Drawing.Point(16, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            //
            // unsupportedSPTitleLabel
            //
            this.unsupportedSPTitleLabel.Location = new System.Drawing.Point(80, 16);
            this.unsupportedSPTitleLabel.Name = "unsupportedSPTitleLabel";
            this.unsupportedSPTitleLabel.Size = new System.Drawing.Size(410, 24);
            this.unsupportedSPTitleLabel.Text = "Service pack not installed";
            //
            // unsupportedSPInfoLabel
            //
            this.unsupportedSPInfoLabel.Location = new System.Drawing.Point(80, 50);
            this.unsupportedSPInfoLabel.Name = "unsupportedSPInfoLabel";
            this.unsupportedSPInfoLabel.Text = "Disc burning requires a newer service pack.";
            //
            // pictureBox8
            //
            this.pictureBox8.Location = new System.Drawing.Point(16, 80);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(48, 48);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabStop = false;
            //
            // lngi_spLinkLabel
            //
            this.lngi_spLinkLabel.AutoSize = true;
            this.lngi_spLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lngi_spLinkLabel.ForeColor = System.Drawing.Color.Blue;
            this.lngi_spLinkLabel.Location = new System.Drawing.Point(80, 90);
            this.lngi_spLinkLabel.Name = "lngi_spLinkLabel";
            this.lngi_spLinkLabel.Text = "More information";
            this.lngi_spLinkLabel.Click += new System.EventHandler(this.lngi_spLinkLabel_Click);
            //
            // noSuppSPTabPage
            //
            this.noSuppSPTabPage.Controls.Add(this.pictureBox4);
            this.noSuppSPTabPage.Controls.Add(this.unsupportedSPTitleLabel);
            this.noSuppSPTabPage.Controls.Add(this.unsupportedSPInfoLabel);
            this.noSuppSPTabPage.Controls.Add(this.pictureBox8);
            this.noSuppSPTabPage.Controls.Add(this.lngi_spLinkLabel);
            this.noSuppSPTabPage.Name = "noSuppSPTabPage";
            this.noSuppSPTabPage.Size = new System.Drawing.Size(514, 318);
            this.noSuppSPTabPage.Text = "Service pack";
            //
            // xtraTabControl_lngi
            //
            this.xtraTabControl_lngi.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl_lngi.Name = "xtraTabControl_lngi";
            this.xtraTabControl_lngi.SelectedTabPage = this.simpleBurnTabPage;
            this.xtraTabControl_lngi.Size = new System.Drawing.Size(520, 346);
            this.xtraTabControl_lngi.TabIndex = 0;
            this.xtraTabControl_lngi.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.burnTabPage,
            this.simpleBurnTabPage,
            this.progressTabPage,
            this.noDetectIMAPITabPage,
            this.noSuppOSPage,
            this.noSuppSPTabPage});
            //
            // pictureBox9
            //
            this.pictureBox9.Location = new System.Drawing.Point(8, 354);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(32, 32);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabStop = false;
            //
            // lngi_simpleButton
            //
            this.lngi_simpleButton.Location = new System.Drawing.Point(254, 358);
            this.lngi_simpleButton.Name = "lngi_simpleButton";
            this.lngi_simpleButton.Size = new System.Drawing.Size(80, 25);
            this.lngi_simpleButton.TabIndex = 1;
            this.lngi_simpleButton.Text = "Start";
            this.lngi_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            //
            // burnSimpleButton
            //
            this.burnSimpleButton.Location = new System.Drawing.Point(340, 358);
            this.burnSimpleButton.Name = "burnSimpleButton";
            this.burnSimpleButton.Size = new System.Drawing.Size(80, 25);
            this.burnSimpleButton.TabIndex = 2;
            this.burnSimpleButton.Text = "Burn";
            this.burnSimpleButton.Click += new System.EventHandler(this.burnButton_Click);
            //
            // cancelSimpleButton
            //
            this.cancelSimpleButton.Location = new System.Drawing.Point(426, 358);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(80, 25);
            this.cancelSimpleButton.TabIndex = 3;
            this.cancelSimpleButton.Text = "Cancel";
            this.cancelSimpleButton.Click += new System.EventHandler(this.cancelSimpleButton_Click);
            //
            // BurnForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 394);
            this.Controls.Add(this.xtraTabControl_lngi);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.lngi_simpleButton);
            this.Controls.Add(this.burnSimpleButton);
            this.Controls.Add(this.cancelSimpleButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BurnForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Burn disc";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BurnForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_lngi)).EndInit();
            this.xtraTabControl_lngi.ResumeLayout(false);
            this.burnTabPage.ResumeLayout(false);
            this.deviceGroupControl.ResumeLayout(false);
            this.fileInformationGroupControl.ResumeLayout(false);
            this.burnOptionsGroupControl.ResumeLayout(false);
            this.simpleBurnTabPage.ResumeLayout(false);
            this.progressTabPage.ResumeLayout(false);
            this.noDetectIMAPITabPage.ResumeLayout(false);
            this.noDetectIMAPITabPage.PerformLayout();
            this.noSuppOSPage.ResumeLayout(false);
            this.noSuppSPTabPage.ResumeLayout(false);
            this.noSuppSPTabPage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
