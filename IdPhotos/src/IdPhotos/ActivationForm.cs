/*
 * Runs a licence activation wizard whose pages sit in a notebook control. The user enters a serial
 * number and dealer code, and startActivation checks that neither is empty, moves to the waiting
 * page and asks the shared LicenceObject to generate a licence code. The constructor registers
 * LicCodeGenAsyncResultMethod with that object, and that method receives the outcome. On success
 * it advances to the finish page and shows the new code. On failure it shows the text from
 * resToString and reveals the retry and online-activation buttons. The form's DialogResult follows
 * the outcome: OK on success, Cancel on any failure.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using MelnoLia.Controls;
using LIC3;

namespace IdPhotos
{
    public partial class ActivationForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Hidden from debugger variable windows. Only the public constructor sets it, through
        /// LicObject. startActivation and the result callback both dereference it, so it must be
        /// assigned before either runs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LicenceObject licenceObject;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MaskedTextBox serialNumberTextBox_lngi;
        private System.Windows.Forms.Label page0AttentionInfoLabel;
        private System.Windows.Forms.Label page0AttentionLabel;
        private System.Windows.Forms.Label page1SerialNumberInfoLabel;
        private System.Windows.Forms.Label page0TitleLabel;
        private System.Windows.Forms.Label page1TitleLabel;
        private System.Windows.Forms.Label page0CancelLabel;
        private System.Windows.Forms.Label page0StartLabel;
        private System.Windows.Forms.MaskedTextBox dealerCodeTextBox_lngi;
        private DevExpress.XtraEditors.MarqueeProgressBarControl page2PleaseWaitProgress_lngi;
        protected System.Windows.Forms.Label page2PleaseWaitLabel;
        protected Pixel.Controls.Notebook notebook_lngi;
        protected Pixel.Controls.NotebookPage notebookPage0;
        protected Pixel.Controls.NotebookPage notebookPage1;
        protected Pixel.Controls.NotebookPage notebookPage2;
        protected Pixel.Controls.NotebookPage notebookPage3;
        protected System.Windows.Forms.PictureBox pictureBox1;
        protected System.Windows.Forms.PictureBox pictureBox4;
        protected System.Windows.Forms.PictureBox pictureBox5;
        protected System.Windows.Forms.Label page3TitleLabel;
        protected BorderedPanel borderedPanel1;
        protected BorderedPanel borderedPanel2;
        protected BorderedPanel borderedPanel3;
        protected System.Windows.Forms.Label page4InfoLabel;
        protected System.Windows.Forms.MaskedTextBox activateCodeTextBox_lngi;
        protected System.Windows.Forms.Label page3Step3LALabel;
        protected System.Windows.Forms.TextBox licenceCodeTextBox_lngi;
        protected Pixel.Controls.NotebookPage notebookPage4;
        protected System.Windows.Forms.Label page3Step1InfoLabel;
        protected System.Windows.Forms.Label page3Step3InfoLabel;
        protected System.Windows.Forms.Label page4TitleLabel;
        protected System.Windows.Forms.Label page4ImportantLabel;
        protected System.Windows.Forms.Label page4ImportantInfoLabel;
        protected System.Windows.Forms.Label page3Step1LCLabel;
        protected System.Windows.Forms.PictureBox page4ImportantPictureBox_lngi;
        protected BorderedPanel page4ImportantPanel_lngi;
        private System.Windows.Forms.RadioButton page1UseSnRadioBtn;
        private System.Windows.Forms.RadioButton page1UseHkRadioBtn;
        private System.Windows.Forms.PictureBox pictureBox3_lngi;
        private System.Windows.Forms.Label page1DongleKeyInfoLabel;
        protected System.Windows.Forms.PictureBox pictureBox2;
        private Pixel.Controls.NotebookPage notebookPage5;
        private System.Windows.Forms.Label page5p1Label;
        protected System.Windows.Forms.Label page5TitleLabel;
        protected System.Windows.Forms.Label page5TitleSubLabel;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label page5p2Label;
        protected System.Windows.Forms.PictureBox pictureBox6;
        protected System.Windows.Forms.PictureBox pictureBox7;
        protected System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label page5p3Label;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0CancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0StartButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page1CancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page1NextButton;
        protected MelnoLia.ExDevExpressControls.ExSimpleButton page3CancelButton;
        protected MelnoLia.ExDevExpressControls.ExSimpleButton page3NextButton;
        protected MelnoLia.ExDevExpressControls.ExSimpleButton page4FinishButton;
        protected MelnoLia.ExDevExpressControls.ExSimpleButton page5RestartButton;
        protected MelnoLia.ExDevExpressControls.ExSimpleButton activateOnlineButton;
        private DevExpress.XtraEditors.LabelControl page3Step2InfoLabel;
        protected MelnoLia.Controls.BorderedPanel borderedPanel4;
        protected MelnoLia.Controls.BorderedPanel borderedPanel5;
        protected MelnoLia.Controls.BorderedPanel borderedPanel6;
        protected BorderedPanel borderedPanel7;

        private string coreLicenceCode;

        private Mode mode;

        /// <summary>
        /// The purpose the form is opened for; the public constructor receives it and stores it in
        /// mode.
        /// </summary>
        public enum Mode
        {
            LicenceActivation,
            SubscriptionRenew,
            RefreshReactivation
        }

        /// <summary>
        /// Plain accessor over licenceObject with no checks. Assigning a new object here does not
        /// move the result delegate, which stays registered on the object the constructor was
        /// given.
        /// </summary>
        protected LicenceObject LicObject
        {
            get
            {
                return licenceObject;
            }

            set
            {
                licenceObject = value;
            }
        }

        /// <summary>
        /// Maps each listed result to the text shown after "Error: " on page 3. Any value without a
        /// case falls through to "Unknown error". Success has a text too, but the callback calls
        /// this only on failure.
        /// </summary>
        private static string resToString(LicenceObject.Result res)
        {
            switch (res)
            {
                case (LicenceObject.Result.Success):
                    return "License has been successfully activated";
                case (LicenceObject.Result.LicenceIsCorrupt):
                    return "Provided license key is not correct";
                case (LicenceObject.Result.LicenceIsExpired):
                    return "License is expired";
                case (LicenceObject.Result.NoNetworkConnection):
                    return "No network connections detected. Please try again.";
                case (LicenceObject.Result.FailureCommunicationError):
                    return "Communication error occured";
                case (LicenceObject.Result.FailureContactSupport):
                    return "Contact customer support";
                case (LicenceObject.Result.FailureLicenceIsUsed):
                    return "License has been activated previously. Try using recover licence option.";
                case (LicenceObject.Result.FailureHardwareStringDataModelMismatch):
                    return "License is corrupted (hardware string mismatch)";
                case (LicenceObject.Result.FailureInvalidLicenceString):
                    return "License is corrupted";
                case (LicenceObject.Result.FailurePhotoForUnlicedField):
                    return "License is corrupted (photo for UD)";
                case (LicenceObject.Result.FailureUnknownSubscriptionType):
                    return "License is corrupted (sub type)";
                case (LicenceObject.Result.FailureUnknownVersion):
                    return "License is corrupted (version)";
            }
            return "Unknown error";
        }

        /// <summary>
        /// Builds only the controls. No licence object is set and no result delegate is registered,
        /// so a derived form using this constructor has to supply both before activation starts.
        /// </summary>
        protected ActivationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the object is stored first because the registration below is called
        /// on the licenceObject field that LicObject has just set. A null licObject makes that call
        /// throw a NullReferenceException.
        /// </summary>
        public ActivationForm(LicenceObject licObject, Mode mode)
        {
            InitializeComponent();
            this.mode = mode;
            LicObject = licObject;
            licenceObject.addResultAsyncDelegate(new LicenceObject.ResultWithLicenceCode(LicCodeGenAsyncResultMethod));
        }
        
        /// <summary>
        /// Returns false and stays on the page when either box is empty, for example a serial
        /// number with a blank dealer code. Otherwise it disables page 3's Next button, moves one
        /// page forward to the waiting page, styles its marquee bar and starts generation. It
        /// returns true before any result is known.
        /// </summary>
        private bool startActivation()
        {
            string serialNo = serialNumberTextBox_lngi.Text;
            string dealerCode = dealerCodeTextBox_lngi.Text;

            if (serialNo == "" || dealerCode == "")
            {
                MessageBox.Show("Format error", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            page3NextButton.Enabled = false;
            notebook_lngi.NextPage();
            page2PleaseWaitProgress_lngi.Properties.Appearance.ForeColor = IdPhotos.Properties.Settings.Default.PromotionContrastColor;
            page2PleaseWaitProgress_lngi.Properties.Appearance.Options.UseForeColor = true;
            page2PleaseWaitProgress_lngi.Properties.LookAndFeel.SkinName = "Office 2003";

            // Nothing is read back from this call. The form reacts only when the delegate
            // registered in the constructor invokes LicCodeGenAsyncResultMethod. The last two
            // arguments are passed as empty strings.
            licenceObject.initLicenceCodeGenerationAsync(LicenceEx.GetUserNumber(), serialNo, dealerCode, LicenceEx.GetHardwareID(), "", "");
            return true;
        }

        /// <summary>
        /// Shared handler for both radio buttons. While page1UseHkRadioBtn is checked, the serial
        /// and dealer boxes are disabled. Otherwise they are enabled and the serial box gets focus,
        /// so the user can type at once.
        /// </summary>
        private void page1RadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (page1UseHkRadioBtn.Checked == true)
            {
                serialNumberTextBox_lngi.Enabled = false;
                dealerCodeTextBox_lngi.Enabled = false;
            }
            else // if Sn RadioBtn is selected
            {
                serialNumberTextBox_lngi.Enabled = true;
                dealerCodeTextBox_lngi.Enabled = true;
                serialNumberTextBox_lngi.Focus();
            }
        }

        /// <summary>
        /// On a form shown modally, setting DialogResult closes it and returns OK to the caller of
        /// ShowDialog.
        /// </summary>
        private void page4FinishButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets controls directly with no Invoke, so whoever fires the delegate has to run it on
        /// the form's thread. The cursor is reset first so that both outcomes leave the default
        /// cursor.
        /// </summary>
        protected void LicCodeGenAsyncResultMethod(LicenceObject.Result result, string licenceCode)
        {
            this.Cursor = Cursors.Default;
            // Success: the notice panel takes the title colour and only the Finish button is left
            // visible. The notebook then moves one page forward to the finish page. The code shown
            // is taken from licenceObject.licenceCode.
            if (result == LicenceObject.Result.Success)
            {
                page4ImportantPictureBox_lngi.Image = pictureBox5.Image;
                page4ImportantPanel_lngi.HeaderColor = IdPhotos.Properties.Settings.Default.TitleColor;
                page4ImportantPanel_lngi.Color = IdPhotos.Properties.Settings.Default.TitleColor;
                page4FinishButton.Visible = true;
                page5RestartButton.Visible = false;
                page3CancelButton.Visible = false;
                notebook_lngi.NextPage();
                DialogResult = DialogResult.OK;
                licenceCodeTextBox_lngi.Text = licenceObject.licenceCode;
            }
            else
            {
                // Failure: the notebook stays on the current page. The notice panel gets the
                // warning picture and the alert colour, and the activation box, the page 3 Cancel
                // and Next buttons, the step-2 help and the online-activation button all become
                // available again.
                DialogResult = DialogResult.Cancel;
                page4ImportantPictureBox_lngi.Image = pictureBox6.Image;
                activateCodeTextBox_lngi.Enabled = true;
                page3CancelButton.Visible = true;
                page3NextButton.Visible = true;
                page3Step2InfoLabel.Visible = true;
                // For example, a LicenceIsExpired result shows "Error: License is expired".
                page3Step1InfoLabel.Text = "Error: " + resToString(result);
                page4ImportantPanel_lngi.HeaderColor = IdPhotos.Properties.Settings.Default.AlertColor;
                page4ImportantPanel_lngi.Color = IdPhotos.Properties.Settings.Default.AlertColor;
                page4FinishButton.Visible = false;
                page5RestartButton.Visible = false;
                activateOnlineButton.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
