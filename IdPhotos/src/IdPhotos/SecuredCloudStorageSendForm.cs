/*
 * Connects to a secured cloud storage service when the dialog is first shown, reports the state of
 * the program's and the storage account's subscriptions, and uploads the current ID photo as a
 * JPEG once the customer's consent box is ticked. OnShown asks once for the photographer's
 * acceptance of the legal notice, then loginToSCS builds a session request from the licence (or a
 * demo id), calls the service and either shows a failure panel or enables Send. The session
 * response kept in scsService links login and upload: sendButton_Click writes a temporary JPEG,
 * uploads it under that session's id, shows the customer's code and deletes the file. The same
 * file also declares the service's exception types and a web validator form that holds a
 * WebBrowser.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Newtonsoft.Json;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using MelnoLia.Controls;
using MelnoLia.Imaging;

using IdPhotos.CustomControls;
using IdPhotos.CustomMessageBoxes;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.ScsApi3;
using IdPhotos.Package;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
    /// <summary>
    /// Fixed-size dialog centred on its owner; login blocks the UI thread, while the upload is
    /// awaited so the window keeps responding during it.
    /// </summary>
    public class SecuredCloudStorageSendForm : XtraForm
    {
        #region Params

        /// <summary>
        /// The readonly fields can be assigned only in the constructor and stay fixed for the
        /// form's lifetime.
        /// </summary>
        private readonly string layoutContext;
        private readonly PrintAndExportHelper paeHelper;
        private readonly IdSpecification currentIdSpec;
        private readonly Package.IDPhotoFile photoFile;
        /// <summary>
        /// Rebuilt on every login attempt; its ProgramVersion is what the version box displays.
        /// </summary>
        private ScsApi3.ScsIdpSessionRequest scsServiceRequest;
        /// <summary>
        /// Null after a login call that threw; sendButton_Click reads its SessionID, and Send is
        /// enabled only after a login that ended without a failure message.
        /// </summary>
        private ScsApi3.ScsIdpSessionResponse scsService;

        /// <summary>
        /// Every status flag starts false and each one is tracked on its own, so more than one can
        /// be true at a time.
        /// </summary>
        private bool idpSubscriptionExpired = false;
        private bool idpSoftwareOutOfDate = false;
        private bool scsValidationError = false;
        private bool scsAccountDoesntExists = false;
        private bool scsAccountExpired = false;
        private bool scsInTrialMode = false;
        private PhotosSelectionMessageBox.RenderType renderType;
        /// <summary>
        /// Set in the constructor; the generic text is also the prefix for exception and service
        /// error details.
        /// </summary>
        private string msgConnectionFailedGeneric;
        private string msgConnectionFailedTimestamp;

        #endregion Params

        private IContainer components;
        private PagesViewer pagesViewer;
        private Panel ContextPanel;
        private Panel bottomPanel_lngi;
        private PictureBox pictureBox6;
        internal ExSimpleButton cancelButton;
        internal ExSimpleButton sendButton;
        private Panel navigationPanel;
        private PictureBox pictureBox1;
        private ShadowPanel shadowPanel1;
        private Label spTitleSubLabel;
        private TextLabel spTitleLabel;
        private Panel lngi_vaildationFailedPanel;
        private TextLabel validationFailedInfoLabel;
        internal ExSimpleButton tryAgainButton;
        private TextLabel validationFailedTitleLabel;
        private Panel svProgressPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;
        private MarqueeProgressBarControl svDXProgressPanelForDark_lngi;
        private TextLabel svProgressInfoLabel;
        private TextLabel svWaitLabel;
        private Panel infoPanel;
        private TextLabel idpTitleLabel;
        private TextLabel accountInfoLabel;
        private BorderedPanel lngi_idpPanel;
        private TextBox idpVerTextBox_lngi;
        private TextLabel idpVersionLabel;
        private BorderedPanel lngi_scsPanel;
        private TextBox scsSubTextBox_lngi;
        private TextLabel scsSubscriptionLabel;
        private BorderedPanel lngi_providerPanel;
        private TextBox scsStatusTextBox_lngi;
        private TextLabel scsStatusLabel;
        private BorderedPanel borderedPanel2;
        private TextBox idpStatusTextBox_lngi;
        private TextLabel idpStatusLabel;
        private BorderedPanel borderedPanel1;
        private TextBox idpSubTextBox_lngi;
        private TextLabel idpSubscriptionLabel;
        private CheckBox customerAcceptCBox;
        private PictureBox gdprImage;
        private TextLabel gdprLegalOblLabel;
        private PictureBox pictureBox3;
        private TextLabel gdprInfoLabel;
        private LinkLabel privacyLink;
        private LinkLabel termsLink;
        private TableLayoutPanel gdprTableLayoutPanel;
        private TableLayoutPanel tableLayoutPanel2;
        internal ExSimpleButton validateButton;

        /// <summary>
        /// Guid format "N" gives 32 hex digits without hyphens, so the result is "DEMO-" plus 32
        /// upper-case characters, 37 in all.
        /// </summary>
        private static string DemoFakeSerialN
        {
            get
            {
                // A demo installation is known to the storage by an id of its own, made once.
                if (Properties.Settings.Default.SCSDemoID == Guid.Empty)
                {
                    // Saved at once so that later runs reuse the same id instead of making a new
                    // one.
                    Properties.Settings.Default.SCSDemoID = Guid.NewGuid();
                    Properties.Settings.Default.Save();
                }
                return "DEMO-" + Properties.Settings.Default.SCSDemoID.ToString("N").ToUpperInvariant();
            }
        }

        private static ScsApi3.ScsProgram ScsProgram
        {
            get
            {
                return ScsApi3.ScsProgram.IdPhotos;
            }
        }

        /// <summary>
        /// Fields are stored before InitializeComponent, but the subtitle is set after it because
        /// the label exists only once that method has run; a null spec gives an empty subtitle.
        /// </summary>
        public SecuredCloudStorageSendForm(IDPhotoFile photoFile, IdSpecification currentIdSpec, PhotosSelectionMessageBox.RenderType renderType)
        {
            this.photoFile = photoFile;
            this.currentIdSpec = currentIdSpec;
            this.renderType = renderType;
            InitializeComponent();
            this.msgConnectionFailedGeneric = "Connection to the secured cloud storage failed.";
            this.msgConnectionFailedTimestamp = "Connection to the secured cloud storage failed: the date and time of this computer are not right.";
            this.spTitleSubLabel.Text = currentIdSpec != null ? currentIdSpec.DisplayName : "";
        }

        /// <summary>
        /// OnShown runs after the form is first displayed, so work started here happens while the
        /// window is already visible.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // The photographer accepts the storage's terms once.
            if (!Properties.Settings.Default.SCSPhotographerLicenseAccepted)
            {
                // Declining closes the dialog without any connection attempt; only acceptance is
                // persisted, so a decline is asked again next time.
                if (SecuredCloudStorageLegalForm.ShowLegalNotice(this) != DialogResult.OK)
                {
                    this.Close();
                    return;
                }
                Properties.Settings.Default.SCSPhotographerLicenseAccepted = true;
                Properties.Settings.Default.Save();
            }
            // Runs synchronously, so the window stays unresponsive until the service call returns.
            this.loginToSCS();
        }

        private void setUIColors()
        {
        }

        private void loginToSCS()
        {
            // Only the progress panel stays visible, and Send is disabled so a retry cannot leave
            // it enabled from an earlier success.
            this.lngi_vaildationFailedPanel.Visible = this.infoPanel.Visible = false;
            this.svProgressPanel.Visible = true;
            this.sendButton.Enabled = false;
            // Processes pending messages so the progress panel paints before the blocking
            // GetIdpSession call holds the UI thread.
            Application.DoEvents();

            // In demo mode the request carries the generated demo id and no dealer code.
            bool demo = LIC3.PassfotoLicenceObject.DemoMode;
            this.scsServiceRequest = new ScsApi3.ScsIdpSessionRequest
            {
                Program = ScsProgram,
                ProgramVersion = Application.ProductVersion,
                LicenseSN = demo ? DemoFakeSerialN : LIC3.PassfotoLicenceObject.Instance.GetSerialNumber(),
                DealerID = demo ? null : LIC3.PassfotoLicenceObject.Instance.GetDealerCode()
            };
            // Stays null on success; any text assigned below routes the dialog to the failure
            // panel.
            string failed = null;
            try
            {
                this.scsService = ScsApi3Client.GetIdpSession(this.scsServiceRequest);
            }
            catch (Exception ex)
            {
                this.scsService = null;
                // Prefers the inner exception's message when one exists, otherwise uses the
                // exception's own.
                failed = this.msgConnectionFailedGeneric + " " + (ex.InnerException ?? ex).Message;
            }
            this.svProgressPanel.Visible = false;

            if (this.scsService != null)
            {
                // These flags are assigned only when a response arrived; after a thrown call they
                // keep the values from the previous attempt.
                this.scsValidationError = this.scsService.Result != ScsApi3.ScsOperationResult.Ok;
                this.scsAccountDoesntExists = this.scsService.Result == ScsApi3.ScsOperationResult.AccountDoesntExist;
                this.scsAccountExpired = this.scsService.Result == ScsApi3.ScsOperationResult.AccountExpired;
                this.scsInTrialMode = this.scsService.LicenseState == ScsApi3.ScsLicenseState.Trial;
                this.idpSoftwareOutOfDate = this.scsService.IdpMustBeUpdated;
                // Strictly earlier than today: a date of today still counts as valid, and a null
                // date compares false, so a missing date is not treated as expired.
                this.idpSubscriptionExpired = this.scsService.IdpSubsExpirationDate < DateTime.Today;

                this.idpVerTextBox_lngi.Text = this.scsServiceRequest.ProgramVersion;
                // Shows "-" when the service sent no program subscription date.
                this.idpSubTextBox_lngi.Text = this.scsService.IdpSubsExpirationDate?.ToShortDateString() ?? "-";
                // An update requirement outranks an expired subscription; only when neither
                // applies is the status "OK".
                this.idpStatusTextBox_lngi.Text = this.idpSoftwareOutOfDate ? "Update to " + this.scsService.IdpMustBeUpdatedVersion : this.idpSubscriptionExpired ? "Expired" : "OK";
                // Optional parts are dropped when null: with an expiry date and 12 photos left the
                // text reads contract type, ", until <date>, photos left: 12"; with neither it is
                // the contract type alone.
                this.scsSubTextBox_lngi.Text = this.scsService.ContractType
                    + (this.scsService.ExpirationDate != null ? ", until " + this.scsService.ExpirationDate.Value.ToShortDateString() : "")
                    + (this.scsService.PhotosLeft != null ? ", photos left: " + this.scsService.PhotosLeft : "");
                this.scsStatusTextBox_lngi.Text = this.scsService.LicenseState + (this.scsInTrialMode ? " (trial)" : "");

                // The first match wins. Any result other than Ok also sets scsValidationError, so
                // InvalidTimestamp, AccountDoesntExist and AccountExpired must be tested before it
                // to get their own messages; an out-of-date program blocks only when Result is Ok,
                // and an expired program subscription or trial state never blocks.
                if (this.scsService.Result == ScsApi3.ScsOperationResult.InvalidTimestamp)
                    failed = this.msgConnectionFailedTimestamp;
                else if (this.scsAccountDoesntExists)
                    failed = "There is no secured cloud storage account for this licence.";
                else if (this.scsAccountExpired)
                    failed = "The secured cloud storage account has expired.";
                else if (this.scsValidationError)
                    failed = this.msgConnectionFailedGeneric + " " + this.scsService.ErrorDetails;
                else if (this.idpSoftwareOutOfDate)
                    failed = "Please update the program to version " + this.scsService.IdpMustBeUpdatedVersion + " to use the secured cloud storage.";
            }

            if (failed != null)
            {
                this.validationFailedInfoLabel.Text = failed;
                this.lngi_vaildationFailedPanel.Visible = true;
                // The info panel is shown beside the failure text only when a response came back,
                // since only then were its boxes filled by this attempt.
                this.infoPanel.Visible = this.scsService != null;
                return;
            }
            // The only place Send becomes enabled after login.
            this.switchUItoSendState();
        }

        private void pagesViewer_AddNewLayout(object sender, EventArgs e)
        {
        }

        private void pagesViewer_OnSelectedGroupChagned(NestingGroup ng)
        {
        }

        private void pagesViewer_OnSetAsDefaultForFormat(bool reset)
        {
        }

        private bool ValidatePrintoutsCount(List<PrinterGroup> selectedGroups)
        {
            return true;
        }

        private bool ValidatePrintoutsSize(List<PrinterGroup> selectedGroups)
        {
            return true;
        }

        private void switchUItoSendState()
        {
            this.lngi_vaildationFailedPanel.Visible = false;
            this.infoPanel.Visible = true;
            this.sendButton.Enabled = true;
        }

        private void saveImageToFile(Bitmap bmp, string fileName, ImageFileFormat fileFormat, ExifInfo exif)
        {
        }

        private Bitmap prepareBitmap(PhotosSelectionMessageBox.RenderType renderType)
        {
            return null;
        }

        /// <summary>
        /// Example: photo "photo1.png" with spec ID "UK" and an extension pattern "*.jpg" gives
        /// "photo1_UK.jpg" in the temp folder; with no spec the suffix is omitted. The same name is
        /// reused, so a later send overwrites the earlier file.
        /// </summary>
        private string processAndSaveToTempFile(ImageFileFormat fileFormat)
        {
            // The cropped photo at the format's pixel size, named after the photo and the format.
            string name = System.IO.Path.GetFileNameWithoutExtension(this.photoFile.FileName) + (this.currentIdSpec != null ? "_" + this.currentIdSpec.ID : "");
            string tmpFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), SaveDialogHelper.NormalizeFileName(name) + fileFormat.FileExtension.TrimStart('*'));
            this.photoFile.Save(tmpFile);
            return tmpFile;
        }

        /// <summary>
        /// File.Exists returns false for null, so this does nothing when the temp file was never
        /// created.
        /// </summary>
        private static void removeTmpFile(string tmpFile)
        {
            if (System.IO.File.Exists(tmpFile))
                System.IO.File.Delete(tmpFile);
        }

        private bool areAllDataOk()
        {
            // Checked before any UI change, so a refusal leaves the dialog exactly as it was.
            if (!this.customerAcceptCBox.Checked)
            {
                XtraMessageBox.Show(this, "The customer has to agree to the terms and conditions and to the privacy policy of the secured cloud storage.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        private void tryAgainButton_Click(object sender, EventArgs e)
        {
            this.loginToSCS();
        }

        private void termsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void privacyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void validateButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An async void handler returns nothing to await, so an exception it lets escape goes to
        /// the UI thread's unhandled-exception path instead of to the caller.
        /// </summary>
        private async void sendButton_Click(object sender, EventArgs e)
        {
            if (!this.areAllDataOk())
                return;
            // Both buttons are disabled during the upload so it can't be started twice or the
            // dialog closed mid-transfer; the finally block re-enables Cancel.
            this.sendButton.Enabled = this.cancelButton.Enabled = false;
            this.svProgressPanel.Visible = true;
            string tmpFile = null;
            try
            {
                // The awaited call resumes on the UI thread under the Windows Forms
                // synchronization context, so the control updates after it run on that thread.
                tmpFile = this.processAndSaveToTempFile(ImageFileFormat.JpegFile);
                ScsApi3.ScsCommitFileResponse result = await ScsApi3Client.UploadFileAsync(this.scsService.SessionID, this.customerAcceptCBox.Checked, tmpFile,
                    this.currentIdSpec != null ? this.currentIdSpec.DisplayName : null, ScsApi3.ScsFormatType.IdPhoto);
                // On a service-side failure Send is re-enabled for a retry; the return still
                // passes through the finally block.
                if (result.Result != ScsApi3.ScsOperationResult.Ok)
                {
                    XtraMessageBox.Show(this, this.msgConnectionFailedGeneric + " " + result.ErrorDetails, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.sendButton.Enabled = true;
                    return;
                }
                // The customer fetches the photo with this code.
                this.accountInfoLabel.Text = "The photo is stored. The customer's code: " + result.FullToken + ", valid until " + result.ExpirationDate.ToShortDateString() + ".";
                // Hiding Send after success prevents a second upload of the same photo, and Cancel
                // becomes the way to close.
                this.sendButton.Visible = false;
                this.cancelButton.Text = "Close";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(this, this.msgConnectionFailedGeneric + " " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.sendButton.Enabled = true;
            }
            finally
            {
                // Runs on success, on a failed result and on an exception, so the temporary JPEG
                // is removed in every case.
                removeTmpFile(tmpFile);
                this.svProgressPanel.Visible = false;
                this.cancelButton.Enabled = true;
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// disposing is true only for an explicit Dispose call; managed members such as components
        /// should be released only in that case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns non-control resources registered with the container; child controls
            // are disposed by the base form.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the dialog out by hand: five label/read-only text box rows stacked 28 pixels apart
        /// in the info panel, so the consent box and account label start below y = 140; Send starts
        /// disabled until loginToSCS succeeds, and the Try again, Send and Cancel buttons are wired
        /// to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.spTitleLabel = new TextLabel();
            this.spTitleSubLabel = new Label();
            this.svProgressPanel = new Panel();
            this.svProgressInfoLabel = new TextLabel();
            this.lngi_vaildationFailedPanel = new Panel();
            this.validationFailedTitleLabel = new TextLabel();
            this.validationFailedInfoLabel = new TextLabel();
            this.tryAgainButton = new ExSimpleButton();
            this.infoPanel = new Panel();
            this.idpVersionLabel = new TextLabel();
            this.idpVerTextBox_lngi = new TextBox();
            this.idpSubscriptionLabel = new TextLabel();
            this.idpSubTextBox_lngi = new TextBox();
            this.idpStatusLabel = new TextLabel();
            this.idpStatusTextBox_lngi = new TextBox();
            this.scsSubscriptionLabel = new TextLabel();
            this.scsSubTextBox_lngi = new TextBox();
            this.scsStatusLabel = new TextLabel();
            this.scsStatusTextBox_lngi = new TextBox();
            this.customerAcceptCBox = new CheckBox();
            this.accountInfoLabel = new TextLabel();
            this.bottomPanel_lngi = new Panel();
            this.sendButton = new ExSimpleButton();
            this.cancelButton = new ExSimpleButton();
            this.SuspendLayout();
            // A TextLabel draws its text centred, then the label's own pass draws it again: centred and wrapped alike, the two passes coincide.
            foreach (TextLabel label in new[] { this.spTitleLabel, this.svProgressInfoLabel, this.validationFailedTitleLabel, this.validationFailedInfoLabel, this.idpVersionLabel,
                this.idpSubscriptionLabel, this.idpStatusLabel, this.scsSubscriptionLabel, this.scsStatusLabel, this.accountInfoLabel })
            {
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.WordWrap = true;
            }
            this.spTitleLabel.Text = "Secured cloud storage";
            this.spTitleLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.spTitleLabel.Bounds = new Rectangle(12, 9, 536, 24);
            this.spTitleSubLabel.Bounds = new Rectangle(12, 36, 536, 18);
            // Progress and validation-failed panels share the middle of the window with the info panel.
            this.svProgressPanel.Bounds = new Rectangle(12, 60, 536, 60);
            this.svProgressInfoLabel.Text = "Connecting to the secured cloud storage, please wait...";
            this.svProgressInfoLabel.Bounds = new Rectangle(0, 20, 536, 20);
            this.svProgressPanel.Controls.Add(this.svProgressInfoLabel);
            this.lngi_vaildationFailedPanel.Bounds = new Rectangle(12, 230, 536, 90);
            this.lngi_vaildationFailedPanel.Visible = false;
            this.validationFailedTitleLabel.Text = "Validation failed";
            this.validationFailedTitleLabel.ForeColor = Color.Firebrick;
            this.validationFailedTitleLabel.Bounds = new Rectangle(0, 0, 536, 20);
            this.validationFailedInfoLabel.Name = "validationFailedInfoLabel";
            this.validationFailedInfoLabel.Bounds = new Rectangle(0, 22, 536, 36);
            this.tryAgainButton.Text = "Try again";
            this.tryAgainButton.Bounds = new Rectangle(0, 62, 100, 26);
            this.tryAgainButton.Click += new EventHandler(this.tryAgainButton_Click);
            this.lngi_vaildationFailedPanel.Controls.AddRange(new Control[] { this.validationFailedTitleLabel, this.validationFailedInfoLabel, this.tryAgainButton });
            this.infoPanel.Bounds = new Rectangle(12, 60, 536, 260);
            this.infoPanel.Visible = false;
            int y = 0;
            foreach (var row in new Control[][] { new Control[] { this.idpVersionLabel, this.idpVerTextBox_lngi }, new Control[] { this.idpSubscriptionLabel, this.idpSubTextBox_lngi },
                new Control[] { this.idpStatusLabel, this.idpStatusTextBox_lngi }, new Control[] { this.scsSubscriptionLabel, this.scsSubTextBox_lngi }, new Control[] { this.scsStatusLabel, this.scsStatusTextBox_lngi } })
            {
                row[0].Bounds = new Rectangle(0, y + 3, 170, 20);
                row[1].Bounds = new Rectangle(175, y, 361, 22);
                ((TextBox)row[1]).ReadOnly = true;
                this.infoPanel.Controls.AddRange(row);
                y += 28;
            }
            this.idpVersionLabel.Text = "Program version";
            this.idpSubscriptionLabel.Text = "Program subscription";
            this.idpStatusLabel.Text = "Program status";
            this.scsSubscriptionLabel.Text = "Storage subscription";
            this.scsStatusLabel.Text = "Storage account";
            this.idpVerTextBox_lngi.Name = "idpVerTextBox_lngi";
            this.scsSubTextBox_lngi.Name = "scsSubTextBox_lngi";
            this.scsStatusTextBox_lngi.Name = "scsStatusTextBox_lngi";
            this.customerAcceptCBox.Text = "The customer agrees to the terms and conditions and to the privacy policy";
            this.customerAcceptCBox.Name = "customerAcceptCBox";
            this.customerAcceptCBox.Bounds = new Rectangle(0, y + 4, 536, 22);
            this.accountInfoLabel.Name = "accountInfoLabel";
            this.accountInfoLabel.Bounds = new Rectangle(0, y + 32, 536, 40);
            this.infoPanel.Controls.AddRange(new Control[] { this.customerAcceptCBox, this.accountInfoLabel });
            this.bottomPanel_lngi.Dock = DockStyle.Bottom;
            this.bottomPanel_lngi.Height = 44;
            this.sendButton.Text = "Send";
            this.sendButton.Name = "sendButton";
            this.sendButton.Enabled = false;
            this.sendButton.Bounds = new Rectangle(358, 9, 90, 27);
            this.sendButton.Click += new EventHandler(this.sendButton_Click);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Bounds = new Rectangle(458, 9, 90, 27);
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.bottomPanel_lngi.Controls.AddRange(new Control[] { this.sendButton, this.cancelButton });
            this.ClientSize = new Size(560, 380);
            this.Controls.AddRange(new Control[] { this.spTitleLabel, this.spTitleSubLabel, this.svProgressPanel, this.lngi_vaildationFailedPanel, this.infoPanel, this.bottomPanel_lngi });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "SecuredCloudStorageSendForm";
            this.Text = "Secured cloud storage";
            this.ResumeLayout(false);
        }
    }
}

namespace IdPhotos.ScsApi3 {
    #region SCS API Data Types 3.0

    public partial class ScsAuthenticationException : ScsException
    {
        /// <summary>
        /// Passes the result and optional details straight to ScsException.
        /// </summary>
        public ScsAuthenticationException(ScsOperationResult result, string details = null) : base(result, details)
        {
        }
    }

    /// <summary>
    /// Catch blocks for ScsAuthenticationException must come before those for ScsException, since
    /// the base handler would otherwise catch it first and C# rejects the later block.
    /// </summary>
    public class ScsException : Exception
    {
        /// <summary>
        /// details is optional and may be null.
        /// </summary>
        public ScsException(ScsOperationResult result, string details = null)
        {
        }

        public ScsException(ScsBaseResponse response)
        {
        }

        /// <summary>
        /// The setter is private, so Result can be changed only by the ScsException constructors.
        /// </summary>
        public ScsOperationResult Result { get; private set; }
    }

    #endregion
}

namespace IdPhotos.WebValidators
{
    /// <summary>
    /// Dialog that holds a WebBrowser, a progress panel and handlers for the browser's navigation
    /// events.
    /// </summary>
    public class UKPassportWebValidatorForm : XtraForm
    {
        #region IPP functions
        /// <summary>
        /// Path of the file this form was created for.
        /// </summary>
        private string fileToUpload;
        /// <summary>
        /// Starts false and is the only state this form keeps besides the file path.
        /// </summary>
        private bool afterSubmit = false;
        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser;
        private Panel progressPanel;
        private DevExpress.XtraWaitForm.ProgressPanel svDXProgressPanelForLight_lngi;

        public UKPassportWebValidatorForm(string fileToUpload)
        {
        }

        /// <summary>
        /// DocumentCompleted can fire more than once for a single page that contains frames.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Navigated fires once the browser has started loading the new address, which is before
        /// the page has finished loading.
        /// </summary>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
        }

        /// <summary>
        /// Navigating fires before a navigation starts and is the only one of these events that can
        /// cancel it.
        /// </summary>
        private void webBrowser_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
        }

        private void InitializeComponent()
        {
        }

        #endregion IPP functions
    }
}
