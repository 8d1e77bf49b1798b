/*
 * A three-page dialog that releases the product licence and reports the release code. The start
 * button turns to the progress page and starts the licence manager's asynchronous uninstall. Its
 * callback either steps back and shows an error, or saves the cleared activation mode, fills the
 * code box and turns to the final page. A success flag, set only by that callback, is read when
 * the form closes to decide whether to relaunch the executable and end the process.
 */
namespace IdPhotos
{
    using DevExpress.XtraEditors;
    using Licensing.Activation;
    using ProgressNotebook = Licensing.Activation.NotebookControl;
    using ImageButton = Licensing.Activation.IconButton;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public class DeactivationForm : XtraForm
    {
        /// <summary>
        /// Comes from the constructor and is used only by the start button to begin the
        /// asynchronous release.
        /// </summary>
        private LIC3.LicenceObject licenceManager;
        /// <summary>
        /// Stays false until OnUninstallCompleted receives Result.OK; DeactivationForm_FormClosed
        /// reads it.
        /// </summary>
        private bool uninstallSucceeded;
        private IContainer components;
        private Label page0StartLabel;
        private Label page2UninstallCodeLabel;
        private ProgressNotebook notebook_lngi;
        private NotebookPage notebookPage0;
        private NotebookPage notebookPage2;
        private Label page0TitleLabel;
        private Label page0CancelLabel;
        private NotebookPage notebookPage1;
        private MaskedTextBox page2CodeText_lngi;
        private Label page1PleaseWaitLabel;
        private Label page0InfoLabel;
        private MarqueeProgressBarControl page1PleaseWaitProgress_lngi;
        private Label page2DeactiveLabel;
        private BorderedPanel page2ImportantPanel_lngi;
        private PictureBox page2ImportantPictureBox_lngi;
        private Label page2ImportantLabel;
        private Label page2ImportantInfoLabel;
        private ImageButton page0CancelButton;
        private ImageButton page0StartButton;
        private ImageButton page2FinishButton;
        private BorderedPanel borderedPanel2;
        private BorderedPanel borderedPanel1;
        private BorderedPanel borderedPanel3;

        public DeactivationForm(LIC3.LicenceObject manager)
        {
            uninstallSucceeded = false;
            components = null;
            // Forced-activation and pending-work state are cleared before the controls are built.
            if (StartupChecks.IsForcedActivation())
            {
                StartupChecks.SetForcedDeactivation();
            }
            if (PendingWorkGate.IsPending())
            {
                PendingWorkGate.Release();
            }
            // The standalone settings below must follow InitializeComponent, which sets ShowIcon
            // and ShowInTaskbar to false.
            InitializeComponent();
            licenceManager = manager;
            // Pages were added in the order 0, 1, 2, so index 0 is the start page and
            // NextPage/PreviousPage step through them in that order.
            notebook_lngi.SelectedIndex = 0;
            // In standalone mode the dialog takes the main window's icon and shows in the taskbar.
            if (FeatureSwitches.IsStandaloneMode())
            {
                base.Icon = AppState.AppServices.MainWindow.Icon;
                base.ShowIcon = true;
                base.ShowInTaskbar = true;
            }
        }

        /// <summary>
        /// Its signature matches LIC3.UninstallAsyncResult, so the same method serves as the
        /// callback and as the marshalled target.
        /// </summary>
        private void OnUninstallCompleted(LIC3.LicenceObject.Result status, string code)
        {
            if (InvokeRequired)
            {
                // The licence manager may call back on a worker thread; this re-enters on the UI
                // thread so the notebook and text box are only touched there.
                Invoke(new LIC3.UninstallAsyncResult(OnUninstallCompleted), status, code);
            }
            else if (status != LIC3.LicenceObject.Result.OK)
            {
                // On failure the notebook steps back from the progress page to the start page, so
                // the user can retry.
                notebook_lngi.PreviousPage();
                MessageDialogs.ShowError(this, "Uninstallation internal error: " + status.ToString());
            }
            else
            {
                // The activation mode is cleared and saved before the code is shown, so the stored
                // state already reads as deactivated when the success page appears.
                Activation.ActivationState.Mode = Activation.ActivationState.ActivationMode.None;
                Activation.ActivationState.Current().Save();
                page2CodeText_lngi.Text = code;
                // Only a successful release sets this flag; it decides whether closing the form
                // restarts the application.
                uninstallSucceeded = true;
                notebook_lngi.NextPage();
            }
        }

        private void page0StartButton_Click(object sender, EventArgs e)
        {
            // The page turns before the asynchronous call so the progress page is visible even if
            // the callback arrives at once.
            notebook_lngi.NextPage();
            // This form's only call to the licence manager; the outcome arrives solely through
            // OnUninstallCompleted.
            licenceManager.UninstallLicenceAsync(new LIC3.UninstallAsyncResult(OnUninstallCompleted));
        }

        private void page2FinishButton_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which makes the restart decision.
            base.Close();
        }

