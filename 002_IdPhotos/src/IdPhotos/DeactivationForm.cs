using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
    public class DeactivationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the licence passed in by the caller. The form does not create it, so it must not
        /// dispose it.
        /// </summary>
        private LIC3.LicenceObject licObject;

        /// <summary>
        /// This records whether deactivation succeeded, so the close handler can tell a finished
        /// uninstall from a cancelled one.
        /// </summary>
        private bool uninstalled;


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label page2UninstallCodeLabel;
        private System.Windows.Forms.Label page0TitleLabel;
        private Pixel.Controls.Notebook notebook_lngi;
        private Pixel.Controls.NotebookPage notebookPage0;
        private Pixel.Controls.NotebookPage notebookPage2;
        private Pixel.Controls.NotebookPage notebookPage1;
        /// <summary>
        /// This shows the uninstall code returned by deactivation on the final page, page 2.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox page2CodeText_lngi;
        private System.Windows.Forms.Label page1PleaseWaitLabel;
        /// <summary>
        /// The marquee bar on page 1 has no known end. It runs while the asynchronous uninstall is
        /// in progress.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl page1PleaseWaitProgress_lngi;
        private System.Windows.Forms.Label page2DeactiveLabel;
        private MelnoLia.Controls.BorderedPanel borderedPanel2;
        private MelnoLia.Controls.BorderedPanel page2ImportantPanel_lngi;
        private System.Windows.Forms.PictureBox page2ImportantPictureBox_lngi;
        private System.Windows.Forms.Label page2ImportantLabel;
        private System.Windows.Forms.Label page2ImportantInfoLabel;
        private System.Windows.Forms.Label page0CancelLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0CancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0StartButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page2FinishButton;
        private System.Windows.Forms.Label page0StartLabel;
        private MelnoLia.Controls.BorderedPanel borderedPanel1;
        private MelnoLia.Controls.BorderedPanel borderedPanel3;
        private System.Windows.Forms.Label page0InfoLabel;


        public DeactivationForm(LIC3.LicenceObject licObject)
        {
            InitializeComponent();
            this.licObject = licObject;
            notebook_lngi.SelectedPageIndex = 0;
        }

        /// <summary>
        /// This is the completion callback for UninstallLicenceAsync. It can run off the UI thread,
        /// so control updates here must be marshalled with Invoke.
        /// </summary>
        private void deactivateAsyncResultMethod(LIC3.LicenceObject.Result result, string uninstallCode)
        {
            if (InvokeRequired)
            {
                Invoke(new LIC3.UninstallAsyncResult(deactivateAsyncResultMethod), result, uninstallCode);
            }
            else if (result != LIC3.LicenceObject.Result.OK)
            {
                // On failure the notebook steps back from the wait page to the start page, so the
                // user can retry.
                notebook_lngi.SelectPriorPage();
                MessageBox.Show(this, "Uninstallation internal error: " + result.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                page2CodeText_lngi.Text = uninstallCode;
                uninstalled = true;
                notebook_lngi.SelectNextPage();
            }
        }

        /// <summary>
        /// Page 0 starts the deactivation. The flow runs from page 0 to page 1 (wait) to page 2
        /// (code), not in declaration order.
        /// </summary>
        private void page0StartButton_Click(object sender, EventArgs e)
        {
            // The page turns before the asynchronous call so the wait page is visible even if the
            // callback arrives at once.
            notebook_lngi.SelectNextPage();
            licObject.UninstallLicenceAsync(new LIC3.UninstallAsyncResult(deactivateAsyncResultMethod));
        }

        private void page2FinishButton_Click(object sender, EventArgs e)
        {
            Close();
        }


     

        private void DeactivationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After a successful release the program starts again (in demo mode); nothing restarts
            // after a failed or cancelled one.
            if (uninstalled)
            {
                Process process = new Process();
                process.StartInfo.FileName = Application.ExecutablePath;
                process.StartInfo.WorkingDirectory = Application.StartupPath;
                process.StartInfo.Arguments = "$ign_multi";
                process.Start();
                Application.Exit();
            }
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            notebook_lngi = new Pixel.Controls.Notebook();
            notebookPage0 = new Pixel.Controls.NotebookPage();
            page2UninstallCodeLabel = new Label();
            page2CodeText_lngi = new MaskedTextBox();
            page2FinishButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            page0InfoLabel = new Label();
            page0CancelLabel = new Label();
            page0CancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            page0StartButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            page0TitleLabel = new Label();
            page0StartLabel = new Label();
            notebookPage1 = new Pixel.Controls.NotebookPage();
            page1PleaseWaitProgress_lngi = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            page1PleaseWaitLabel = new Label();
            notebookPage2 = new Pixel.Controls.NotebookPage();
            page2ImportantPanel_lngi = new MelnoLia.Controls.BorderedPanel();
            page2ImportantPictureBox_lngi = new PictureBox();
            page2ImportantLabel = new Label();
            page2ImportantInfoLabel = new Label();
            page2DeactiveLabel = new Label();
            borderedPanel2 = new MelnoLia.Controls.BorderedPanel();
            borderedPanel1 = new MelnoLia.Controls.BorderedPanel();
            borderedPanel3 = new MelnoLia.Controls.BorderedPanel();
            notebook_lngi.SuspendLayout();
            notebookPage0.SuspendLayout();
            notebookPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) page1PleaseWaitProgress_lngi.Properties).BeginInit();
            notebookPage2.SuspendLayout();
            page2ImportantPanel_lngi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) page2ImportantPictureBox_lngi).BeginInit();
            base.SuspendLayout();
            this.notebook_lngi.BackColor = Color.Gray;
            this.notebook_lngi.Controls.Add(this.notebookPage0);
            this.notebook_lngi.Controls.Add(this.notebookPage1);
            this.notebook_lngi.Controls.Add(this.notebookPage2);
            this.notebook_lngi.Location = new Point(15, 11);
            this.notebook_lngi.Name = "notebook_lngi";
            this.notebook_lngi.Size = new Size(0x24f, 0x15f);
            this.notebook_lngi.TabIndex = 40;
            this.notebookPage0.BackgroundImageLayout = ImageLayout.None;
            this.notebookPage0.BackColor = Color.Gray;
            this.notebookPage0.Controls.Add(this.borderedPanel2);
            this.notebookPage0.Controls.Add(this.page0InfoLabel);
            this.notebookPage0.Controls.Add(this.page0CancelLabel);
            this.notebookPage0.Controls.Add(this.page0CancelButton);
            this.notebookPage0.Controls.Add(this.page0StartButton);
            this.notebookPage0.Controls.Add(this.page0TitleLabel);
            this.notebookPage0.Controls.Add(this.page0StartLabel);
            this.notebookPage0.Name = "notebookPage0";
            this.page0InfoLabel.BackColor = Color.Transparent;
            this.page0InfoLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page0InfoLabel.ForeColor = Color.Black;
            this.page0InfoLabel.Location = new Point(0xb8, 0x41);
            this.page0InfoLabel.Name = "page0InfoLabel";
            this.page0InfoLabel.Size = new Size(0x173, 82);
            this.page0InfoLabel.TabIndex = 0x38;
            this.page0InfoLabel.Text = Localization.StringDecoder.Decode("dKUfK7PUwSVYOtsm4jHJGEoqJ4Wd4DllCU/83TlTPEk=");
            this.page0InfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.page0CancelLabel.BackColor = Color.Transparent;
            this.page0CancelLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page0CancelLabel.ForeColor = Color.Gray;
            this.page0CancelLabel.ImeMode = ImeMode.NoControl;
            this.page0CancelLabel.Location = new Point(0xb9, 0x123);
            this.page0CancelLabel.Name = "page0CancelLabel";
            this.page0CancelLabel.Size = new Size(0xea, 0x2c);
            this.page0CancelLabel.TabIndex = 0x37;
            this.page0CancelLabel.Text = Localization.StringDecoder.Decode("tZ8twCnOK1NK+Q5jpsXvugyE9ADyIY8yVXRmwPbCzpA=");
            this.page0CancelButton.Appearance.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 9.75f);
            this.page0CancelButton.Appearance.ForeColor = Color.Black;
            this.page0CancelButton.Appearance.Options.UseFont = true;
            this.page0CancelButton.Appearance.Options.UseForeColor = true;
            this.page0CancelButton.DialogResult = DialogResult.Cancel;
            this.page0CancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page0CancelButton.Location = new Point(0xbb, 0x102);
            this.page0CancelButton.Name = "page0CancelButton";
            this.page0CancelButton.Size = new Size(0xe8, 30);
            this.page0CancelButton.TabIndex = 0x36;
            this.page0CancelButton.Text = Localization.StringDecoder.Decode("5RztqPcU2g1bcM2z0A9QIk1yT7sPDqb0DS3VU+TE74s=");
            this.page0StartButton.Appearance.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 9.75f);
            this.page0StartButton.Appearance.ForeColor = Color.Black;
            this.page0StartButton.Appearance.Options.UseFont = true;
            this.page0StartButton.Appearance.Options.UseForeColor = true;
            this.page0StartButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page0StartButton.Location = new Point(0xbb, 0xa7);
            this.page0StartButton.Name = "page0StartButton";
            this.page0StartButton.Size = new Size(0xe8, 30);
            this.page0StartButton.TabIndex = 0x35;
            this.page0StartButton.Text = Localization.StringDecoder.Decode("HYJ5HE8WjDwjwy9H39mYIduxtioW/hm/iJ3FVRWBLmE=");
            this.page0StartButton.Click += new EventHandler(page0StartButton_Click);
            this.page0TitleLabel.AutoSize = true;
            this.page0TitleLabel.BackColor = Color.Transparent;
            this.page0TitleLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Trebuchet MS"), 24f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page0TitleLabel.ForeColor = Color.FromArgb(90, 90, 90);
            this.page0TitleLabel.Location = new Point(0xb7, 0x1a);
            this.page0TitleLabel.Name = "page0TitleLabel";
            this.page0TitleLabel.Size = new Size(0x83, 0x1d);
            this.page0TitleLabel.TabIndex = 0x34;
            this.page0TitleLabel.Text = Localization.StringDecoder.Decode("r+xmPzEUDUhx/M3NwiKu0VtQore7ySCWqx/cY8+zjRs=");
            this.page0StartLabel.BackColor = Color.Transparent;
            this.page0StartLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page0StartLabel.ForeColor = Color.Gray;
            this.page0StartLabel.Location = new Point(0xb9, 200);
            this.page0StartLabel.Name = "page0StartLabel";
            this.page0StartLabel.Size = new Size(0xea, 0x2a);
            this.page0StartLabel.TabIndex = 0x29;
            this.page0StartLabel.Text = Localization.StringDecoder.Decode("1TUyazs7bsrD2kclUH+jm18G5qDE/6aPBqPu16YeSZE=");
            this.notebookPage1.BackgroundImageLayout = ImageLayout.None;
            this.notebookPage1.BackColor = Color.Gray;
            this.notebookPage1.Controls.Add(this.borderedPanel1);
            this.notebookPage1.Controls.Add(this.page1PleaseWaitProgress_lngi);
            this.notebookPage1.Controls.Add(this.page1PleaseWaitLabel);
            this.notebookPage1.Name = "notebookPage1";
            this.page1PleaseWaitProgress_lngi.EditValue = 0;
            this.page1PleaseWaitProgress_lngi.Location = new Point(0xda, 0xa8);
            this.page1PleaseWaitProgress_lngi.Name = "page1PleaseWaitProgress_lngi";
            this.page1PleaseWaitProgress_lngi.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.page1PleaseWaitProgress_lngi.Size = new Size(0x114, 0x12);
            this.page1PleaseWaitProgress_lngi.TabIndex = 0x37;
            this.page1PleaseWaitLabel.AutoSize = true;
            this.page1PleaseWaitLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Trebuchet MS"), 24f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page1PleaseWaitLabel.ForeColor = Color.FromArgb(90, 90, 90);
            this.page1PleaseWaitLabel.ImeMode = ImeMode.NoControl;
            this.page1PleaseWaitLabel.Location = new Point(0xd5, 0x7f);
            this.page1PleaseWaitLabel.Name = "page1PleaseWaitLabel";
            this.page1PleaseWaitLabel.Size = new Size(0xa4, 0x1d);
            this.page1PleaseWaitLabel.TabIndex = 0x36;
            this.page1PleaseWaitLabel.Text = Localization.StringDecoder.Decode("T4jd1AVrOudRLVpWa7sI3firtrFcALUTBT0OQ8w7Zr0=");
            this.notebookPage2.BackgroundImageLayout = ImageLayout.None;
            this.notebookPage2.BackColor = Color.Gray;
            this.notebookPage2.Controls.Add(this.borderedPanel3);
            this.notebookPage2.Controls.Add(this.page2ImportantPanel_lngi);
            this.notebookPage2.Controls.Add(this.page2DeactiveLabel);
            this.notebookPage2.Controls.Add(this.page2CodeText_lngi);
            this.notebookPage2.Controls.Add(this.page2FinishButton);
            this.notebookPage2.Controls.Add(this.page2UninstallCodeLabel);
            this.notebookPage2.Name = "notebookPage2";
            this.page2ImportantPanel_lngi.BackColor = Color.LightGray;
            this.page2ImportantPanel_lngi.BorderStyle = ButtonBorderStyle.Solid;
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantPictureBox_lngi);
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantLabel);
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantInfoLabel);
            this.page2ImportantPanel_lngi.Location = new Point(180, 0x88);
            this.page2ImportantPanel_lngi.Name = "page2ImportantPanel_lngi";
            this.page2ImportantPanel_lngi.Size = new Size(396, 0x91);
            this.page2ImportantPanel_lngi.TabIndex = 83;
            this.page2ImportantPictureBox_lngi.Image = IdPhotos.Properties.Resources.LicActivationForm_Warning;
            this.page2ImportantPictureBox_lngi.Location = new Point(13, 12);
            this.page2ImportantPictureBox_lngi.Name = "page2ImportantPictureBox_lngi";
            this.page2ImportantPictureBox_lngi.Size = new Size(0x20, 0x20);
            this.page2ImportantPictureBox_lngi.SizeMode = PictureBoxSizeMode.AutoSize;
            this.page2ImportantPictureBox_lngi.TabIndex = 0x51;
            this.page2ImportantPictureBox_lngi.TabStop = false;
            this.page2ImportantLabel.AutoSize = true;
            this.page2ImportantLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Trebuchet MS"), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page2ImportantLabel.ForeColor = Color.FromArgb(50, 50, 50);
            this.page2ImportantLabel.ImeMode = ImeMode.NoControl;
            this.page2ImportantLabel.Location = new Point(60, 8);
            this.page2ImportantLabel.Name = "page2ImportantLabel";
            this.page2ImportantLabel.Size = new Size(0x58, 0x12);
            this.page2ImportantLabel.TabIndex = 0x4f;
            this.page2ImportantLabel.Text = Localization.StringDecoder.Decode("Ye5x+IkogMQSbGTBsn+e33M8+OmlZUcSkq/Xda7NNoE=");
            this.page2ImportantInfoLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.page2ImportantInfoLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 12f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page2ImportantInfoLabel.ForeColor = Color.FromArgb(50, 50, 50);
            this.page2ImportantInfoLabel.ImeMode = ImeMode.NoControl;
            this.page2ImportantInfoLabel.Location = new Point(59, 30);
            this.page2ImportantInfoLabel.Name = "page2ImportantInfoLabel";
            this.page2ImportantInfoLabel.Size = new Size(325, 0x6d);
            this.page2ImportantInfoLabel.TabIndex = 0x4e;
            this.page2ImportantInfoLabel.Text = Localization.StringDecoder.Decode("KmfB3VF1VOllkvWSEckjhMhs+neF6D4j3or23COqCDE=");
            this.page2DeactiveLabel.AutoSize = true;
            this.page2DeactiveLabel.BackColor = Color.Transparent;
            this.page2DeactiveLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Trebuchet MS"), 24f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page2DeactiveLabel.ForeColor = Color.FromArgb(90, 90, 90);
            this.page2DeactiveLabel.Location = new Point(176, 11);
            this.page2DeactiveLabel.Name = "page2DeactiveLabel";
            this.page2DeactiveLabel.Size = new Size(0x10d, 0x1d);
            this.page2DeactiveLabel.TabIndex = 0x4e;
            this.page2DeactiveLabel.Text = Localization.StringDecoder.Decode("1EbwqNWY+HYkiqPx4JMwY8AjPKONQej5JWVaZvDyrfc=");
            this.page2CodeText_lngi.BackColor = Color.Gold;
            this.page2CodeText_lngi.BorderStyle = BorderStyle.FixedSingle;
            this.page2CodeText_lngi.Font = new Font("Courier New", 20f, FontStyle.Bold);
            this.page2CodeText_lngi.InsertKeyMode = InsertKeyMode.Overwrite;
            this.page2CodeText_lngi.Location = new Point(180, 0x52);
            this.page2CodeText_lngi.Name = "page2CodeText_lngi";
            this.page2CodeText_lngi.ReadOnly = true;
            this.page2CodeText_lngi.Size = new Size(0x148, 0x26);
            this.page2CodeText_lngi.TabIndex = 0x4b;
            this.page2CodeText_lngi.TextAlign = HorizontalAlignment.Center;
            this.page2FinishButton.Appearance.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 9.75f);
            this.page2FinishButton.Appearance.ForeColor = Color.Black;
            this.page2FinishButton.Appearance.Options.UseFont = true;
            this.page2FinishButton.Appearance.Options.UseForeColor = true;
            this.page2FinishButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page2FinishButton.Location = new Point(0x1b2, 0x12f);
            this.page2FinishButton.Name = "page2FinishButton";
            this.page2FinishButton.Size = new Size(0x8e, 30);
            this.page2FinishButton.TabIndex = 0x4a;
            this.page2FinishButton.Text = Localization.StringDecoder.Decode("1JjM9DO6mf4cxugEB/+E0V9schxeiF34Xij0pGb8Ofk=");
            this.page2FinishButton.Click += new EventHandler(page2FinishButton_Click);
            this.page2UninstallCodeLabel.AutoSize = true;
            this.page2UninstallCodeLabel.Font = new Font(Localization.StringDecoder.GetFontFamily("Trebuchet MS"), 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.page2UninstallCodeLabel.ForeColor = Color.FromArgb(50, 50, 50);
            this.page2UninstallCodeLabel.Location = new Point(0xb0, 0x3b);
            this.page2UninstallCodeLabel.Name = "page2UninstallCodeLabel";
            this.page2UninstallCodeLabel.Size = new Size(0xbb, 0x12);
            this.page2UninstallCodeLabel.TabIndex = 0x1f;
            this.page2UninstallCodeLabel.Text = Localization.StringDecoder.Decode("k2YIbqXXElmc4+/iRQvizv58/WCoaJpcryDwlBFNZ/o=");
            this.page2UninstallCodeLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.borderedPanel2.BackgroundImage = IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.borderedPanel2.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel2.BackColor = Color.Gray;
            this.borderedPanel2.Dock = DockStyle.Left;
            this.borderedPanel2.Location = new Point(0, 0);
            this.borderedPanel2.Name = "borderedPanel2";
            this.borderedPanel2.Size = new Size(0x9f, 0x159);
            this.borderedPanel2.TabIndex = 88;
            this.borderedPanel1.BackgroundImage = IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.borderedPanel1.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel1.BackColor = Color.Gray;
            this.borderedPanel1.Dock = DockStyle.Left;
            this.borderedPanel1.Location = new Point(0, 0);
            this.borderedPanel1.Name = "borderedPanel1";
            this.borderedPanel1.Size = new Size(0x9f, 0x159);
            this.borderedPanel1.TabIndex = 88;
            this.borderedPanel3.BackgroundImage = IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.borderedPanel3.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel3.BackColor = Color.Gray;
            this.borderedPanel3.Dock = DockStyle.Left;
            this.borderedPanel3.Location = new Point(0, 0);
            this.borderedPanel3.Name = "borderedPanel3";
            this.borderedPanel3.Size = new Size(0x9f, 0x159);
            this.borderedPanel3.TabIndex = 87;
            base.Appearance.BackColor = Color.FromArgb(0xfd, 0xfd, 0xfd);
            base.Appearance.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 8.25f);
            base.Appearance.Options.UseBackColor = true;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(618, 0x176);
            base.Controls.Add(this.notebook_lngi);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
                        base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DeactivationForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = Localization.StringDecoder.Decode("T3qdTvmozbtxuEQ1eeFJsz7rH9AQ9+FH0ez4sauh7WA=");
            base.FormClosed += new FormClosedEventHandler(DeactivationForm_FormClosed);
            this.notebook_lngi.ResumeLayout(false);
            this.notebookPage0.ResumeLayout(false);
            this.notebookPage0.PerformLayout();
            this.notebookPage1.ResumeLayout(false);
            this.notebookPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.page1PleaseWaitProgress_lngi.Properties).EndInit();
            this.notebookPage2.ResumeLayout(false);
            this.notebookPage2.PerformLayout();
            this.page2ImportantPanel_lngi.ResumeLayout(false);
            this.page2ImportantPanel_lngi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) this.page2ImportantPictureBox_lngi).EndInit();
            base.ResumeLayout(false);
        }
        #endregion
    }
}
