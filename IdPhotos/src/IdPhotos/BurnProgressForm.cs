/*
 * Shows a progress dialog with a main status line, a bar, a second status line and one button that
 * cancels the work and, after completion, confirms. Callers push progress and status text through
 * the public setters. They then either call SetCompletedStatus, which turns the button into OK and
 * lets the user close, or call CloseProgressForm to close with OK from code. Until then,
 * FormClosing refuses every close unless the user confirms cancelling and the OnAbortOperation
 * handler, if there is one, agrees. The close logic reads only isCompleted and forceClosing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using MelnoLia;

namespace IdPhotos
{
    /// <summary>
    /// Progress dialog that the user cannot close until it is marked completed or closed from code.
    /// </summary>
    public class BurnProgressForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by SetCompletedStatus; it switches the button to its OK path and lets
        /// FormClosing pass.
        /// </summary>
        private bool isCompleted = false;
        /// <summary>
        /// Set just before a close from code or a confirmed cancel, so FormClosing does not veto
        /// that one close.
        /// </summary>
        private bool forceClosing = false;

        /// <summary>
        /// Handler returns true when the running operation was stopped, which lets the dialog close
        /// with Cancel; false keeps it open.
        /// </summary>
        public delegate bool AbortOperationDelegate();
        /// <summary>
        /// With no subscriber, a confirmed cancel closes the dialog without asking anyone.
        /// </summary>
        public event AbortOperationDelegate OnAbortOperation;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lngi_statusLabelControl;
        private DevExpress.XtraEditors.LabelControl infoStatusLabel;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private MelnoLia.ExDevExpressControls.ExSimpleButton lngi_simpleButton;

        public BurnProgressForm()
        {
            InitializeComponent();
            this.BackColor = Program.ColorPalette.RightSideBackColor;

            infoStatusLabel.Appearance.ForeColor = Color.Black;
            lngi_statusLabelControl.Appearance.ForeColor = Color.Black;
            infoStatusLabel.BringToFront();

            // The second status line starts empty; SetStatusString fills it later.
            lngi_statusLabelControl.Text = "";

            // The localized caption replaces the designer's fixed "Cancel" text.
            lngi_simpleButton.Text = Program.LanguageManager.GetString(StringId.CancelText);
            this.Text = Program.LanguageManager.GetString(StringId.Lcs_Common_LicenseActivationStatus);
        }

        /// <summary>
        /// Runs the parameterless constructor first, then also fills the main status label.
        /// </summary>
        public BurnProgressForm(string initialzeStatus) : this()
        {
            infoStatusLabel.Text = initialzeStatus;
        }

        /// <summary>
        /// The bar range is reset to 0..100 on every call, so val is a percentage.
        /// </summary>
        public void SetProgressValue(int val)
        {
            progressBarControl.Properties.Maximum = 100;
            progressBarControl.Properties.Minimum = 0;
            progressBarControl.EditValue = val;
        }

        /// <summary>
        /// After this, the button acts as OK and FormClosing no longer blocks closing.
        /// </summary>
        public void SetCompletedStatus()
        {
            isCompleted = true;
            infoStatusLabel.Text = Program.LanguageManager.GetString(StringId.CustomerPhotosDelivery);
            infoStatusLabel.Appearance.ForeColor = Color.Black;
            lngi_statusLabelControl.Text = Program.LanguageManager.GetString(StringId.CustomerPhotosDeliveryProcessDone);
            lngi_simpleButton.Text = Program.LanguageManager.GetString(StringId.Emailsave_OKText);
        }

        /// <summary>
        /// Sets forceClosing first so that BurnProgressForm_FormClosing does not cancel this close.
        /// </summary>
        public void CloseProgressForm()
        {
            forceClosing = true;
            // OK lets the owner tell a close from code apart from a user cancel, which sets
            // Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        public void SetStatusString(string status)
        {
            lngi_statusLabelControl.Text = status;
        }

        /// <summary>
        /// The error box is owned by this dialog, so it opens in front of it.
        /// </summary>
        public void ShowMessage(string message, string caption)
        {
            MessageBox.Show(this, message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void simpleButton_Click(object sender, EventArgs e)
        {
            // After completion a click is a plain OK close, and FormClosing allows it because
            // isCompleted is set.
            if (isCompleted)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            // The button stays disabled while the confirmation box and the abort handler run, so a
            // second click cannot start another cancel.
            lngi_simpleButton.Enabled = false;
            if (MessageBox.Show(Program.LanguageManager.GetString(StringId.AreYouSureToCancelOrder), Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (OnAbortOperation != null)
                {
                    // False means the operation kept running, so the dialog stays open and the
                    // button is enabled again for another try.
                    if (OnAbortOperation())
                    {
                        forceClosing = true;
                        DialogResult = DialogResult.Cancel;
                        Close();
                    }
                    else
                        lngi_simpleButton.Enabled = true;
                }
                else
                {
                    forceClosing = true;
                    DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            else
                lngi_simpleButton.Enabled = true;
        }

        /// <summary>
        /// Blocks every close, including the title bar, until completion, CloseProgressForm or a
        /// confirmed cancel sets one of the flags.
        /// </summary>
        private void BurnProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isCompleted || forceClosing)
                e.Cancel = false;
            else
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the main status label, bar, second status label and button from top to bottom in
        /// a fixed 424 x 132 dialog with no minimize or maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lngi_statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.infoStatusLabel = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.lngi_simpleButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.SuspendLayout();
            // 
            // infoStatusLabel
            // 
            this.infoStatusLabel.Location = new System.Drawing.Point(12, 12);
            this.infoStatusLabel.Name = "infoStatusLabel";
            this.infoStatusLabel.Size = new System.Drawing.Size(400, 13);
            this.infoStatusLabel.TabIndex = 0;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(12, 36);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Size = new System.Drawing.Size(400, 20);
            this.progressBarControl.TabIndex = 1;
            // 
            // lngi_statusLabelControl
            // 
            this.lngi_statusLabelControl.Location = new System.Drawing.Point(12, 66);
            this.lngi_statusLabelControl.Name = "lngi_statusLabelControl";
            this.lngi_statusLabelControl.Size = new System.Drawing.Size(400, 13);
            this.lngi_statusLabelControl.TabIndex = 2;
            // 
            // lngi_simpleButton
            // 
            this.lngi_simpleButton.Location = new System.Drawing.Point(322, 92);
            this.lngi_simpleButton.Name = "lngi_simpleButton";
            this.lngi_simpleButton.Size = new System.Drawing.Size(90, 28);
            this.lngi_simpleButton.TabIndex = 3;
            this.lngi_simpleButton.Text = "Cancel";
            this.lngi_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            // 
            // BurnProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 132);
            this.Controls.Add(this.lngi_simpleButton);
            this.Controls.Add(this.lngi_statusLabelControl);
            this.Controls.Add(this.progressBarControl);
            this.Controls.Add(this.infoStatusLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BurnProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BurnProgressForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