        private void DeactivationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A standalone run only closes the dialog; otherwise a new instance is started and
            // this one exits, and nothing restarts after a failed or cancelled release.
            if (!FeatureSwitches.IsStandaloneMode() && uninstallSucceeded)
            {
                // Relaunches the same executable from its startup folder with the fixed argument
                // shown.
                Process process = new Process
                {
                    StartInfo = 
                    {
                        FileName = Application.ExecutablePath,
                        WorkingDirectory = Application.StartupPath,
                        Arguments = "-Ac_Ex"
                    }
                };
                process.Start();
                Application.Exit();
                // Ends the process with exit code 0 right after Application.Exit, so this instance
                // stops even if other threads keep running.
                Environment.Exit(0);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The constructor sets components to null and InitializeComponent never assigns it, so
            // here only base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three pages with layout suspended and resumes it at the end. Each page has
        /// its own left-docked themed panel. The cancel button's DialogResult.Cancel closes a
        /// modally shown form without changing uninstallSucceeded, so nothing restarts. The code
        /// box is read-only and stays empty until the success callback fills it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(DeactivationForm));
            notebook_lngi = new ProgressNotebook();
            notebookPage0 = new NotebookPage();
            page2UninstallCodeLabel = new Label();
            page2CodeText_lngi = new MaskedTextBox();
            page2FinishButton = new ImageButton();
            page0InfoLabel = new Label();
            page0CancelLabel = new Label();
            page0CancelButton = new ImageButton();
            page0StartButton = new ImageButton();
            page0TitleLabel = new Label();
            page0StartLabel = new Label();
            notebookPage1 = new NotebookPage();
            page1PleaseWaitProgress_lngi = new MarqueeProgressBarControl();
            page1PleaseWaitLabel = new Label();
            notebookPage2 = new NotebookPage();
            page2ImportantPanel_lngi = new BorderedPanel();
            page2ImportantPictureBox_lngi = new PictureBox();
            page2ImportantLabel = new Label();
            page2ImportantInfoLabel = new Label();
            page2DeactiveLabel = new Label();
            borderedPanel2 = new BorderedPanel();
            borderedPanel1 = new BorderedPanel();
            borderedPanel3 = new BorderedPanel();
            notebook_lngi.SuspendLayout();
            notebookPage0.SuspendLayout();
            notebookPage1.SuspendLayout();
            ((ISupportInitialize) page1PleaseWaitProgress_lngi.Properties).BeginInit();
            notebookPage2.SuspendLayout();
            page2ImportantPanel_lngi.SuspendLayout();
            ((ISupportInitialize) page2ImportantPictureBox_lngi).BeginInit();
            base.SuspendLayout();
            this.notebook_lngi.SetBackColor(Color.Gray);
            this.notebook_lngi.Controls.Add(this.notebookPage0);
            this.notebook_lngi.Controls.Add(this.notebookPage1);
            this.notebook_lngi.Controls.Add(this.notebookPage2);
            this.notebook_lngi.Location = new Point(15, 11);
            this.notebook_lngi.Name = "notebook_lngi";
            this.notebook_lngi.Size = new Size(0x24f, 0x15f);
            this.notebook_lngi.TabIndex = 40;
            this.notebookPage0.BackgroundImageLayout = ImageLayout.None;
            this.notebookPage0.SetBackColor(Color.Gray);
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
            this.page0CancelButton.HoverColor = Color.Empty;
            this.page0CancelButton.PressedColor = Color.Empty;
            this.page0CancelButton.DialogResult = DialogResult.Cancel;
            this.page0CancelButton.ButtonStyle = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.page0CancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page0CancelButton.AccentColor = Color.Empty;
            this.page0CancelButton.UseAccentColor = false;
            this.page0CancelButton.Location = new Point(0xbb, 0x102);
            this.page0CancelButton.Name = "page0CancelButton";
            this.page0CancelButton.Size = new Size(0xe8, 30);
            this.page0CancelButton.TabIndex = 0x36;
            this.page0CancelButton.Text = Localization.StringDecoder.Decode("5RztqPcU2g1bcM2z0A9QIk1yT7sPDqb0DS3VU+TE74s=");
            this.page0StartButton.Appearance.Font = new Font(Localization.StringDecoder.GetFontFamily("Segoe UI"), 9.75f);
            this.page0StartButton.Appearance.ForeColor = Color.Black;
            this.page0StartButton.Appearance.Options.UseFont = true;
            this.page0StartButton.Appearance.Options.UseForeColor = true;
            this.page0StartButton.HoverColor = Color.Empty;
            this.page0StartButton.PressedColor = Color.Empty;
            this.page0StartButton.ButtonStyle = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.page0StartButton.Image = IdPhotos.Properties.Resources.LicActivationForm_OK;
            this.page0StartButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page0StartButton.AccentColor = Color.Empty;
            this.page0StartButton.UseAccentColor = false;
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
            this.notebookPage1.SetBackColor(Color.Gray);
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
            this.notebookPage2.SetBackColor(Color.Gray);
            this.notebookPage2.Controls.Add(this.borderedPanel3);
            this.notebookPage2.Controls.Add(this.page2ImportantPanel_lngi);
            this.notebookPage2.Controls.Add(this.page2DeactiveLabel);
            this.notebookPage2.Controls.Add(this.page2CodeText_lngi);
            this.notebookPage2.Controls.Add(this.page2FinishButton);
            this.notebookPage2.Controls.Add(this.page2UninstallCodeLabel);
            this.notebookPage2.Name = "notebookPage2";
            this.page2ImportantPanel_lngi.SetBackColor(Color.LightGray);
            this.page2ImportantPanel_lngi.BorderLineStyle = ButtonBorderStyle.Solid;
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantPictureBox_lngi);
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantLabel);
            this.page2ImportantPanel_lngi.Controls.Add(this.page2ImportantInfoLabel);
            this.page2ImportantPanel_lngi.Location = new Point(180, 0x88);
            this.page2ImportantPanel_lngi.Name = "page2ImportantPanel_lngi";
            this.page2ImportantPanel_lngi.Size = new Size(396, 0x91);
            this.page2ImportantPanel_lngi.TabIndex = 83;
            this.page2ImportantPictureBox_lngi.Image = IdPhotos.Properties.Resources.LicDeactivationForm_Warning;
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
            this.page2FinishButton.HoverColor = Color.Empty;
            this.page2FinishButton.PressedColor = Color.Empty;
            this.page2FinishButton.ButtonStyle = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.page2FinishButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.page2FinishButton.AccentColor = Color.Empty;
            this.page2FinishButton.UseAccentColor = false;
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
            this.borderedPanel2.BackgroundImage = IdPhotos.Properties.Resources.LicDeactivationForm_Theme;
            this.borderedPanel2.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel2.SetBackColor(Color.Gray);
            this.borderedPanel2.Dock = DockStyle.Left;
            this.borderedPanel2.Location = new Point(0, 0);
            this.borderedPanel2.Name = "borderedPanel2";
            this.borderedPanel2.Size = new Size(0x9f, 0x159);
            this.borderedPanel2.TabIndex = 88;
            this.borderedPanel1.BackgroundImage = IdPhotos.Properties.Resources.LicDeactivationForm_Theme;
            this.borderedPanel1.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel1.SetBackColor(Color.Gray);
            this.borderedPanel1.Dock = DockStyle.Left;
            this.borderedPanel1.Location = new Point(0, 0);
            this.borderedPanel1.Name = "borderedPanel1";
            this.borderedPanel1.Size = new Size(0x9f, 0x159);
            this.borderedPanel1.TabIndex = 88;
            this.borderedPanel3.BackgroundImage = IdPhotos.Properties.Resources.LicDeactivationForm_Theme;
            this.borderedPanel3.BackgroundImageLayout = ImageLayout.Center;
            this.borderedPanel3.SetBackColor(Color.Gray);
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
            base.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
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
            ((ISupportInitialize) this.page1PleaseWaitProgress_lngi.Properties).EndInit();
            this.notebookPage2.ResumeLayout(false);
            this.notebookPage2.PerformLayout();
            this.page2ImportantPanel_lngi.ResumeLayout(false);
            this.page2ImportantPanel_lngi.PerformLayout();
            ((ISupportInitialize) this.page2ImportantPictureBox_lngi).EndInit();
            base.ResumeLayout(false);
        }
    }
}
