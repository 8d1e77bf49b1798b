/*
 * Writes a list of files to an optical disc through BurnManager. The constructor chooses one of
 * six tab pages. A page for an unsupported OS, an unsupported service pack or an undetected driver
 * is shown when a check fails. Otherwise it shows the full settings page or, when default settings
 * are locked, a simple page that burns on its own. Choosing a recorder starts media detection;
 * HandleDeviceState fills the capacity bar and enables Burn, and the Burn button hands the
 * settings and files to the driver. Driver events then switch to the progress page and report
 * progress and errors, and callers read the outcome through IsBurnRequested and GetFilePaths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdPhotos.Properties;
using DevExpress.XtraEditors;
using System.IO;
using MelnoLia.BurnManager;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using IdPhotos.CustomMessageBoxes;
using StringLookup;

namespace BurnDisc
{
    public class BurnForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// SaveEditedMedia shows the file name and type fields and can rename the output through
        /// FileNameProvider. BurnFiles hides those fields and burns the list as given.
        /// </summary>
        public enum BurnMode
        {
            SaveEditedMedia = 0,
            BurnFiles = 1
        }

        /// <summary>
        /// Receives the name typed in the form, a one-based file type index and the render type,
        /// and returns the single path to burn.
        /// </summary>
        public delegate string FileNameProvider(string fileName, int fileExtFilterIndex, PhotosSelectionMessageBox.RenderType renderType);
        /// <summary>
        /// This delegate and the next let driver callbacks be re-posted to the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void BurnErrorHandler(Exception _ex, BurnManager.ErrorCode _erroCode);
        private delegate void DiscInsertedHandler(bool inserted);

        // fields

        private Boolean burnRequested;
        /// <summary>
        /// Created in CheckIfUseUsbMsDriveDll. It stays null when an unsupported OS or service pack
        /// page is chosen, and that is why cancel and closing test it for null.
        /// </summary>
        private BurnManager use_ms_driver;
        private List<String> fileNames;
        private readonly BurnMode burnMode;
        /// <summary>
        /// False by default, so PresetOptions ignores every call until SetPresetLocked(true).
        /// </summary>
        private Boolean presetLocked;
        /// <summary>
        /// Set by a recorder change the user makes, and cleared again after each detection result
        /// in HandleDeviceState.
        /// </summary>
        private Boolean showDeviceErrors;
        private Boolean initializingRecorder;
        /// <summary>
        /// Makes sure the automatic burn of the simple page starts at most once, even if detection
        /// reports a ready disc again.
        /// </summary>
        private Boolean autoBurnStarted;
        private PhotosSelectionMessageBox.RenderType renderType;
        /// <summary>
        /// Null until a handler is added; SaveFilesButton_Click then leaves the file list as it is.
        /// </summary>
        private FileNameProvider fileNameRequested;

        // constructors

        public BurnForm(BurnMode mode, List<String> files, PhotosSelectionMessageBox.RenderType selectionRenderType)
        {
            fileNames = new List<String>();

            burnMode = mode;
            // The caller's list is stored, not copied, so form and caller share it until a
            // SaveEditedMedia burn replaces it.
            fileNames = files;
            renderType = selectionRenderType;

            // An empty list throws at this point, before any control is built. A null list fails
            // on Count.
            if (fileNames.Count == 0)
                throw new InvalidOperationException();

            // Controls must exist before page selection and theming, which read and change them.
            InitializeComponent();

            ApplyThemeColors();

            InitializeBurnPages();

            // Runs after page selection; it only hides the file group in BurnFiles mode and does
            // not change the chosen page.
            HideFileInformationForFileBurning();
        }


        // init functions

        void ApplyThemeColors()
        {
            // standard background color
            BackColor = SystemColors.Control;

            xtraTabControl_lngi.BackColor = SystemColors.Control;
        }

        void InitializeBurnPages()
        {
            // Only the major and minor version numbers and the service pack text decide which page
            // is shown.
            OperatingSystem os = Environment.OSVersion;

            // A major.minor version of 5.0 goes straight to the unsupported-OS page, and no driver
            // is created.
            if (os.Version.Major == 5 && os.Version.Minor == 0)  //windows2k
            {
                xtraTabControl_lngi.SelectedTabPage = noSuppOSPage;

                String spString = "Windows 2000";
                if (false == String.IsNullOrEmpty(os.ServicePack))
                    spString += " " + os.ServicePack;

                // The label's designer text is used as a format string, and {0} receives the OS
                // name plus its service pack.
                unsupportedOSInfoLabel.Text = String.Format(unsupportedOSInfoLabel.Text, spString);
            }
            else if ((os.Version.Major == 5 && os.Version.Minor == 1) && (String.IsNullOrEmpty(os.ServicePack) || os.ServicePack.Contains("1")))  //no sp or sp1
            {
                // Windows XP is version 5.1. Example: "Service Pack 1" picks this page, while
                // "Service Pack 2" falls through to the driver check.
                xtraTabControl_lngi.SelectedTabPage = noSuppSPTabPage;

                String spString = "Windows XP";
                if (false == String.IsNullOrEmpty(os.ServicePack))
                    spString += " " + os.ServicePack;

                unsupportedSPInfoLabel.Text = String.Format(unsupportedSPInfoLabel.Text, spString);

            }
            else if (false == CheckIfUseUsbMsDriveDll())
            {
                // The driver could not be set up, so none of the recorder and settings code below
                // runs.
                xtraTabControl_lngi.SelectedTabPage = noDetectIMAPITabPage;
            }
            else
            {
                // While this flag is set, selection changes made in code do not turn on
                // showDeviceErrors. This keeps device problems found during startup from popping
                // up error dialogs.
                initializingRecorder = true;

                // The saved recorder is remembered by drive letter, not by list index, so a
                // changed device order still finds it.
                String recorderLetter = IdPhotos.Properties.Settings.Default.burnRecorderLetter;
                if (false == String.IsNullOrEmpty(recorderLetter))
                {
                    // This is a substring match, so the first listed drive whose text contains the
                    // saved letter is chosen.
                    String selectedRecorder = (from item in recorderComboBoxEdit.Properties.Items.Cast<string>() where item.Contains(recorderLetter) select item).FirstOrDefault();

                    if (null != selectedRecorder)
                    {
                        // Assigning the item that is already selected does not raise
                        // SelectedIndexChanged. In that case the driver is pointed at the recorder
                        // and the disc is read directly, because SelectedRecorderdDrive would
                        // never run.
                        if (recorderComboBoxEdit.SelectedItem == null || false == recorderComboBoxEdit.SelectedItem.Equals(selectedRecorder))
                        {
                            // This assignment raises SelectedIndexChanged, so
                            // SelectedRecorderdDrive runs while initializingRecorder is still
                            // true.
                            recorderComboBoxEdit.SelectedItem = selectedRecorder;
                        }
                        else
                        {
                            use_ms_driver.SetCurrentRecorder(selectedRecorder);
                            parseFilesToBurn();
                        }
                    }
                }

                // When there is no saved recorder letter, or it matched nothing, the first sorted
                // drive is used. Setting SelectedIndex here raises SelectedRecorderdDrive, which
                // starts reading the disc.
                if (recorderComboBoxEdit.SelectedIndex == -1 && recorderComboBoxEdit.Properties.Items.Count > 0)
                {
                    recorderComboBoxEdit.SelectedIndex = 0;
                }

                // Cleared before any user input is possible, so later recorder choices by the user
                // can turn on error dialogs.
                initializingRecorder = false;


                // Overwrites the product name that CheckIfUseUsbMsDriveDll put into the volume
                // field.
                volumeTextEdit.Text = IdPhotos.Properties.Settings.Default.burnDiscNameP6;

                // The three option boxes start from saved settings and replace the designer
                // defaults.
                allowMultiSesionCheckEdit.Checked = IdPhotos.Properties.Settings.Default.burnAllowFilesToBeAdded;
                veryficationCheckEdit.Checked = IdPhotos.Properties.Settings.Default.burnVeryfiDataOnDiscAfterBurning;
                ejectCheckEdit.Checked = IdPhotos.Properties.Settings.Default.burnEjectTheMediaAfter;

                // With default settings locked, the simple page is shown and HandleDeviceState
                // starts the burn on its own.
                xtraTabControl_lngi.SelectedTabPage = IdPhotos.Properties.Settings.Default.burnAllowChangeDefSetting ? burnTabPage : simpleBurnTabPage;

            }

        }


        /// <summary>
        /// Builds the driver, connects its events and fills the recorder list. A false result sends
        /// the caller to the driver-not-detected page.
        /// </summary>
        Boolean CheckIfUseUsbMsDriveDll()
        {
            try
            {
                // Each handler is attached before the device list is read, so nothing the driver
                // raises after this point is missed.
                use_ms_driver = new BurnManager() { VolumeName = Application.ProductName };
                // Once the burn begins, the inputs are locked and the progress page is shown.
                use_ms_driver.OnBeginBurn += new BeginBurnDelegate(disableCtrlForProgressResponse);
                use_ms_driver.OnBurnProcessComplete += new BurnProcessCompleteDelegate(onSupportedActions);
                use_ms_driver.OnBurnProcessProgress += new BurnProcessProgressDelegate(HandleBurnEvent);
                use_ms_driver.OnThrowException += new ThrowExceptionDelegate(HandleBurnDataEvent);
                // Each detection result ends up in HandleDeviceState, which enables or disables
                // Burn.
                use_ms_driver.OnDetectionFinish += new DetectionFinishDelegate(HandleDeviceState);
                use_ms_driver.OnMediaStatusChanged += new MediaStatusChangedDelegate(HandleEraseEvent);

                List<string> devices = use_ms_driver.GetAvailableRecorderSimpleInfo();

                // The list is sorted so its order, and the index 0 fallback, do not depend on how
                // the driver enumerates devices.
                devices.Sort();

                recorderComboBoxEdit.Properties.Items.AddRange(devices.ToArray());

                // Shows the volume name the driver starts with, which is the product name set
                // above.
                volumeTextEdit.Text = use_ms_driver.VolumeName;

                // The constructor already rejects an empty list, so fileNames[0] is always present
                // here.
                if (burnMode == BurnMode.SaveEditedMedia && fileNames.Count > 0)
                {
                    // Only the name part is shown; the folder of the first file is dropped.
                    fileNameTextEdit.Text = Path.GetFileName(fileNames[0]);
                    // The dot is trimmed so the extension compares with the combo items. For
                    // example, "photo.JPG" gives "JPG", which matches an item "jpg" without regard
                    // to case.
                    String extTrimmed = Path.GetExtension(fileNames[0]).TrimStart(new Char[] { '.' });
                    SelectFileToBurnTypeMatchingExtension(extTrimmed);
                }

                return true;

            }
            catch (BurnCDWatchException e)
            {
                // When this exception type is caught, the user sees a message but the method still
                // returns true, so the burn pages open anyway. Any exception not caught here
                // propagates to the constructor.
                XtraMessageBox.Show(this, StringDecoder.Fjvm75ysdE(9, "7djxrjzuQBN5YauayKjhNjMZbHmReTl7tKXxFg9ZwM4="));
                NLog.LogManager.GetCurrentClassLogger().Error(e, "BurnCDWatchException");
                return true;
            }
            catch (BurnIMAPI2DetectionException e)
            {
                // For this exception type the error is only logged. Control falls through to
                // return false, and the caller then shows the IMAPI-not-detected page.
                NLog.LogManager.GetCurrentClassLogger().Debug(e, "BurnCDWatchException");
                NLog.LogManager.GetCurrentClassLogger().Error(e, "BurnCDWatchException");
            }

            return false;
        }

        /// <summary>
        /// The first item that matches without regard to case is selected. If none matches, the
        /// current selection stays.
        /// </summary>
        void SelectFileToBurnTypeMatchingExtension(String ext)
        {
            foreach (object item in fileExtensionToBurnComboBoxEdit.Properties.Items)
            {
                if (item.ToString().ToLower().Equals(ext.ToLower()))
                {
                    fileExtensionToBurnComboBoxEdit.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// In BurnFiles mode the list is burned as given, so the name and type fields have no use
        /// and are hidden.
        /// </summary>
        void HideFileInformationForFileBurning()
        {
            if (burnMode == BurnMode.BurnFiles)
            {
                fileInformationGroupControl.Visible = false;
            }
        }

        #region access methods

        public void PresetOptions(String _deviceID, Boolean _verifyDisc, Boolean _allowMultisession, Boolean _ejectDisk, String _volumeName)
        {
            // Presets are applied only when the form is locked. When it is unlocked, the call does
            // nothing.
            if (IsPresetLocked())
            {
                // The device goes straight to the driver; the recorder combo keeps its own
                // selection.
                use_ms_driver.SetCurrentRecorder(_deviceID);
                this.veryficationCheckEdit.Checked = _verifyDisc;
                this.allowMultiSesionCheckEdit.Checked = _allowMultisession;
                this.ejectCheckEdit.Checked = _ejectDisk;
                this.volumeTextEdit.Text = _volumeName;
            }
        }

        public void AddFileNameRequested(FileNameProvider handler)
        {
            // Handlers are combined into a multicast delegate. When more than one is attached, the
            // caller receives the last handler's return value.
            fileNameRequested = (FileNameProvider)Delegate.Combine(fileNameRequested, handler);
        }

        /// <summary>
        /// When the last handler is removed the field becomes null, and the Burn button then keeps
        /// the existing file list.
        /// </summary>
        public void RemoveFileNameRequested(FileNameProvider handler)
        {
            fileNameRequested = (FileNameProvider)Delegate.Remove(fileNameRequested, handler);
        }

        public Boolean IsPresetLocked()
        {
            return presetLocked;
        }

        public void SetPresetLocked(Boolean value)
        {
            presetLocked = value;
        }

        public List<String> GetFilePaths()
        {
            // This returns the live list. After a burn in SaveEditedMedia mode it holds the single
            // name returned by the provider.
            return fileNames;
        }

        /// <summary>
        /// True once both driver calls in SaveFilesButton_Click have returned without throwing; it
        /// is never set back to false.
        /// </summary>
        public bool IsBurnRequested()
        {
            return burnRequested;
        }

        #endregion

        #region windows forms designer auto-code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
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
        private DevExpress.XtraEditors.ComboBoxEdit fileExtensionToBurnComboBoxEdit;
        private DevExpress.XtraEditors.LabelControl fileNameLabel;
        private DevExpress.XtraEditors.TextEdit fileNameTextEdit;
        private DevExpress.XtraEditors.GroupControl burnOptionsGroupControl;
        private DevExpress.XtraEditors.CheckEdit veryficationCheckEdit;
        private DevExpress.XtraEditors.TextEdit volumeTextEdit;
        private DevExpress.XtraEditors.LabelControl diskNameLabel;
        private DevExpress.XtraEditors.LabelControl fileTypeLabel;
        private DevExpress.XtraEditors.CheckEdit ejectCheckEdit;
        private DevExpress.XtraEditors.CheckEdit allowMultiSesionCheckEdit;
        private TextLabel unsupportedOSTitleLabel;
        private DevExpress.XtraEditors.LabelControl unsupportedOSInfoLabel;
        private DevExpress.XtraEditors.LabelControl unsupportedSPInfoLabel;
        private TextLabel unsupportedSPTitleLabel;
        private DevExpress.XtraEditors.LabelControl NoIMAPIInfoLabel;
        private TextLabel NoIMAPITitleLabel;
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
        private ExSimpleButton burnSimpleButton;
        private ExSimpleButton cancelSimpleButton;
        private ExSimpleButton lngi_simpleButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The tab control hides its headers, so only code that sets
        /// SelectedTabPage changes the page. Burn starts disabled until a disc is detected.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.xtraTabControl_lngi = new DevExpress.XtraTab.XtraTabControl();
            this.simpleBurnTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.simpleBurningInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.noSuppOSPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.unsupportedOSInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.unsupportedOSTitleLabel = new TextLabel();
            this.noSuppSPTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lngi_spLinkLabel = new System.Windows.Forms.Label();
            this.unsupportedSPInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.unsupportedSPTitleLabel = new TextLabel();
            this.noDetectIMAPITabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lngi_imapiLinkLabel = new System.Windows.Forms.Label();
            this.NoIMAPIInfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.NoIMAPITitleLabel = new TextLabel();
            this.burnTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.burnOptionsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ejectCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.allowMultiSesionCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.veryficationCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.volumeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.diskNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileInformationGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.fileTypeLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileExtensionToBurnComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fileNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.fileNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.deviceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.usedSizeLabel = new DevExpress.XtraEditors.LabelControl();
            this.maxCapacityLabel = new DevExpress.XtraEditors.LabelControl();
            this.lngi_minCapacityLabel = new DevExpress.XtraEditors.LabelControl();
            this.capacityProgressBar_lngi = new DevExpress.XtraEditors.ProgressBarControl();
            this.recoderLabel = new DevExpress.XtraEditors.LabelControl();
            this.recorderComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.progressTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lngi_statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.infoStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.lngi_simpleButton = new ExSimpleButton();
            this.burnSimpleButton = new ExSimpleButton();
            this.cancelSimpleButton = new ExSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_lngi)).BeginInit();
            this.xtraTabControl_lngi.SuspendLayout();
            this.simpleBurnTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.noSuppOSPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.noSuppSPTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.noDetectIMAPITabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.burnTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.burnOptionsGroupControl)).BeginInit();
            this.burnOptionsGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ejectCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowMultiSesionCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.veryficationCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileInformationGroupControl)).BeginInit();
            this.fileInformationGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExtensionToBurnComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceGroupControl)).BeginInit();
            this.deviceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.capacityProgressBar_lngi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recorderComboBoxEdit.Properties)).BeginInit();
            this.progressTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            this.openFileDialog.Multiselect = true;
            // 
            // xtraTabControl_lngi
            // 
            this.xtraTabControl_lngi.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.xtraTabControl_lngi.Appearance.Options.UseBackColor = true;
            this.xtraTabControl_lngi.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl_lngi.Location = new System.Drawing.Point(12, 9);
            this.xtraTabControl_lngi.Name = "xtraTabControl_lngi";
            this.xtraTabControl_lngi.SelectedTabPage = this.noSuppSPTabPage;
            this.xtraTabControl_lngi.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_lngi.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl_lngi.Size = new System.Drawing.Size(591, 365);
            this.xtraTabControl_lngi.TabIndex = 9;
            this.xtraTabControl_lngi.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.noSuppOSPage,
            this.noSuppSPTabPage,
            this.noDetectIMAPITabPage,
            this.burnTabPage,
            this.simpleBurnTabPage,
            this.progressTabPage});
            // 
            // simpleBurnTabPage
            // 
            this.simpleBurnTabPage.Controls.Add(this.pictureBox9);
            this.simpleBurnTabPage.Controls.Add(this.simpleBurningInfoLabel);
            this.simpleBurnTabPage.Name = "simpleBurnTabPage";
            this.simpleBurnTabPage.Size = new System.Drawing.Size(585, 359);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox9.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox9.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox9.Location = new System.Drawing.Point(0, 0);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(152, 359);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox9.TabIndex = 139;
            this.pictureBox9.TabStop = false;
            // 
            // simpleBurningInfoLabel
            // 
            this.simpleBurningInfoLabel.AllowHtmlString = true;
            this.simpleBurningInfoLabel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.simpleBurningInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleBurningInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.simpleBurningInfoLabel.Location = new System.Drawing.Point(201, 131);
            this.simpleBurningInfoLabel.Name = "simpleBurningInfoLabel";
            this.simpleBurningInfoLabel.Size = new System.Drawing.Size(359, 99);
            this.simpleBurningInfoLabel.TabIndex = 3;
            this.simpleBurningInfoLabel.Text = StringDecoder.DZ7m1m2Dkn("dDi6UE1HzU2Ct6+faypdNZKwW573LJnO4owr6zAM7/4=");
            // 
            // noSuppOSPage
            // 
            this.noSuppOSPage.Controls.Add(this.pictureBox6);
            this.noSuppOSPage.Controls.Add(this.pictureBox3);
            this.noSuppOSPage.Controls.Add(this.unsupportedOSInfoLabel);
            this.noSuppOSPage.Controls.Add(this.unsupportedOSTitleLabel);
            this.noSuppOSPage.Name = "noSuppOSPage";
            this.noSuppOSPage.Size = new System.Drawing.Size(585, 359);
            this.noSuppOSPage.Text = "xtraTabPage1";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox6.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(152, 359);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox6.TabIndex = 139;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::IdPhotos.Properties.Resources.BurnForm_Warning;
            this.pictureBox3.Location = new System.Drawing.Point(178, 114);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(56, 56);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 33;
            this.pictureBox3.TabStop = false;
            // 
            // unsupportedOSInfoLabel
            // 
            this.unsupportedOSInfoLabel.AllowHtmlString = true;
            this.unsupportedOSInfoLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.unsupportedOSInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unsupportedOSInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.unsupportedOSInfoLabel.Location = new System.Drawing.Point(239, 165);
            this.unsupportedOSInfoLabel.Name = "unsupportedOSInfoLabel";
            this.unsupportedOSInfoLabel.Size = new System.Drawing.Size(315, 83);
            this.unsupportedOSInfoLabel.TabIndex = 2;
            this.unsupportedOSInfoLabel.Text = StringDecoder.DZ7m1m2Dkn("9GviN1CE0KVZlmr69E7++JvHtBVYJRuP0CLQ//YbOMQ=");
            // 
            // unsupportedOSTitleLabel
            // 
            this.unsupportedOSTitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.unsupportedOSTitleLabel.Location = new System.Drawing.Point(239, 127);
            this.unsupportedOSTitleLabel.Name = "unsupportedOSTitleLabel";
            this.unsupportedOSTitleLabel.Size = new System.Drawing.Size(320, 37);
            this.unsupportedOSTitleLabel.TabIndex = 0;
            this.unsupportedOSTitleLabel.Text = StringDecoder.DZ7m1m2Dkn("kJ2W7yhqYC+ZNatv5c1sG1ry6pOFJMojgcGKFjUHmcM=");
            // 
            // noSuppSPTabPage
            // 
            this.noSuppSPTabPage.Controls.Add(this.pictureBox7);
            this.noSuppSPTabPage.Controls.Add(this.pictureBox4);
            this.noSuppSPTabPage.Controls.Add(this.lngi_spLinkLabel);
            this.noSuppSPTabPage.Controls.Add(this.unsupportedSPInfoLabel);
            this.noSuppSPTabPage.Controls.Add(this.unsupportedSPTitleLabel);
            this.noSuppSPTabPage.Name = "noSuppSPTabPage";
            this.noSuppSPTabPage.Size = new System.Drawing.Size(585, 359);
            this.noSuppSPTabPage.Text = "xtraTabPage2";
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox7.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(152, 359);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox7.TabIndex = 139;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::IdPhotos.Properties.Resources.BurnForm_Error;
            this.pictureBox4.Location = new System.Drawing.Point(177, 85);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(56, 56);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox4.TabIndex = 33;
            this.pictureBox4.TabStop = false;
            // 
            // lngi_spLinkLabel
            // 
            this.lngi_spLinkLabel.AutoSize = true;
            this.lngi_spLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lngi_spLinkLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lngi_spLinkLabel.ForeColor = System.Drawing.Color.Navy;
            this.lngi_spLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lngi_spLinkLabel.Location = new System.Drawing.Point(238, 251);
            this.lngi_spLinkLabel.Name = "lngi_spLinkLabel";
            this.lngi_spLinkLabel.Size = new System.Drawing.Size(237, 15);
            this.lngi_spLinkLabel.TabIndex = 32;
            this.lngi_spLinkLabel.Text = "http://www.windowsupdate.microsoft.com";
            this.lngi_spLinkLabel.Click += new System.EventHandler(this.lngi_spLinkLabel_Click);
            // 
            // unsupportedSPInfoLabel
            // 
            this.unsupportedSPInfoLabel.AllowHtmlString = true;
            this.unsupportedSPInfoLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.unsupportedSPInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.unsupportedSPInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.unsupportedSPInfoLabel.Location = new System.Drawing.Point(241, 142);
            this.unsupportedSPInfoLabel.Name = "unsupportedSPInfoLabel";
            this.unsupportedSPInfoLabel.Size = new System.Drawing.Size(318, 105);
            this.unsupportedSPInfoLabel.TabIndex = 2;
            this.unsupportedSPInfoLabel.Text = StringDecoder.DZ7m1m2Dkn("oQgkLT9KqdvZ/b/tqaVN2cmXh8ivb376yxid8fSLaW8=");
            // 
            // unsupportedSPTitleLabel
            // 
            this.unsupportedSPTitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 22F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.unsupportedSPTitleLabel.Location = new System.Drawing.Point(243, 102);
            this.unsupportedSPTitleLabel.Name = "unsupportedSPTitleLabel";
            this.unsupportedSPTitleLabel.Size = new System.Drawing.Size(316, 40);
            this.unsupportedSPTitleLabel.TabIndex = 0;
            this.unsupportedSPTitleLabel.Text = StringDecoder.DZ7m1m2Dkn("xBTIuBXDcwfKvfryDM8OG5dMTStCpGDmGUUD9+S79uY=");
            // 
            // noDetectIMAPITabPage
            // 
            this.noDetectIMAPITabPage.Controls.Add(this.pictureBox1);
            this.noDetectIMAPITabPage.Controls.Add(this.pictureBox2);
            this.noDetectIMAPITabPage.Controls.Add(this.lngi_imapiLinkLabel);
            this.noDetectIMAPITabPage.Controls.Add(this.NoIMAPIInfoLabel);
            this.noDetectIMAPITabPage.Controls.Add(this.NoIMAPITitleLabel);
            this.noDetectIMAPITabPage.Name = "noDetectIMAPITabPage";
            this.noDetectIMAPITabPage.Size = new System.Drawing.Size(585, 359);
            this.noDetectIMAPITabPage.Text = "xtraTabPage1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(152, 359);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 137;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::IdPhotos.Properties.Resources.BurnForm_Error;
            this.pictureBox2.Location = new System.Drawing.Point(163, 78);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(56, 56);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 32;
            this.pictureBox2.TabStop = false;
            // 
            // lngi_imapiLinkLabel
            // 
            this.lngi_imapiLinkLabel.AutoSize = true;
            this.lngi_imapiLinkLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lngi_imapiLinkLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lngi_imapiLinkLabel.ForeColor = System.Drawing.Color.Navy;
            this.lngi_imapiLinkLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lngi_imapiLinkLabel.Location = new System.Drawing.Point(224, 285);
            this.lngi_imapiLinkLabel.Name = "lngi_imapiLinkLabel";
            this.lngi_imapiLinkLabel.Size = new System.Drawing.Size(205, 15);
            this.lngi_imapiLinkLabel.TabIndex = 31;
            this.lngi_imapiLinkLabel.Text = "http://www.microsoft.com/downloads";
            this.lngi_imapiLinkLabel.Click += new System.EventHandler(this.lngi_imapiLinkLabel_Click);
            // 
            // NoIMAPIInfoLabel
            // 
            this.NoIMAPIInfoLabel.AllowHtmlString = true;
            this.NoIMAPIInfoLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.NoIMAPIInfoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.NoIMAPIInfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.NoIMAPIInfoLabel.Location = new System.Drawing.Point(227, 183);
            this.NoIMAPIInfoLabel.Name = "NoIMAPIInfoLabel";
            this.NoIMAPIInfoLabel.Size = new System.Drawing.Size(322, 99);
            this.NoIMAPIInfoLabel.TabIndex = 2;
            this.NoIMAPIInfoLabel.Text = StringDecoder.DZ7m1m2Dkn("ZN7jsqZgXyYFlqL3XgAiBP+43Qd+Y9qugd8pPAv11AI=");
            // 
            // NoIMAPITitleLabel
            // 
            this.NoIMAPITitleLabel.Font = new System.Drawing.Font("Trebuchet MS", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.NoIMAPITitleLabel.Location = new System.Drawing.Point(227, 86);
            this.NoIMAPITitleLabel.Name = "NoIMAPITitleLabel";
            this.NoIMAPITitleLabel.Size = new System.Drawing.Size(322, 94);
            this.NoIMAPITitleLabel.TabIndex = 0;
            this.NoIMAPITitleLabel.Text = StringDecoder.DZ7m1m2Dkn("Jg7F81OSYIre3+LfmACxX+wPC8t4kAGefRMJm8j1m3M=");
            // 
            // burnTabPage
            // 
            this.burnTabPage.Controls.Add(this.pictureBox5);
            this.burnTabPage.Controls.Add(this.burnOptionsGroupControl);
            this.burnTabPage.Controls.Add(this.fileInformationGroupControl);
            this.burnTabPage.Controls.Add(this.deviceGroupControl);
            this.burnTabPage.Name = "burnTabPage";
            this.burnTabPage.Size = new System.Drawing.Size(585, 359);
            this.burnTabPage.Text = "xtraTabPage2";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox5.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(152, 359);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox5.TabIndex = 138;
            this.pictureBox5.TabStop = false;
            // 
            // burnOptionsGroupControl
            // 
            this.burnOptionsGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.burnOptionsGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.burnOptionsGroupControl.AppearanceCaption.Options.UseFont = true;
            this.burnOptionsGroupControl.Controls.Add(this.ejectCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.allowMultiSesionCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.veryficationCheckEdit);
            this.burnOptionsGroupControl.Controls.Add(this.volumeTextEdit);
            this.burnOptionsGroupControl.Controls.Add(this.diskNameLabel);
            this.burnOptionsGroupControl.Location = new System.Drawing.Point(161, 196);
            this.burnOptionsGroupControl.Name = "burnOptionsGroupControl";
            this.burnOptionsGroupControl.Size = new System.Drawing.Size(420, 157);
            this.burnOptionsGroupControl.TabIndex = 17;
            this.burnOptionsGroupControl.Text = StringDecoder.DZ7m1m2Dkn("WZGesJtz9Ty/3gm4iamJfePMO2QHlfD8z/M2wqYLVDY=");
            // 
            // ejectCheckEdit
            // 
            this.ejectCheckEdit.Location = new System.Drawing.Point(9, 126);
            this.ejectCheckEdit.Name = "ejectCheckEdit";
            this.ejectCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.ejectCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.ejectCheckEdit.Properties.AutoWidth = true;
            this.ejectCheckEdit.Properties.Caption = StringDecoder.DZ7m1m2Dkn("PsyjtMhzisvM0z+aF0FLQyD8kRwGF+crEOZLS7kB548=");
            this.ejectCheckEdit.Size = new System.Drawing.Size(175, 19);
            this.ejectCheckEdit.TabIndex = 18;
            // 
            // allowMultiSesionCheckEdit
            // 
            this.allowMultiSesionCheckEdit.EditValue = true;
            this.allowMultiSesionCheckEdit.Location = new System.Drawing.Point(9, 103);
            this.allowMultiSesionCheckEdit.Name = "allowMultiSesionCheckEdit";
            this.allowMultiSesionCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.allowMultiSesionCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.allowMultiSesionCheckEdit.Properties.AutoWidth = true;
            this.allowMultiSesionCheckEdit.Properties.Caption = StringDecoder.DZ7m1m2Dkn("KEfHoZ3/1k9Z5F46ps5RRmhT46azg9WOPTfN+WIO1Qc=");
            this.allowMultiSesionCheckEdit.Size = new System.Drawing.Size(269, 19);
            this.allowMultiSesionCheckEdit.TabIndex = 17;
            // 
            // veryficationCheckEdit
            // 
            this.veryficationCheckEdit.Location = new System.Drawing.Point(9, 80);
            this.veryficationCheckEdit.Name = "veryficationCheckEdit";
            this.veryficationCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.veryficationCheckEdit.Properties.Appearance.Options.UseFont = true;
            this.veryficationCheckEdit.Properties.AutoWidth = true;
            this.veryficationCheckEdit.Properties.Caption = StringDecoder.DZ7m1m2Dkn("2rqCxgp6erkUXvP/yqnAIVDef4uY5/d4CoNmOQczlW0=");
            this.veryficationCheckEdit.Size = new System.Drawing.Size(191, 19);
            this.veryficationCheckEdit.TabIndex = 16;
            // 
            // volumeTextEdit
            // 
            this.volumeTextEdit.Location = new System.Drawing.Point(11, 45);
            this.volumeTextEdit.Name = "volumeTextEdit";
            this.volumeTextEdit.Properties.MaxLength = 16;
            this.volumeTextEdit.Size = new System.Drawing.Size(299, 20);
            this.volumeTextEdit.TabIndex = 15;
            // 
            // diskNameLabel
            // 
            this.diskNameLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.diskNameLabel.Location = new System.Drawing.Point(11, 27);
            this.diskNameLabel.Name = "diskNameLabel";
            this.diskNameLabel.Size = new System.Drawing.Size(55, 13);
            this.diskNameLabel.TabIndex = 14;
            this.diskNameLabel.Text = StringDecoder.DZ7m1m2Dkn("M2hTbzgHYaSnObLfuKfZfC84DXUtIDmLSTRg6tITfrc=");
            // 
            // fileInformationGroupControl
            // 
            this.fileInformationGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileInformationGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.fileInformationGroupControl.AppearanceCaption.Options.UseFont = true;
            this.fileInformationGroupControl.Controls.Add(this.fileTypeLabel);
            this.fileInformationGroupControl.Controls.Add(this.fileExtensionToBurnComboBoxEdit);
            this.fileInformationGroupControl.Controls.Add(this.fileNameLabel);
            this.fileInformationGroupControl.Controls.Add(this.fileNameTextEdit);
            this.fileInformationGroupControl.Location = new System.Drawing.Point(161, 117);
            this.fileInformationGroupControl.Name = "fileInformationGroupControl";
            this.fileInformationGroupControl.Size = new System.Drawing.Size(420, 74);
            this.fileInformationGroupControl.TabIndex = 16;
            this.fileInformationGroupControl.Text = StringDecoder.DZ7m1m2Dkn("wBmhNaqC3jmFnHLDIV/FctwPVyVxPDJKaWMYzTDZBfs=");
            // 
            // fileTypeLabel
            // 
            this.fileTypeLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.fileTypeLabel.Location = new System.Drawing.Point(318, 27);
            this.fileTypeLabel.Name = "fileTypeLabel";
            this.fileTypeLabel.Size = new System.Drawing.Size(46, 13);
            this.fileTypeLabel.TabIndex = 15;
            this.fileTypeLabel.Text = StringDecoder.DZ7m1m2Dkn("RedLgwpKKNdRvloKy02aSx2LeDpAclLvs3Zc+Id8OvQ=");
            // 
            // fileExtensionToBurnComboBoxEdit
            // 
            this.fileExtensionToBurnComboBoxEdit.Location = new System.Drawing.Point(316, 45);
            this.fileExtensionToBurnComboBoxEdit.Name = "extComboBoxEdit";
            this.fileExtensionToBurnComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.fileExtensionToBurnComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.fileExtensionToBurnComboBoxEdit.Size = new System.Drawing.Size(72, 20);
            this.fileExtensionToBurnComboBoxEdit.TabIndex = 14;
            // 
            // fileNameLabel
            // 
            this.fileNameLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.fileNameLabel.Location = new System.Drawing.Point(11, 29);
            this.fileNameLabel.Name = "fileNameLabel";
            this.fileNameLabel.Size = new System.Drawing.Size(52, 13);
            this.fileNameLabel.TabIndex = 13;
            this.fileNameLabel.Text = StringDecoder.DZ7m1m2Dkn("bAf4ym/S/axDa5KYxZS2Z3XoPNMFrWeukIyM2/bFDWc=");
            // 
            // fileNameTextEdit
            // 
            this.fileNameTextEdit.Location = new System.Drawing.Point(11, 45);
            this.fileNameTextEdit.Name = "fileNameTextEdit";
            this.fileNameTextEdit.Size = new System.Drawing.Size(299, 20);
            this.fileNameTextEdit.TabIndex = 0;
            this.fileNameTextEdit.Leave += new System.EventHandler(this.SetFileNameToForbiddenSigns);
            // 
            // deviceGroupControl
            // 
            this.deviceGroupControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.deviceGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.deviceGroupControl.AppearanceCaption.Options.UseFont = true;
            this.deviceGroupControl.Controls.Add(this.usedSizeLabel);
            this.deviceGroupControl.Controls.Add(this.maxCapacityLabel);
            this.deviceGroupControl.Controls.Add(this.lngi_minCapacityLabel);
            this.deviceGroupControl.Controls.Add(this.capacityProgressBar_lngi);
            this.deviceGroupControl.Controls.Add(this.recoderLabel);
            this.deviceGroupControl.Controls.Add(this.recorderComboBoxEdit);
            this.deviceGroupControl.Location = new System.Drawing.Point(161, 3);
            this.deviceGroupControl.Name = "deviceGroupControl";
            this.deviceGroupControl.Size = new System.Drawing.Size(420, 110);
            this.deviceGroupControl.TabIndex = 15;
            this.deviceGroupControl.Text = StringDecoder.DZ7m1m2Dkn("SjQVP7ut+HDuZLFoj+IGcq1wLFngiP9+M2CzTdE7ShI=");
            // 
            // usedSizeLabel
            // 
            this.usedSizeLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.usedSizeLabel.Location = new System.Drawing.Point(11, 82);
            this.usedSizeLabel.Name = "usedSizeLabel";
            this.usedSizeLabel.Size = new System.Drawing.Size(51, 13);
            this.usedSizeLabel.TabIndex = 15;
            this.usedSizeLabel.Text = StringDecoder.DZ7m1m2Dkn("Yfizj88tReicY9Xxp7SemHePupMbJeOQo9eK9CBJmnw=");
            // 
            // maxCapacityLabel
            // 
            this.maxCapacityLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maxCapacityLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.maxCapacityLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.maxCapacityLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.maxCapacityLabel.Location = new System.Drawing.Point(237, 65);
            this.maxCapacityLabel.Name = "maxCapacityLabel";
            this.maxCapacityLabel.Size = new System.Drawing.Size(150, 13);
            this.maxCapacityLabel.TabIndex = 14;
            this.maxCapacityLabel.Text = StringDecoder.DZ7m1m2Dkn("UrO+PElThVEy3p7MNf9Rl/NySFP9dlF6tfmRKOKD+mE=");
            // 
            // lngi_minCapacityLabel
            // 
            this.lngi_minCapacityLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lngi_minCapacityLabel.Location = new System.Drawing.Point(109, 65);
            this.lngi_minCapacityLabel.Name = "lngi_minCapacityLabel";
            this.lngi_minCapacityLabel.Size = new System.Drawing.Size(26, 13);
            this.lngi_minCapacityLabel.TabIndex = 14;
            this.lngi_minCapacityLabel.Text = "0 MB";
            // 
            // capacityProgressBar_lngi
            // 
            this.capacityProgressBar_lngi.Location = new System.Drawing.Point(107, 81);
            this.capacityProgressBar_lngi.Name = "capacityProgressBar_lngi";
            this.capacityProgressBar_lngi.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.capacityProgressBar_lngi.Properties.DisplayFormat.FormatString = "{0} MB";
            this.capacityProgressBar_lngi.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.capacityProgressBar_lngi.Properties.PercentView = false;
            this.capacityProgressBar_lngi.Properties.ShowTitle = true;
            this.capacityProgressBar_lngi.Size = new System.Drawing.Size(281, 18);
            this.capacityProgressBar_lngi.TabIndex = 13;
            // 
            // recoderLabel
            // 
            this.recoderLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.recoderLabel.Location = new System.Drawing.Point(10, 34);
            this.recoderLabel.Name = "recoderLabel";
            this.recoderLabel.Size = new System.Drawing.Size(49, 13);
            this.recoderLabel.TabIndex = 12;
            this.recoderLabel.Text = StringDecoder.DZ7m1m2Dkn("ipqivo68EQlYKtGu9dVHdoD9eGCvqVU0ext9uNCU40E=");
            // 
            // recorderComboBoxEdit
            // 
            this.recorderComboBoxEdit.Location = new System.Drawing.Point(107, 33);
            this.recorderComboBoxEdit.Name = "recorderComboBoxEdit";
            this.recorderComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.recorderComboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.recorderComboBoxEdit.Size = new System.Drawing.Size(281, 20);
            this.recorderComboBoxEdit.TabIndex = 11;
            this.recorderComboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.SelectedRecorderdDrive);
            // 
            // progressTabPage
            // 
            this.progressTabPage.Controls.Add(this.pictureBox8);
            this.progressTabPage.Controls.Add(this.lngi_statusLabelControl);
            this.progressTabPage.Controls.Add(this.infoStatusLabel);
            this.progressTabPage.Controls.Add(this.progressBarControl);
            this.progressTabPage.Controls.Add(this.lngi_simpleButton);
            this.progressTabPage.Name = "progressTabPage";
            this.progressTabPage.Size = new System.Drawing.Size(585, 359);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pictureBox8.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox8.Image = global::IdPhotos.Properties.Resources.BurnForm_Theme;
            this.pictureBox8.Location = new System.Drawing.Point(0, 0);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(152, 359);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox8.TabIndex = 139;
            this.pictureBox8.TabStop = false;
            // 
            // lngi_statusLabelControl
            // 
            this.lngi_statusLabelControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lngi_statusLabelControl.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.lngi_statusLabelControl.Location = new System.Drawing.Point(242, 153);
            this.lngi_statusLabelControl.Name = "lngi_statusLabelControl";
            this.lngi_statusLabelControl.Size = new System.Drawing.Size(9, 15);
            this.lngi_statusLabelControl.TabIndex = 27;
            this.lngi_statusLabelControl.Text = "...";
            // 
            // infoStatusLabel
            // 
            this.infoStatusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoStatusLabel.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            this.infoStatusLabel.Location = new System.Drawing.Point(201, 153);
            this.infoStatusLabel.Name = "infoStatusLabel";
            this.infoStatusLabel.Size = new System.Drawing.Size(35, 15);
            this.infoStatusLabel.TabIndex = 28;
            this.infoStatusLabel.Text = StringDecoder.DZ7m1m2Dkn("BCNe+8bnJ/vGPEdolewfUfHW6cpblqjCvb+a+G+UErg=");
            // 
            // progressBarControl
            // 
            this.progressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressBarControl.Location = new System.Drawing.Point(201, 172);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.Step = 1;
            this.progressBarControl.Size = new System.Drawing.Size(341, 27);
            this.progressBarControl.TabIndex = 26;
            // 
            // lngi_simpleButton
            // 
            this.lngi_simpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lngi_simpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.lngi_simpleButton.Appearance.Options.UseFont = true;
            this.lngi_simpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lngi_simpleButton.Location = new System.Drawing.Point(417, 205);
            this.lngi_simpleButton.Name = "lngi_simpleButton";
            this.lngi_simpleButton.Size = new System.Drawing.Size(125, 30);
            this.lngi_simpleButton.TabIndex = 25;
            this.lngi_simpleButton.Text = "Cancel";
            // 
            // burnSimpleButton
            // 
            this.burnSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.burnSimpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.burnSimpleButton.Appearance.Options.UseFont = true;
            this.burnSimpleButton.Enabled = false;
            this.burnSimpleButton.Image = global::IdPhotos.Properties.Resources.BurnForm_Button_Burn;
            this.burnSimpleButton.Location = new System.Drawing.Point(339, 381);
            this.burnSimpleButton.Name = "burnSimpleButton";
            this.burnSimpleButton.Size = new System.Drawing.Size(125, 30);
            this.burnSimpleButton.TabIndex = 10;
            this.burnSimpleButton.Text = StringDecoder.DZ7m1m2Dkn("2d8IxBPXf8JPz0LUdG69ZUeOUQbbq89YcaevksSnqhY=");
            this.burnSimpleButton.Click += new System.EventHandler(this.SaveFilesButton_Click);
            // 
            // cancelSimpleButton
            // 
            this.cancelSimpleButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelSimpleButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cancelSimpleButton.Appearance.Options.UseFont = true;
            this.cancelSimpleButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelSimpleButton.Location = new System.Drawing.Point(470, 381);
            this.cancelSimpleButton.Name = "cancelSimpleButton";
            this.cancelSimpleButton.Size = new System.Drawing.Size(125, 30);
            this.cancelSimpleButton.TabIndex = 25;
            this.cancelSimpleButton.Text = StringDecoder.DZ7m1m2Dkn("yE2h1JzUUNwk1i4YcSW1XXkw2QYJjPW4F06mx86kjAc=");
            this.cancelSimpleButton.Click += new System.EventHandler(this.CancelProcessingInPlugin);
            // 
            // BurnForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(607, 421);
            this.Controls.Add(this.cancelSimpleButton);
            this.Controls.Add(this.burnSimpleButton);
            this.Controls.Add(this.xtraTabControl_lngi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BurnForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringDecoder.DZ7m1m2Dkn("60eGNPeLz918HTW2cxqSEXDMpOtICxiRMmyRhPQ1lAo=");
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BurnForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl_lngi)).EndInit();
            this.xtraTabControl_lngi.ResumeLayout(false);
            this.simpleBurnTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.noSuppOSPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.noSuppSPTabPage.ResumeLayout(false);
            this.noSuppSPTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.noDetectIMAPITabPage.ResumeLayout(false);
            this.noDetectIMAPITabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.burnTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.burnOptionsGroupControl)).EndInit();
            this.burnOptionsGroupControl.ResumeLayout(false);
            this.burnOptionsGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ejectCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allowMultiSesionCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.veryficationCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileInformationGroupControl)).EndInit();
            this.fileInformationGroupControl.ResumeLayout(false);
            this.fileInformationGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fileExtensionToBurnComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deviceGroupControl)).EndInit();
            this.deviceGroupControl.ResumeLayout(false);
            this.deviceGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.capacityProgressBar_lngi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recorderComboBoxEdit.Properties)).EndInit();
            this.progressTabPage.ResumeLayout(false);
            this.progressTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region event handlers

        /// <summary>
        /// Splitting on every invalid file-name character and joining the pieces removes those
        /// characters; for example "a:b?.jpg" becomes "ab.jpg".
        /// </summary>
        private void SetFileNameToForbiddenSigns(Object sender, EventArgs e)
        {
            // When the field loses focus, its text is replaced by the converted result. The same
            // conversion also applies to text typed by the user.
            fileNameTextEdit.Text = String.Concat(fileNameTextEdit.Text.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Opens the support page with the shell's default handler; this label and the service pack
        /// label open the same page.
        /// </summary>
        private void lngi_imapiLinkLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.support.example/");
        }

        private void lngi_spLinkLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.support.example/");
        }

        private void CancelProcessingInPlugin(object sender, EventArgs e)
        {
            // Cancel is forwarded to the driver only when one was created, because on unsupported
            // systems it never is.
            if (use_ms_driver != null)
                use_ms_driver.CancelBurning();
        }

        private void BurnForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (use_ms_driver != null)
            {
                // Closing is refused while IsBurning is true. Otherwise CancelBurning is called
                // before Dispose.
                if (use_ms_driver.IsBurning)
                {
                    e.Cancel = true;
                }
                else
                {
                    use_ms_driver.CancelBurning();
                    use_ms_driver.Dispose();
                }
            }

        }

        private void SelectedRecorderdDrive(object sender, EventArgs e)
        {
            // The cast yields null when nothing is selected, and that null is passed on to the
            // driver.
            String deviceName = recorderComboBoxEdit.SelectedItem as String;
            // The driver is pointed at the new recorder before the disc is read.
            use_ms_driver.SetCurrentRecorder(deviceName);

            // Selection changes that happen while initializingRecorder is set leave device errors
            // silent.
            if (!initializingRecorder)
                showDeviceErrors = true;

            parseFilesToBurn();
        }

        /// <summary>
        /// Also runs from PerformClick in HandleDeviceState when the simple page burns on its own.
        /// Example for the index: a selected combo index of 1 reaches the provider as 2.
        /// </summary>
        private void SaveFilesButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (burnMode == BurnMode.SaveEditedMedia && fileNameRequested != null)
                {
                    // The combo index is zero-based but the provider receives a one-based filter
                    // index. With no selection, -1 becomes 0. The returned name replaces the whole
                    // file list.
                    fileNames = new List<string> { fileNameRequested(fileNameTextEdit.Text, fileExtensionToBurnComboBoxEdit.SelectedIndex + 1, renderType) };
                }


                // A ticked verification box requests Quick verification, otherwise None.
                BurnManager.VerificationType type = veryficationCheckEdit.Checked ? BurnManager.VerificationType.Quick : BurnManager.VerificationType.None;
                // The multisession box is inverted. When it is checked, noOverride is false.
                Boolean noOverride = !allowMultiSesionCheckEdit.Checked;
                // The recorder passed here is the combo's current item, read at the moment of the
                // click.
                use_ms_driver.SetConfiguration(recorderComboBoxEdit.SelectedItem as String, type, noOverride, ejectCheckEdit.Checked, volumeTextEdit.Text);
                use_ms_driver.LetsBurn(fileNames);
                // This is set only after both driver calls return without throwing. Callers read
                // it through IsBurnRequested.
                burnRequested = true;
            }
            catch (BurnDeviceSelectionException)
            {
                // Only device selection errors are caught here; any other exception from the
                // driver leaves this handler.
                XtraMessageBox.Show(this, StringDecoder.Fjvm75ysdE(6, "Z9KuUhrR1+kYTUed2YTsSxTzS3o2uiia3/dLR4u6Y+A="));
            }
        }

        #endregion


        #region private functions

        /// <summary>
        /// Puts a placeholder into the capacity label, right-aligns it, and asks the driver to read
        /// the media. The answer arrives later in HandleDeviceState.
        /// </summary>
        void parseFilesToBurn()
        {
            maxCapacityLabel.Text = StringDecoder.Fjvm75ysdE(4, "LkxeU85umAEAsGvk4SginzQvYzbcIQ4ilPZ09BvbXKM=");
            maxCapacityLabel.Left = deviceGroupControl.ClientRectangle.Width - maxCapacityLabel.Width - 15;

            use_ms_driver.StartDetectingMedia();

            // Burn stays disabled and the recorder stays locked until HandleDeviceState or
            // HandleEraseEvent reports back.
            burnSimpleButton.Enabled = false;
            recorderComboBoxEdit.Properties.ReadOnly = true;
        }


        /// <summary>
        /// This runs once the disc has been read for the selected recorder. It unlocks the recorder
        /// combo that parseFilesToBurn locked.
        /// </summary>
        private void HandleDeviceState(Boolean ready, Exception error)
        {
            // Burn becomes possible only when the disc is ready and the capacity cast to int is
            // above zero.
            if (ready && (int)use_ms_driver.FullCapacity > 0)
            {
                capacityProgressBar_lngi.Properties.Maximum = (int)use_ms_driver.FullCapacity;
                // The bar's maximum is the FullCapacity value and its position is that value minus
                // SpaceInMb. For example, 700 and 650 give a bar at 50 out of 700.
                capacityProgressBar_lngi.Position = (int)(use_ms_driver.FullCapacity - use_ms_driver.SpaceInMb);

                maxCapacityLabel.Text = String.Format("{0} MB", use_ms_driver.FullCapacity);
                // The label is right-aligned with a 15 pixel margin. For example, a client width
                // of 420 and a label width of 150 give Left = 255.
                maxCapacityLabel.Left = deviceGroupControl.ClientRectangle.Width - maxCapacityLabel.Width - 15;

                // With editable settings, Burn is enabled only while the full burn page is
                // showing.
                if (IdPhotos.Properties.Settings.Default.burnAllowChangeDefSetting && xtraTabControl_lngi.SelectedTabPage == burnTabPage)
                {
                    burnSimpleButton.Enabled = true;
                }
                else if (IdPhotos.Properties.Settings.Default.burnAllowChangeDefSetting == false && !autoBurnStarted)
                {
                    autoBurnStarted = true;
                    burnSimpleButton.Enabled = true;
                    // PerformClick runs SaveFilesButton_Click at once, with the settings the
                    // constructor loaded.
                    burnSimpleButton.PerformClick();
                }
            }
            else
            {
                // Only this exception type gets a message, and the inner exception's text is
                // appended when there is one.
                if (error is BurnDeviceSelectionException)
                {
                    if (error.InnerException == null)
                        XtraMessageBox.Show(this, StringDecoder.Fjvm75ysdE(6, "Z9KuUhrR1+kYTUed2YTsSxTzS3o2uiia3/dLR4u6Y+A="));
                    else
                        XtraMessageBox.Show(this, String.Format(StringDecoder.Fjvm75ysdE(6, "Z9KuUhrR1+kYTUed2YTsSxTzS3o2uiia3/dLR4u6Y+A=") + "\r\n---\r\n({0})", error.InnerException.Message));
                }

                // The driver's own space message replaces the capacity figure, and the bar returns
                // to empty.
                maxCapacityLabel.Text = use_ms_driver.FormatedSpaceMessage;
                capacityProgressBar_lngi.Position = 0;
                maxCapacityLabel.Left = deviceGroupControl.ClientRectangle.Width - maxCapacityLabel.Width - 15;

                // Error dialogs appear only when the user changed the recorder. Selections made
                // during initialization stay silent.
                if (showDeviceErrors)
                    XtraMessageBox.Show(this, StringDecoder.Fjvm75ysdE(10, "KVMLW1PBx5Knm5NCsGublqqOt9NN/1W26rA5ZrsHZgI="), StringDecoder.Fjvm75ysdE(11, "bK/LB0+2hNQ95LCwY4e78QIqsKQ5hv76qsu4gmblfA0="), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Burn stays disabled until a later detection reports a ready disc.
                burnSimpleButton.Enabled = false;
            }

            // The flag is cleared after every callback, so one user change yields at most one
            // error dialog.
            showDeviceErrors = false;
            // Unlocks the recorder combo that parseFilesToBurn made read-only.
            recorderComboBoxEdit.Properties.ReadOnly = false;
        }


        /// <summary>
        /// Maps a driver error code to a message box. Unknown and unlisted codes throw on the UI
        /// thread instead.
        /// </summary>
        private void HandleBurnDataEvent(Exception _ex, BurnManager.ErrorCode _erroCode)
        {
            // Driver callbacks may arrive on another thread, so the call is re-posted to the UI
            // thread before any control is touched.
            if (InvokeRequired)
            {
                Invoke(new BurnErrorHandler(HandleBurnDataEvent), new Object[] { _ex, _erroCode });
                return;
            }

            String text;
            switch (_erroCode)
            {
                case BurnManager.ErrorCode.Unknown:
                    // NoError rethrows the exception it was given rather than showing a message.
                    throw _ex;
                case BurnManager.ErrorCode.BurnVeryficationFailed:
                    text = StringDecoder.Fjvm75ysdE(257, "1htzFsdIvkFOkU0Pl4tBzw9P3bMTJm08+MmG6WWhA3w=");
                    break;
                case BurnManager.ErrorCode.TooManyTracks:
                    text = StringDecoder.Fjvm75ysdE(258, "+ttVLodrSiihQxSDGop0KO+TXUYIEGMnmfWdl98DLE0=");
                    break;
                case BurnManager.ErrorCode.NoMediaInDevice:
                    text = StringDecoder.Fjvm75ysdE(259, "EAe1bi++HeSmtCJlGmIXKzpTj/OpicijhdHRA2TPd4M=");
                    break;
                case BurnManager.ErrorCode.MediaIncompatible:
                    text = StringDecoder.Fjvm75ysdE(260, "aA8q3ghlbpfqfVaHTEoxuW2haK5TKCK2wqHe++874RQ=");
                    break;
                case BurnManager.ErrorCode.MediaUpsideDown:
                    text = StringDecoder.Fjvm75ysdE(261, "9wMhdJT+LyRj2obA11WdcLdx/xQE1UQPTxhIgslEQ0k=");
                    break;
                case BurnManager.ErrorCode.MediaBecomingReady:
                    text = StringDecoder.Fjvm75ysdE(262, "snZQST6bf/fW2fvm+Pxuu6VpDyE3kw/aSGqUOTI09TU=");
                    break;
                case BurnManager.ErrorCode.MediaBusy:
                    text = StringDecoder.Fjvm75ysdE(263, "RSJtyEfF86OG4wiUQPlWMmyq9jFFux4b69lNw21peJs=");
                    break;
                case BurnManager.ErrorCode.MediaDriverProtected:
                    text = StringDecoder.Fjvm75ysdE(264, "wTuPvF9JY7pL5kVOjNfUotbSZrIkkEkSrSS3lovB3Ik=");
                    break;
                case BurnManager.ErrorCode.InvalideResponseFromDevice:
                    text = StringDecoder.Fjvm75ysdE(265, "P6Ada2ImrttDVKWH7cM/ijtBZWe1IimrcmsZqw1iDAo=");
                    break;
                case BurnManager.ErrorCode.StreamToLargeForCurrentMedia:
                    text = StringDecoder.Fjvm75ysdE(266, "/VuO/nn9HgL2i6PfhrVMVnponDNGKvTzWQnMA/GjryA=");
                    break;
                case BurnManager.ErrorCode.MediaNotBlank:
                    text = StringDecoder.Fjvm75ysdE(267, "DAeP1C/xZ5PJjwZonumL2DwIGfohXe4PCUcBdyY37SU=");
                    break;
                case BurnManager.ErrorCode.RequestCanceled:
                    text = StringDecoder.Fjvm75ysdE(268, "6ylJTNIyL8cIlmhAa7NlFjE5MFAkgerbvGMZLPIRktQ=");
                    break;
                default:
                    // Any code not listed throws instead of showing an empty message.
                    throw new ArgumentOutOfRangeException("_errorCode", _erroCode, "Unsupported error code");
            }

            // One error title is used for every listed code; only the body text differs.
            XtraMessageBox.Show(this, text, StringDecoder.Fjvm75ysdE(7, "hUiQwT2xtbH+utHZYgzy0JIrwtzOZE7+rcNIZ7ZoTNE="), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The percentage goes through the 0 to 100 clamp before it reaches the bar, and the
        /// message replaces the status label.
        /// </summary>
        private void HandleBurnEvent(int _progressPercent, BurnManager.BurnProgress _status, String _statusMessage)
        {
            ChangeProgressBarPositionAndLabelStatus(_progressPercent);
            ChangeStatusInfo(_statusMessage);
        }

        /// <summary>
        /// Success records statistics, shows the final status at 100 percent and relabels the
        /// progress button. Failure closes the dialog.
        /// </summary>
        private void onSupportedActions(Boolean _success)
        {
            if (_success)
            {
                // Each burnt disc is an order in the statistics.
                if (StatisticsStorage.StatisticsDb.IsInitialized)
                    StatisticsStorage.StatisticsDb.AddOrder(string.Empty, 0, fileNames.Count, volumeTextEdit.Text, StatisticsStorage.StatisticsDb.OrderTypes.Burn);

                ChangeStatusInfo(StringDecoder.Fjvm75ysdE(3, "cNJ+1ymBAXAhP5RNoqIF/sOJDUrumWZ42JHkZ/UPlLk="));
                ChangeProgressBarPositionAndLabelStatus(100);
                // Only the progress-page button text changes; the dialog stays open until the user
                // closes it.
                SetProcessingStatus();
            }
            else
            {
                // A failed result closes the dialog with Cancel, so the caller sees no success.
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Every input is made read-only and both buttons are disabled before switching to the
        /// progress page, so settings cannot change mid-burn.
        /// </summary>
        void disableCtrlForProgressResponse()
        {
            burnSimpleButton.Enabled = false;
            // The progress page has its own cancel button, which stays usable. Closing is still
            // refused while IsBurning is true.
            cancelSimpleButton.Enabled = false;

            recorderComboBoxEdit.Properties.ReadOnly = true;
            fileNameTextEdit.Properties.ReadOnly = true;
            fileExtensionToBurnComboBoxEdit.Properties.ReadOnly = true;
            volumeTextEdit.Properties.ReadOnly = true;
            veryficationCheckEdit.Properties.ReadOnly = true;
            allowMultiSesionCheckEdit.Properties.ReadOnly = true;
            ejectCheckEdit.Properties.ReadOnly = true;


            // Switching to the progress page happens last, after every input has been locked.
            UsingMsDriveGoToProgressPage(StringDecoder.Fjvm75ysdE(8, "yxtd+QoXYvOo+dTEJ5IssLA5DrX5/7ySfVClAnipK3E="));
        }


        /// <summary>
        /// Reached through the driver's media status event, and re-posted to the UI thread when
        /// needed.
        /// </summary>
        private void HandleEraseEvent(bool erased)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DiscInsertedHandler(HandleEraseEvent), new object[] { erased });
                return;
            }

            // When the flag is true the disc is read again. When it is false, capacity is reset
            // and Burn stays disabled until a new read succeeds.
            if (erased)
            {
                // parseFilesToBurn locks the recorder again until the new detection result
                // arrives.
                parseFilesToBurn();
            }
            else
            {
                maxCapacityLabel.Text = StringDecoder.Fjvm75ysdE(12, "91hL3cBH7hIt92/w3dzcXS7p43e9++jBECIVorDHHqo=");
                maxCapacityLabel.Left = deviceGroupControl.ClientRectangle.Width - maxCapacityLabel.Width - 15;

                // The recorder is unlocked here as well, since no detection result will follow
                // this branch.
                recorderComboBoxEdit.Properties.ReadOnly = false;
                capacityProgressBar_lngi.Position = 0;
                burnSimpleButton.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the bar to zero, sets the status text, relabels the progress-page button and then
        /// shows that page.
        /// </summary>
        void UsingMsDriveGoToProgressPage(String _state)
        {
            ChangeProgressBarPositionAndLabelStatus(0);
            ChangeStatusInfo(_state);

            lngi_simpleButton.Text = StringDecoder.Fjvm75ysdE(2, "Up37HkWSbee0QRhoaB11uuVjfKhxTR5ljajy40A7z/g=");
            xtraTabControl_lngi.SelectedTabPage = progressTabPage;
        }

        /// <summary>
        /// The value is clamped to 0 to 100 before it reaches the bar, so 120 becomes 100 and -5
        /// becomes 0.
        /// </summary>
        void ChangeProgressBarPositionAndLabelStatus(int val)
        {
            if (val < 0)
                val = 0;
            else if (val > 100)
                val = 100;

            progressBarControl.Position = val;
        }


        void SetProcessingStatus()
        {
            // Only the button caption changes; its DialogResult stays Cancel.
            lngi_simpleButton.Text = StringDecoder.Fjvm75ysdE(1, "BbIfCoxbfav2D6N0VXINGXGqHM1f8nGt8DKyUkXn3xs=");
        }

        void ChangeStatusInfo(String _label)
        {
            lngi_statusLabelControl.Text = _label;
        }

        #endregion

    }
}
