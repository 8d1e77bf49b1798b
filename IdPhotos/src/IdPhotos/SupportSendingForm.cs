/*
 * Shows a modal progress dialog that sends one feedback record and its attachments to the server
 * as soon as it is constructed, then closes itself. The constructor builds the request and starts
 * the send; a background task awaits the network call, and its continuation runs back on the UI
 * thread to set ErrorMessage and DialogResult before closing. The cancel button trips the shared
 * CancellationTokenSource and sets DialogResult to Cancel. Callers read ErrorMessage after the
 * dialog returns; it stays null when the server reports success.
 */
using DevExpress.XtraEditors;
using IdPhotos.Api1;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace IdPhotos
{
    public class SupportSendingForm : XtraForm, IDisposable
    {
        /// <summary>
        /// Null on success; otherwise holds the cancel text, the no-response text or the server's
        /// message.
        /// </summary>
        private string errorMessage;

        /// <summary>
        /// Shared between the cancel button and the running send, and released only by the public
        /// Dispose.
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource;

        private IContainer components;

        private MarqueeProgressBarControl marqueeProgressBarControl1;

        private BorderedPanel sendingInnerPanel_lngi;

        private PictureBox pictureBox3;

        private Label sendingInfoLabel;

        private Label sendingLabel;

        private ExSimpleButton cancelButton;

        public string ErrorMessage
        {
            get
            {
                return this.errorMessage;
            }
        }

        /// <summary>
        /// Creates the token source before starting the send, so the network call always has a live
        /// token.
        /// </summary>
        public SupportSendingForm(FeedbackInfo feedbackInfo, List<FeedbackAttachment> feedbackAttachments, bool forceIdp = false)
        {
            this.cancellationTokenSource = new CancellationTokenSource();
            this.InitializeComponent();
            this.setUIColors();
            this.errorMessage = null;
            FeedbackInfoRequest request = new FeedbackInfoRequest()
            {
                Payload = new List<FeedbackInfo>()
                {
                    feedbackInfo
                },
                Attachments = feedbackAttachments,
                ForceIdp = forceIdp
            };
            // The send starts before the form is shown, and its continuation is bound to the
            // synchronization context current here, so the form must be constructed on the UI
            // thread.
            this.InvokeApiConnection(request);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.cancellationTokenSource.Cancel();
            this.errorMessage = "Canceled by user.";
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Releases the token source, which the Dispose(bool) override does not touch, and then
        /// disposes the form.
        /// </summary>
        public void Dispose()
        {
            this.cancellationTokenSource.Dispose();
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposing)
            {
                base.Dispose(disposing);
            }
            else
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.marqueeProgressBarControl1 = new MarqueeProgressBarControl();
            this.sendingInnerPanel_lngi = new BorderedPanel();
            this.sendingLabel = new Label();
            this.sendingInfoLabel = new Label();
            this.pictureBox3 = new PictureBox();
            this.cancelButton = new ExSimpleButton();
            this.marqueeProgressBarControl1.Properties.BeginInit();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            base.SuspendLayout();
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(25, 107);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.RightToLeft = RightToLeft.No;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(303, 20);
            this.sendingInnerPanel_lngi.AllowCustomLayout = true;
            this.sendingInnerPanel_lngi.BackColor = System.Drawing.Color.White;
            this.sendingInnerPanel_lngi.BorderColor = System.Drawing.Color.Gainsboro;
            this.sendingInnerPanel_lngi.BorderWidth = 1;
            this.sendingInnerPanel_lngi.Controls.Add(this.cancelButton);
            this.sendingInnerPanel_lngi.Controls.Add(this.sendingLabel);
            this.sendingInnerPanel_lngi.Controls.Add(this.sendingInfoLabel);
            this.sendingInnerPanel_lngi.Controls.Add(this.marqueeProgressBarControl1);
            this.sendingInnerPanel_lngi.Dock = DockStyle.Fill;
            this.sendingInnerPanel_lngi.Location = new System.Drawing.Point(0, 40);
            this.sendingInnerPanel_lngi.Name = "sendingInnerPanel_lngi";
            this.sendingInnerPanel_lngi.RoundedCornerBottomLeftRadius = 0;
            this.sendingInnerPanel_lngi.RoundedCornerBottomRightRadius = 0;
            this.sendingInnerPanel_lngi.RoundedCornerTopLeftRadius = 0;
            this.sendingInnerPanel_lngi.RoundedCornerTopRightRadius = 0;
            this.sendingInnerPanel_lngi.Size = new System.Drawing.Size(353, 223);
            this.sendingInnerPanel_lngi.Style = BorderedPanel.EStyle.Default;
            this.sendingInnerPanel_lngi.TabIndex = 0;
            this.sendingLabel.AutoSize = true;
            this.sendingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 21.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.sendingLabel.Location = new System.Drawing.Point(99, 26);
            this.sendingLabel.Name = "sendingLabel";
            this.sendingLabel.Size = new System.Drawing.Size(150, 35);
            this.sendingLabel.TabIndex = 2;
            this.sendingLabel.Text = "Preparing...";
            this.sendingInfoLabel.AutoSize = true;
            this.sendingInfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.sendingInfoLabel.Location = new System.Drawing.Point(151, 75);
            this.sendingInfoLabel.Name = "sendingInfoLabel";
            this.sendingInfoLabel.Size = new System.Drawing.Size(49, 16);
            this.sendingInfoLabel.TabIndex = 1;
            this.sendingInfoLabel.Text = "Info ...";
            this.sendingInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureBox3.Dock = DockStyle.Left;
            this.pictureBox3.Image = Properties.Resources.FeedBack__5_;
            this.pictureBox3.Location = new System.Drawing.Point(0, 40);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(58, 223);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.Normal;
            this.pictureBox3.TabIndex = 3;
            this.pictureBox3.TabStop = false;
            this.cancelButton.AllowCustomLayout = false;
            this.cancelButton.AllowFocus = false;
            this.cancelButton.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.cancelButton.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.97727f, FontStyle.Regular, GraphicsUnit.Point, 238);
            this.cancelButton.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.cancelButton.Appearance.Options.UseBackColor = true;
            this.cancelButton.Appearance.Options.UseFont = true;
            this.cancelButton.Appearance.Options.UseForeColor = true;
            this.cancelButton.AppearanceHovered.ForeColor = System.Drawing.Color.Black;
            this.cancelButton.Location = new System.Drawing.Point(126, 155);
            this.cancelButton.LookAndFeel.UseDefaultLookAndFeel = false;
            this.cancelButton.LookAndFeel.UseWindowsXPTheme = false;
            this.cancelButton.MaximumSize = new System.Drawing.Size(115, 29);
            this.cancelButton.MinimumSize = new System.Drawing.Size(115, 29);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(115, 29);
            this.cancelButton.State = MelnoLia.Design.ExButtonStates.Normal;
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(411, 243);
            base.Controls.Add(this.sendingInnerPanel_lngi);
            base.Controls.Add(this.pictureBox3);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(347, 243);
            base.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(327, 243);
            base.Name = "SupportSendingForm";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sending Request";
            this.marqueeProgressBarControl1.Properties.EndInit();
            this.sendingInnerPanel_lngi.ResumeLayout(false);
            this.sendingInnerPanel_lngi.PerformLayout();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            base.ResumeLayout(false);
        }

        private void InvokeApiConnection(FeedbackInfoRequest request)
        {
            // Task.Run unwraps the async lambda into a Task of the response; the continuation runs
            // whether it succeeds, faults or is canceled.
            Task.Run(async () => await NetworkUtils.SendFeedbackInfoAsync(request, this.cancellationTokenSource.Token))
                .ContinueWith(response =>
                {
                    // Result is read only after a normal completion, so a fault or cancellation
                    // becomes null rather than throwing here.
                    FeedbackInfoResponse result = (response.IsFaulted || response.IsCanceled) ? null : response.Result;
                    if (result == null)
                    {
                        this.errorMessage = "Could not receive response from server";
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    else if (result.Status.Equals("success"))
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        // Any status other than exactly "success" (case-sensitive) counts as
                        // failure and passes the server's own message through.
                        this.errorMessage = result.Message;
                        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    this.Close();
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Must run after InitializeComponent, because it replaces the designer's Gainsboro border
        /// and the progress bar styling on controls that must already exist.
        /// </summary>
        private void setUIColors()
        {
            this.sendingInnerPanel_lngi.BorderColor = Kit.blue;
            this.marqueeProgressBarControl1.Properties.Appearance.ForeColor = Kit.blue;
            this.marqueeProgressBarControl1.Properties.LookAndFeel.Assign(DefaultStyle.MarqueeProgressBarLF);
        }
    }
}
