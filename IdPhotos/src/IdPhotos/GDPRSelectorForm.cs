/*
 * Shows a fixed-size dialog that asks how personal data protection is handled and reports the
 * choice through DialogResult. Enable returns Yes, Disable returns No and Close returns Cancel
 * through each button's own DialogResult setting, while Expertise returns OK from its click
 * handler. The caller reads DialogResult after the form closes. The constructor builds every
 * control before any other member touches them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using MelnoLia.Controls;
using System.Runtime.CompilerServices;

namespace IdPhotos
{
    /// <summary>
    /// Window for choosing how data protection is handled. It offers enable, disable and expert
    /// buttons, each with its own label.
    /// </summary>
    public class GDPRSelectorForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private MelnoLia.Controls.TextLabel titleLabel;
        private Button askButton;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GDPRSelectorForm()
        {
            // This builds the controls declared below, so it must run before any of them is
            // touched.
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to Expertise's Click in InitializeComponent; when the form is shown modally,
        /// setting DialogResult closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void expertiseBtn_Click(object sender, EventArgs e)
        {
            // Neither on nor off: the items are set one by one on the GDPR page.
            this.DialogResult = DialogResult.OK;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is only set in InitializeComponent, so this check covers disposing a form
            // whose setup never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every field below is created here. Reading a control before this call meets null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            this.components = new Container();
            this.titleLabel = new MelnoLia.Controls.TextLabel();
            this.askButton = new Button();
            this.pictureBox2 = new PictureBox();
            this.gdprTitle = new Label();
            this.borderedPanel3 = new MelnoLia.Controls.BorderedPanel();
            this.gdprMainInfoLabel_lngi = new Label();
            this.enableButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.enableLabel = new Label();
            this.diableButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.disableLabel = new Label();
            this.panel17 = new Panel();
            this.expertiseBtn = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.expertiseLabel = new Label();
            this.SuspendLayout();
            this.gdprTitle.SetBounds(20, 15, 440, 24);
            this.gdprTitle.Text = "GDPR";
            this.gdprMainInfoLabel_lngi.SetBounds(20, 45, 440, 60);
            this.gdprMainInfoLabel_lngi.Text = "Choose how personal data is protected.";
            this.enableButton.SetBounds(20, 115, 120, 30);
            this.enableButton.Text = "Enable";
            this.enableButton.DialogResult = DialogResult.Yes;
            this.enableLabel.SetBounds(150, 120, 310, 24);
            this.enableLabel.Text = "GDPR compliance mode on";
            this.diableButton.SetBounds(20, 155, 120, 30);
            this.diableButton.Text = "Disable";
            this.diableButton.DialogResult = DialogResult.No;
            this.disableLabel.SetBounds(150, 160, 310, 24);
            this.disableLabel.Text = "GDPR compliance mode off";
            this.expertiseBtn.SetBounds(20, 195, 120, 30);
            this.expertiseBtn.Text = "Expertise";
            this.expertiseBtn.Click += new EventHandler(this.expertiseBtn_Click);
            this.expertiseLabel.SetBounds(150, 200, 310, 24);
            this.expertiseLabel.Text = "Settings one by one";
            this.askButton.SetBounds(380, 240, 80, 28);
            this.askButton.Text = "Close";
            this.askButton.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { this.gdprTitle, this.gdprMainInfoLabel_lngi, this.enableButton, this.enableLabel, this.diableButton, this.disableLabel, this.expertiseBtn, this.expertiseLabel, this.askButton });
            this.ClientSize = new System.Drawing.Size(480, 280);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "GDPRSelectorForm";
            this.Text = "GDPR";
            this.ResumeLayout(false);
        }

        private PictureBox pictureBox2;
        private Label gdprTitle;
        private MelnoLia.Controls.BorderedPanel borderedPanel3;
        private Label gdprMainInfoLabel_lngi;
        private MelnoLia.ExDevExpressControls.ExSimpleButton enableButton;
        private Label enableLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton diableButton;
        private Label disableLabel;
        private Panel panel17;
        private MelnoLia.ExDevExpressControls.ExSimpleButton expertiseBtn;
        private Label expertiseLabel;
    }
}
