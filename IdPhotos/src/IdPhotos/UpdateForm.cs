/*
 * Modal update dialog over a SelfUpdateObj, built from a tabless notebook with three pages: the
 * offer page, the progress and error page, and the readme page with the Install button. Update now
 * either opens the manual update URL in a browser or shows the readme and starts the package
 * download. Progress and completion events from SelfUpdateObj then drive the bar, the error text
 * and the Install button. Install launches the updater and exits the application on success. Event
 * handlers are attached in the constructor and detached when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security;
using System.Threading;
using System.Windows.Forms;
using IdPhotos.Main.Helpers;
using Pixel.Controls;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
    public class UpdateForm : DevExpress.XtraEditors.XtraForm
    {
        private SelfUpdateObj selfUpdate;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label infoUpdLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label updateNowInfo;
        private System.Windows.Forms.Label notThisTimeLabel;
        private Pixel.Controls.Notebook notebook_lngi;
        private Pixel.Controls.NotebookPage notebookPage1;
        private Pixel.Controls.NotebookPage downloadingNotebookPage;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label progressLabel_lngi;
        private System.Windows.Forms.Label updProcessLabel;
        private Pixel.Controls.NotebookPage readmeNotebookPage;
        private System.Windows.Forms.WebBrowser readmyWebBrowser_lngi;
        private System.Windows.Forms.Label errorLabel_lngi;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label installInfoLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton notThisTimeButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton updateNowButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton retryButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton abortButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton installButton;
        private System.Windows.Forms.PictureBox pictureBox2;

        public UpdateForm(SelfUpdateObj selfUpdate)
        {
            InitializeComponent();

            Icon = IdPhotos.Properties.Resources.icon_small;

            // Tabs are hidden, so pages change only when code selects them by name.
            notebook_lngi.ShowTabs = false;

            WindowState = FormWindowState.Normal;
            
            this.selfUpdate = selfUpdate;

            // These handlers update controls directly. WebClient raises its events through the
            // synchronization context captured when the download starts, which is the UI thread
            // when the download is started from a click.
            this.selfUpdate.OnDownloadStatus += selfUpdate_OnDownloadStatus;
            this.selfUpdate.OnDownloadFinish += selfUpdate_OnDownloadFinish;

            // The resources hold base64 SVG text, which becomes an image once a data URI header is
            // prefixed.
            string base64Start = "data:image/svg+xml;base64,";
            pictureBox1.Image = MiscLib.Base64ToImage(base64Start + IdPhotos.Properties.Resources.Update_Maintenance);
            pictureBox2.Image = MiscLib.Base64ToImage(base64Start + IdPhotos.Properties.Resources.Update_Available);

            installInfoLabel.Text = "";
        }

        private void notThisTimeButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Only Manual, ZipUnpack and Copy are handled; for any other method the click does
        /// nothing.
        /// </summary>
        private void executeUpdateButton_Click(object sender, EventArgs e)
        {
            if (selfUpdate.UpdateMethod == UpdateMethod.Manual)
            {
                // starts the browser or default application, which is assigned with "http" request protocol
                this.Cursor = Cursors.AppStarting;
                Uri manualUri;
                // Only absolute http or https URLs are launched, but the dialog closes with Cancel
                // either way.
                if (Uri.TryCreate(selfUpdate.ManualUpdateUrl, UriKind.Absolute, out manualUri) && (manualUri.Scheme == Uri.UriSchemeHttp || manualUri.Scheme == Uri.UriSchemeHttps))
                    MelnoLia.WinSystem.Launcher.LaunchURL(manualUri.AbsoluteUri);
                DialogResult = DialogResult.Cancel;
                this.Cursor = Cursors.Default;
                Close();
            }
            else if (selfUpdate.UpdateMethod == UpdateMethod.ZipUnpack || selfUpdate.UpdateMethod == UpdateMethod.Copy)
            {
                // Systems with UAC go straight to the readme page and start the download.
                if (UACHelper.IsSystemSupportUAC)
                {
                    this.Cursor = Cursors.AppStarting;
                    goToReadmePage();
                    selfUpdate.DownloadActualizationAsync();
                    this.Cursor = Cursors.Default;
                }
                else
                {
                    // Starting from the designer order page1, downloading, readme, these moves
                    // leave page1, readme, downloading.
                    NotebookPage page = notebook_lngi.TabPages["downloadingNotebookPage"];

                    int index;

                    if (page != null)
                    {
                        index = notebook_lngi.TabPages.IndexOf(page);
                        if (index != notebook_lngi.TabPages.Count - 1)
                        {
                            notebook_lngi.TabPages.Remove(page);
                            notebook_lngi.TabPages.Add(page);
                        }
                    }

                    page = notebook_lngi.TabPages["readmeNotebookPage"];

                    if (page != null)
                    {
                        index = notebook_lngi.TabPages.IndexOf(page);
                        if (index != notebook_lngi.TabPages.Count - 2)
                        {
                            notebook_lngi.TabPages.Remove(page);
                            notebook_lngi.TabPages.Add(page);
                        }
                    }

                    // Set privileges
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // A destination parent folder whose access rules do not inherit is
                        // refused. The thrown exception, like any failure to start the download,
                        // lands in the catch, which shows the error page with accessDenided and so
                        // without Retry.
                        if (new DirectoryInfo(Path.GetDirectoryName(selfUpdate.DownloadDestinationPath)).GetAccessControl().AreAccessRulesProtected)
                        {
                            throw new SecurityException("Removing all DirectorySecurity rights will not work, everyone rights are not set for this folder.");
                        }
                        goToReadmePage();
                        selfUpdate.DownloadActualizationAsync();
                    }
                    catch
                    {
                        notebook_lngi.SelectedTabPage = notebook_lngi.TabPages["downloadingNotebookPage"];
                        selfUpdate_OnDownloadFinish("", true, SelfUpdateObj.DownloadFinishStatus.accessDenided);
                    }
                    this.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Loads the first embedded resource whose name contains Update_Readme.html into the
        /// browser and selects the readme page; without such a resource the page is shown with an
        /// empty browser.
        /// </summary>
        private void goToReadmePage()
        {
            if (readmyWebBrowser_lngi == null)
                return;

            string[] resNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
            string htmlString = null;
            foreach (string resName in resNames)
            {
                if (resName.Contains("Update_Readme.html"))
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resName))
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            htmlString = reader.ReadToEnd();
                        }
                    }
                    break;
                }
            }

            if (htmlString != null)
            {
                // Script errors in the readme are suppressed, so they raise no dialogs.
                readmyWebBrowser_lngi.ScriptErrorsSuppressed = true;
                readmyWebBrowser_lngi.DocumentText = htmlString;
            }

            notebook_lngi.SelectedTabPage = notebook_lngi.TabPages["readmeNotebookPage"];
        }

        /// <summary>
        /// An error moves to the progress page, shows the text and disables Install, offering Retry
        /// for every status except accessDenided. Success clears the error and enables Install,
        /// with the message beside it.
        /// </summary>
        private void selfUpdate_OnDownloadFinish(string innerMessage, bool error, SelfUpdateObj.DownloadFinishStatus status)
        {
            if (error)
            {
                notebook_lngi.SelectedTabPage = notebook_lngi.TabPages["downloadingNotebookPage"];
                errorLabel_lngi.Text = innerMessage;
                retryButton.Visible = status != SelfUpdateObj.DownloadFinishStatus.accessDenided;
                installButton.Enabled = false;
            }
            else
            {
                errorLabel_lngi.Text = "";
                installInfoLabel.Text = innerMessage;
                installButton.Enabled = true;
            }
        }

        /// <summary>
        /// Totals of 0 or -1 (unknown length) are skipped, which also avoids dividing by zero. For
        /// example, pos 512 of max 2048 shows 25 %; the value is computed in long, so 100 * pos
        /// cannot overflow int.
        /// </summary>
        private void selfUpdate_OnDownloadStatus(int max, int pos, string status)
        {
            if (max <= 0)
                return;

            updProcessLabel.Text = 100L * pos / max + " %";
            progressBar.Maximum = max;
            progressBar.Value = pos;
        }

        /// <summary>
        /// Restarts the download through the same SelfUpdateObj and returns the progress page to
        /// its starting state.
        /// </summary>
        private void retryButton_Click(object sender, EventArgs e)
        {
            selfUpdate.DownloadActualizationAsync();

            progressBar.Value = 0;
            progressBar.Maximum = 100;

            notebook_lngi.SelectedTabPage = notebook_lngi.TabPages["downloadingNotebookPage"];
            
            errorLabel_lngi.Text = "";
            
            notThisTimeLabel.Visible = false;

            this.Cursor = Cursors.Default;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The application exits only if the updater process was started; otherwise the dialog
        /// stays open.
        /// </summary>
        private void installButton_Click(object sender, EventArgs e)
        {
            if (selfUpdate.ExecuteActualization())
                Application.Exit();
        }

        /// <summary>
        /// The SelfUpdateObj passed in can outlive the form, since AppUpdate keeps it in a static
        /// field. Without detaching, a later download would still call into this closed form.
        /// </summary>
        private void UpdateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.selfUpdate.OnDownloadStatus -= new SelfUpdateObj.DownloadStatus(selfUpdate_OnDownloadStatus);
            this.selfUpdate.OnDownloadFinish -= new SelfUpdateObj.DownloadFinish(selfUpdate_OnDownloadFinish);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the TabPages order set here is what the page reordering in
        /// executeUpdateButton_Click starts from.
        /// </summary>
        private void InitializeComponent()
        {
            this.notebook_lngi = new Pixel.Controls.Notebook();
            this.notebookPage1 = new Pixel.Controls.NotebookPage();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.infoUpdLabel = new System.Windows.Forms.Label();
            this.updateNowInfo = new System.Windows.Forms.Label();
            this.notThisTimeLabel = new System.Windows.Forms.Label();
            this.updateNowButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.notThisTimeButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.downloadingNotebookPage = new Pixel.Controls.NotebookPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.progressLabel_lngi = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.updProcessLabel = new System.Windows.Forms.Label();
            this.errorLabel_lngi = new System.Windows.Forms.Label();
            this.retryButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.abortButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.readmeNotebookPage = new Pixel.Controls.NotebookPage();
            this.readmyWebBrowser_lngi = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.installInfoLabel = new System.Windows.Forms.Label();
            this.installButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.notebook_lngi.SuspendLayout();
            this.notebookPage1.SuspendLayout();
            this.downloadingNotebookPage.SuspendLayout();
            this.readmeNotebookPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notebook_lngi
            // 
            this.notebook_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notebook_lngi.Location = new System.Drawing.Point(0, 0);
            this.notebook_lngi.Name = "notebook_lngi";
            this.notebook_lngi.Size = new System.Drawing.Size(560, 400);
            this.notebook_lngi.TabIndex = 0;
            this.notebook_lngi.TabPages.Add(this.notebookPage1);
            this.notebook_lngi.TabPages.Add(this.downloadingNotebookPage);
            this.notebook_lngi.TabPages.Add(this.readmeNotebookPage);
            // 
            // notebookPage1
            // 
            this.notebookPage1.Controls.Add(this.pictureBox2);
            this.notebookPage1.Controls.Add(this.titleLabel);
            this.notebookPage1.Controls.Add(this.infoUpdLabel);
            this.notebookPage1.Controls.Add(this.updateNowInfo);
            this.notebookPage1.Controls.Add(this.notThisTimeLabel);
            this.notebookPage1.Controls.Add(this.updateNowButton);
            this.notebookPage1.Controls.Add(this.notThisTimeButton);
            this.notebookPage1.Name = "notebookPage1";
            this.notebookPage1.Size = new System.Drawing.Size(560, 400);
            this.notebookPage1.Text = "notebookPage1";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(24, 24);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(96, 96);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(136, 24);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(400, 32);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "A new version is available";
            // 
            // infoUpdLabel
            // 
            this.infoUpdLabel.Location = new System.Drawing.Point(136, 64);
            this.infoUpdLabel.Name = "infoUpdLabel";
            this.infoUpdLabel.Size = new System.Drawing.Size(400, 56);
            this.infoUpdLabel.TabIndex = 2;
            this.infoUpdLabel.Text = "A newer version of the application can be downloaded and installed.";
            // 
            // updateNowInfo
            // 
            this.updateNowInfo.Location = new System.Drawing.Point(136, 128);
            this.updateNowInfo.Name = "updateNowInfo";
            this.updateNowInfo.Size = new System.Drawing.Size(400, 56);
            this.updateNowInfo.TabIndex = 3;
            this.updateNowInfo.Text = "Click Update now to download the new version.";
            // 
            // notThisTimeLabel
            // 
            this.notThisTimeLabel.Location = new System.Drawing.Point(136, 192);
            this.notThisTimeLabel.Name = "notThisTimeLabel";
            this.notThisTimeLabel.Size = new System.Drawing.Size(400, 56);
            this.notThisTimeLabel.TabIndex = 4;
            this.notThisTimeLabel.Text = "You can update the application later.";
            // 
            // updateNowButton
            // 
            this.updateNowButton.Location = new System.Drawing.Point(296, 344);
            this.updateNowButton.Name = "updateNowButton";
            this.updateNowButton.Size = new System.Drawing.Size(120, 32);
            this.updateNowButton.TabIndex = 5;
            this.updateNowButton.Text = "Update now";
            this.updateNowButton.Click += new System.EventHandler(this.executeUpdateButton_Click);
            // 
            // notThisTimeButton
            // 
            this.notThisTimeButton.Location = new System.Drawing.Point(424, 344);
            this.notThisTimeButton.Name = "notThisTimeButton";
            this.notThisTimeButton.Size = new System.Drawing.Size(120, 32);
            this.notThisTimeButton.TabIndex = 6;
            this.notThisTimeButton.Text = "Not this time";
            this.notThisTimeButton.Click += new System.EventHandler(this.notThisTimeButton_Click);
            // 
            // downloadingNotebookPage
            // 
            this.downloadingNotebookPage.Controls.Add(this.pictureBox1);
            this.downloadingNotebookPage.Controls.Add(this.progressLabel_lngi);
            this.downloadingNotebookPage.Controls.Add(this.progressBar);
            this.downloadingNotebookPage.Controls.Add(this.updProcessLabel);
            this.downloadingNotebookPage.Controls.Add(this.errorLabel_lngi);
            this.downloadingNotebookPage.Controls.Add(this.retryButton);
            this.downloadingNotebookPage.Controls.Add(this.abortButton);
            this.downloadingNotebookPage.Name = "downloadingNotebookPage";
            this.downloadingNotebookPage.Size = new System.Drawing.Size(560, 400);
            this.downloadingNotebookPage.Text = "downloadingNotebookPage";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(24, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(96, 96);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // progressLabel_lngi
            // 
            this.progressLabel_lngi.Location = new System.Drawing.Point(136, 40);
            this.progressLabel_lngi.Name = "progressLabel_lngi";
            this.progressLabel_lngi.Size = new System.Drawing.Size(400, 24);
            this.progressLabel_lngi.TabIndex = 1;
            this.progressLabel_lngi.Text = "Downloading update...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(136, 72);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(340, 24);
            this.progressBar.TabIndex = 2;
            // 
            // updProcessLabel
            // 
            this.updProcessLabel.Location = new System.Drawing.Point(484, 76);
            this.updProcessLabel.Name = "updProcessLabel";
            this.updProcessLabel.Size = new System.Drawing.Size(60, 20);
            this.updProcessLabel.TabIndex = 3;
            this.updProcessLabel.Text = "0 %";
            // 
            // errorLabel_lngi
            // 
            this.errorLabel_lngi.ForeColor = System.Drawing.Color.Firebrick;
            this.errorLabel_lngi.Location = new System.Drawing.Point(136, 112);
            this.errorLabel_lngi.Name = "errorLabel_lngi";
            this.errorLabel_lngi.Size = new System.Drawing.Size(400, 120);
            this.errorLabel_lngi.TabIndex = 4;
            // 
            // retryButton
            // 
            this.retryButton.Location = new System.Drawing.Point(296, 344);
            this.retryButton.Name = "retryButton";
            this.retryButton.Size = new System.Drawing.Size(120, 32);
            this.retryButton.TabIndex = 5;
            this.retryButton.Text = "Retry";
            this.retryButton.Visible = false;
            this.retryButton.Click += new System.EventHandler(this.retryButton_Click);
            // 
            // abortButton
            // 
            this.abortButton.Location = new System.Drawing.Point(424, 344);
            this.abortButton.Name = "abortButton";
            this.abortButton.Size = new System.Drawing.Size(120, 32);
            this.abortButton.TabIndex = 6;
            this.abortButton.Text = "Abort";
            this.abortButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // readmeNotebookPage
            // 
            this.readmeNotebookPage.Controls.Add(this.readmyWebBrowser_lngi);
            this.readmeNotebookPage.Controls.Add(this.panel1);
            this.readmeNotebookPage.Name = "readmeNotebookPage";
            this.readmeNotebookPage.Size = new System.Drawing.Size(560, 400);
            this.readmeNotebookPage.Text = "readmeNotebookPage";
            // 
            // readmyWebBrowser_lngi
            // 
            this.readmyWebBrowser_lngi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readmyWebBrowser_lngi.Location = new System.Drawing.Point(0, 0);
            this.readmyWebBrowser_lngi.MinimumSize = new System.Drawing.Size(20, 20);
            this.readmyWebBrowser_lngi.Name = "readmyWebBrowser_lngi";
            this.readmyWebBrowser_lngi.Size = new System.Drawing.Size(560, 344);
            this.readmyWebBrowser_lngi.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.installInfoLabel);
            this.panel1.Controls.Add(this.installButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(560, 56);
            this.panel1.TabIndex = 1;
            // 
            // installInfoLabel
            // 
            this.installInfoLabel.Location = new System.Drawing.Point(16, 12);
            this.installInfoLabel.Name = "installInfoLabel";
            this.installInfoLabel.Size = new System.Drawing.Size(392, 32);
            this.installInfoLabel.TabIndex = 0;
            // 
            // installButton
            // 
            this.installButton.Enabled = false;
            this.installButton.Location = new System.Drawing.Point(424, 12);
            this.installButton.Name = "installButton";
            this.installButton.Size = new System.Drawing.Size(120, 32);
            this.installButton.TabIndex = 1;
            this.installButton.Text = "Install";
            this.installButton.Click += new System.EventHandler(this.installButton_Click);
            // 
            // UpdateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.notebook_lngi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application update";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateForm_FormClosed);
            this.panel1.ResumeLayout(false);
            this.readmeNotebookPage.ResumeLayout(false);
            this.downloadingNotebookPage.ResumeLayout(false);
            this.notebookPage1.ResumeLayout(false);
            this.notebook_lngi.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
