/*
 * Runs a licence activation wizard on a six-page Notebook. The page handlers move between pages by
 * setting SelectedIndex or SelectedPage, or by calling NextPage. LicenseService checks the dealer
 * code and serial number, then loads a licence code and reports it through OnLicenceStatusChanged.
 * The user then enters an activation code, which goes to Activate together with the loaded code.
 * The licenceCode field carries the loaded code from the callback to activation and then into
 * LicenseStore on finish. Finishing saves the licence data and starts the executable again before
 * this process exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Licensing.Activation
{
    public partial class ActivationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The service is hidden from the debugger's variable windows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private LicenseService licenseService;
        /// <summary>
        /// Holds the code delivered by OnLicenceStatusChanged, without any display prefix. It stays
        /// null until that callback reports OK, and it is what Activate receives and what the store
        /// saves on finish.
        /// </summary>
        private string licenceCode;
        /// <summary>
        /// Set once by the runtime constructor. ChangeOnlyKey changes the texts and images, jumps
        /// to the wait page and prefixes the displayed code. MultiUser only changes the form title.
        /// </summary>
        private ActivationMode activationMode;
        private System.Windows.Forms.MaskedTextBox SerialNumberTextBox;
        private System.Windows.Forms.Label StartAttentionInfoLabel;
        private System.Windows.Forms.Label StartAttentionLabel;
        private System.Windows.Forms.Label SerialNumberInfoLabel;
        private System.Windows.Forms.Label StartTitleLabel;
        private System.Windows.Forms.Label SerialTitleLabel;
        private System.Windows.Forms.Label StartCancelLabel;
        private System.Windows.Forms.Label StartLabel;
        private System.Windows.Forms.MaskedTextBox DealerCodeTextBox;
        private DevExpress.XtraEditors.MarqueeProgressBarControl WaitProgressBar;
        protected System.Windows.Forms.Label WaitLabel;
        protected NotebookControl Notebook;
        protected NotebookPage StartPage;
        protected NotebookPage SerialPage;
        protected NotebookPage WaitPage;
        protected NotebookPage ActivationCodePage;
        protected System.Windows.Forms.PictureBox Step1Icon;
        protected System.Windows.Forms.PictureBox Step2Icon;
        protected System.Windows.Forms.PictureBox Step3Icon;
        protected System.Windows.Forms.Label ActivationTitleLabel;
        protected BorderedPanel Step1Panel;
        protected BorderedPanel Step2Panel;
        protected BorderedPanel Step3Panel;
        protected System.Windows.Forms.Label FinishInfoLabel;
        protected System.Windows.Forms.MaskedTextBox ActivateCodeTextBox;
        protected System.Windows.Forms.Label Step3SubLabel;
        /// <summary>
        /// Read-only. Its text is replaced when the load callback reports OK, and
        /// OnActivateOnlineButtonClick sends whatever it shows at that moment.
        /// </summary>
        protected System.Windows.Forms.TextBox LicenceCodeTextBox;
        protected NotebookPage FinishPage;
        protected System.Windows.Forms.Label Step1InfoLabel;
        protected System.Windows.Forms.Label Step3InfoLabel;
        protected System.Windows.Forms.Label FinishTitleLabel;
        protected System.Windows.Forms.Label ImportantLabel;
        protected System.Windows.Forms.Label ImportantInfoLabel;
        protected System.Windows.Forms.Label Step1CodeLabel;
        protected System.Windows.Forms.PictureBox ImportantIcon;
        /// <summary>
        /// Stays visible after manual serial entry. It is hidden only on the key-data path of
        /// OnStartButtonClick.
        /// </summary>
        protected BorderedPanel ImportantPanel;
        protected System.Windows.Forms.PictureBox SuccessIcon;
        /// <summary>
        /// Both radio buttons sit on SerialPage, so they form one group. OnSerialNextButtonClick
        /// reads only UseDongleRadioButton to choose the path.
        /// </summary>
        private System.Windows.Forms.RadioButton UseSerialRadioButton;
        private System.Windows.Forms.RadioButton UseDongleRadioButton;
        private System.Windows.Forms.PictureBox DongleKeyPictureBox;
        private System.Windows.Forms.Label DongleKeyInfoLabel;
        /// <summary>
        /// In this form only the dongle branch of OnSerialNextButtonClick selects this page,
        /// because NextPage is never called from the finish page.
        /// </summary>
        private NotebookPage RestartPage;
        private System.Windows.Forms.Label RestartStep1Label;
        protected System.Windows.Forms.Label RestartTitleLabel;
        protected System.Windows.Forms.Label RestartTitleSubLabel;
        private System.Windows.Forms.PictureBox DongleMapPictureBox;
        private System.Windows.Forms.Label RestartStep2Label;
        protected System.Windows.Forms.PictureBox Step1RestartIcon;
        protected System.Windows.Forms.PictureBox Step2RestartIcon;
        protected System.Windows.Forms.PictureBox Step3RestartIcon;
        private System.Windows.Forms.Label RestartStep3Label;
        private IconButton StartCancelButton;
        private IconButton StartButton;
        private IconButton SerialCancelButton;
        private IconButton SerialNextButton;
        protected IconButton ActivationCancelButton;
        protected IconButton ActivationNextButton;
        protected IconButton FinishButton;
        protected IconButton RestartButton;
        protected IconButton ActivateOnlineButton;
        private DevExpress.XtraEditors.LabelControl Step2InfoLabel;
        protected BorderedPanel StartSidePanel;
        protected BorderedPanel SerialSidePanel;
        protected BorderedPanel WaitSidePanel;
        protected BorderedPanel FinishSidePanel;

        /// <summary>
        /// These protected accessors let derived forms reach the same service. The runtime
        /// constructor stores it before any handler reads it through GetLicenseService.
        /// </summary>
        protected LicenseService GetLicenseService()
        {
            return licenseService;
        }

        protected void SetLicenseService(LicenseService service)
        {
            licenseService = service;
        }

		/// <summary>
		/// Any status not listed here, including ExpiredSubscription, maps to "Undefined Code".
		/// </summary>
		private static string StatusToText(LicenseService.LicenseStatus status)
		{
			// The result is appended under a generic error message in ValidateSerialNumber and
			// OnActivationNextButtonClick. For example, LoadError adds the line "Load Error".
			switch (status)
			{
			case LicenseService.LicenseStatus.OK:
				return "OK";
			case LicenseService.LicenseStatus.NotLoaded:
				return "Not Loaded";
			case LicenseService.LicenseStatus.UnknowError:
				return "Unknown Error";
			case LicenseService.LicenseStatus.SaveError:
				return "Save Error";
			case LicenseService.LicenseStatus.LoadError:
				return "Load Error";
			case LicenseService.LicenseStatus.LoadEmpty:
				return "Load Empty";
			case LicenseService.LicenseStatus.WrongSerialNumber:
				return "Wrong Serial Number";
			case LicenseService.LicenseStatus.WrongActivationCode:
				return "Wrong Activation Code";
			case LicenseService.LicenseStatus.LicenceNotValid:
				return "License is not valid";
			case LicenseService.LicenseStatus.WrongDealerCode:
				return "Wrong Dealer Code";
			default:
				return "Undefined Code";
			}
		}

		/// <summary>
		/// Dispose checks for null before disposing this container, and InitializeComponent does
		/// not assign it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        protected ActivationForm()
        {
            InitializeComponent();
            
            // The parameterless constructor exists only for the designer. Once the program has
            // started it throws, so runtime code must use the overload that takes a service and
            // mode.
            if (Launcher.Program.GetIsStarted())
            {
                // This is thrown after InitializeComponent has run, so the built controls belong
                // to a form that never reaches a caller.
                throw new InvalidOperationException("This constructor can be use only in design mode");
            }
        }


        /// <summary>
        /// The service must be non-null, because its getters are called right after the controls
        /// are built.
        /// </summary>
        public ActivationForm(LicenseService service, ActivationMode mode)
        {
            activationMode = mode;

            // The runtime check runs before InitializeComponent, so a misuse fails before any
            // controls are built.
            if (!Launcher.Program.GetIsStarted())
            {
                throw new InvalidOperationException("This constructor can be use only in runtime mode");
            }
            InitializeComponent();

            // The service is stored before anything reads it, because the ChangeOnlyKey branch
            // below reaches it through GetLicenseService.
            SetLicenseService(service);

            // OnStartButtonClick checks these prefilled values for emptiness when the service
            // already has key data.
            DealerCodeTextBox.Text = service.GetDealerCode();
            SerialNumberTextBox.Text = service.GetSerialNumber();

            // In demo mode the dealer code is fixed and its box is hidden. The serial box moves
            // into the dealer box's place so the row has no gap.
            if (LicenseInfo.DemoModeChecker.IsDemo())
            {
                this.DealerCodeTextBox.Text = "FJ";
                this.DealerCodeTextBox.Visible = false;
                this.SerialNumberTextBox.Location = this.DealerCodeTextBox.Location;
            }

            // Page indices follow the order the pages are added to Notebook: 0 start, 1 serial, 2
            // wait, 3 activation code, 4 finish, 5 restart.
            Notebook.SelectedIndex = 0; //first page show


            if (activationMode == ActivationMode.ChangeOnlyKey)
            {
                // In this mode the texts come from FontResources.FontNames.GetString by numeric
                // id. They replace the texts set in InitializeComponent.
                Text = FontResources.FontNames.GetString(20480, "+UGVu/+NqTQvCyjjJsETLAh9d2PsXSPq7CCWCLtkqT4=");

                ActivationTitleLabel.Text = FontResources.FontNames.GetString(20481, "aK3joIZpB2Wg/H9um3OOxV4uMTKzBYfnPuMHVWizYgQ=");
                FinishInfoLabel.Text = FontResources.FontNames.GetString(20482, "obKfyisz7sBZkEftce+Jwctejez5qiK65VcI944msik=");
                FinishTitleLabel.Text = FontResources.FontNames.GetString(20483, "+mxEABMzLXZCk17LkFJAG7A8s0jVk+QWaz/qKlv6NcU=");

                // All four side panels switch to the renew theme. The activation code page and the
                // restart page have no side panel.
                StartSidePanel.BackgroundImage = IdPhotos.Properties.Resources.LicRenewForm_Theme;
                SerialSidePanel.BackgroundImage = IdPhotos.Properties.Resources.LicRenewForm_Theme;
                WaitSidePanel.BackgroundImage = IdPhotos.Properties.Resources.LicRenewForm_Theme;
                FinishSidePanel.BackgroundImage = IdPhotos.Properties.Resources.LicRenewForm_Theme;
                // ChangeOnlyKey skips the start and serial pages and shows the wait page. The
                // LoadLicenceCode callback then advances from 2 to the activation code page 3.
                Notebook.SelectedIndex = 2;
                // Loading starts after the switch to page 2, so the wait page is current when the
                // callback calls NextPage.
                GetLicenseService().LoadLicenceCode(new LicenseService.LicenseStatusHandler(OnLicenceStatusChanged));
            }

            else if (activationMode == ActivationMode.MultiUser)
            {
                // MultiUser keeps the normal page flow and only changes the window title.
                Text = FontResources.FontNames.GetString(20496, "22XSN9VZvT8EiZmwJ/+TWzb/FPzgh/d8maqVQWVfhQE=");
            }
        }



        private void OnStartButtonClick(object sender, EventArgs e)
        {
            // When key data is already present, the serial page is skipped and the stored dealer
            // code and serial number are validated directly.
            if (GetLicenseService().HasKeyData()) // key data was found
            {
                // On this path the code relies on the constructor's prefilled values. If either
                // box is empty, a plain Exception is raised on the UI thread instead of a message
                // box.
                if (string.IsNullOrEmpty(DealerCodeTextBox.Text) || string.IsNullOrEmpty(SerialNumberTextBox.Text))
                {
                    throw new Exception("Internal Error :  Dongle key lost data in memory");
                }

                //switch page to 2 (please wait)
                Notebook.SelectedIndex = 2;
                // Refresh paints the wait page before ValidateSerialNumber blocks the UI thread.
                this.Notebook.Refresh();
                // The return value is not checked. If validation fails, a message box appears and
                // the notebook stays on the wait page.
                ValidateSerialNumber(); //validate dealer code and serial number
                // With key data, the important panel on the finish page is hidden.
                this.ImportantPanel.Visible = false;
            }

            else
            {
                // Without key data the user types both codes on the serial page or chooses the
                // dongle there.
                Notebook.SelectedIndex = 1;
            }
        }

        private void OnSerialNextButtonClick(object sender, EventArgs e)
        {
            // The dongle path does no validation and goes straight to the restart page, index 5.
            if (UseDongleRadioButton.Checked)
            {
                Notebook.SelectedPage = RestartPage;
                this.Notebook.Refresh();
                return;
            }

            
            // On success NextPage moves from page 1 to the wait page 2. The load callback later
            // moves on to page 3.
            if (ValidateSerialNumber())
            {
                //switch page (please wait)
                Notebook.NextPage();
                // A false result has already shown a message box, so the wizard stays on the
                // serial page for correction.
                this.Notebook.Refresh();
            }

        }

        /// <summary>
        /// Returns true only when the service accepts the pair, the pair has been saved and the
        /// load has been started. Every false path first shows a modal message box.
        /// </summary>
        private bool ValidateSerialNumber()
        {
            // The serial number is upper-cased in the box before it is read, so the validated and
            // stored value is always upper case.
            SerialNumberTextBox.Text = SerialNumberTextBox.Text.ToUpper();

            // The serial mask keeps its literals, so this text includes dashes, for example
            // "RRH-ABCD-EFGH-JKL". The dealer mask excludes them, so sDC is just the two characters.
            string sSN = SerialNumberTextBox.Text;
            string sDC = DealerCodeTextBox.Text;

            LicenseService.LicenseStatus error;

            // The using block disposes the scope even if ValidateSerial throws.
            using (new WaitCursorScope())
            {
                error = GetLicenseService().ValidateSerial(sDC, sSN);
            }

            // A wrong serial number and a wrong dealer code share one message, so the user is not
            // told which of the two failed.
            if (error == LicenseService.LicenseStatus.WrongSerialNumber ||
                error == LicenseService.LicenseStatus.WrongDealerCode)
            {
                MessageDisplay.Show(this, FontResources.FontNames.GetString(1, "JANFbM5zOYIzHbk7f+YB+geY8SMQgUsVkjM2wU8HiVg="), System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                return false;
            }

            else if (error != LicenseService.LicenseStatus.OK)
            {
                // All other non-OK statuses show the generic message with the StatusToText name on
                // a second line.
                MessageDisplay.Show(this, FontResources.FontNames.GetString(2, "+XBV50aaROXjdn8gcV8KZuS89D6bZlwUZxg1hBvnhas=") + Environment.NewLine + StatusToText(error), System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                return false;
            }

            else 
            {
                // The dealer code and serial number reach the store only after the service returns
                // OK.
                LicenseStore.GetInstance().SetDealerCode(sDC);
                LicenseStore.GetInstance().SetSerialNumber(sSN);
                // Save runs after both setters, so the dealer code and serial number are written
                // together.
                LicenseStore.GetInstance().Save();

                // This starts loading the licence code. OnLicenceStatusChanged fills the code box
                // and advances the notebook.
                GetLicenseService().LoadLicenceCode(new LicenseService.LicenseStatusHandler(OnLicenceStatusChanged));
                // True is returned as soon as the load has started, before the callback has
                // delivered the code.
                return true;
            }
        }

        /// <summary>
        /// Both radio buttons' CheckedChanged events call this handler, so a switch usually runs it
        /// twice. The final state depends only on UseSerialRadioButton, so the order of the two
        /// calls does not matter.
        /// </summary>
        private void OnActivationSourceChanged(object sender, EventArgs e)
        {
            if (this.UseSerialRadioButton.Checked)
            {
                // Choosing the serial source restores the highlight colour, taken from
                // ActivateCodeTextBox (255, 213, 29).
                DealerCodeTextBox.BackColor = this.ActivateCodeTextBox.BackColor;
                SerialNumberTextBox.BackColor = this.ActivateCodeTextBox.BackColor;
                return;
            }

            // With the dongle selected, both serial fields take the form's background colour.
            DealerCodeTextBox.BackColor = this.BackColor;
            SerialNumberTextBox.BackColor = this.BackColor;
            // Choosing the dongle clears both fields, so switching back requires typing them
            // again.
            DealerCodeTextBox.Text = string.Empty;
            SerialNumberTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Both the dealer and the serial box raise Enter into this handler.
        /// </summary>
        private void OnSerialFieldEnter(object sender, EventArgs e)
        {
            // Focusing either serial field selects the serial radio button, which in turn raises
            // OnActivationSourceChanged.
            if (this.UseSerialRadioButton.Checked)
                return;

            // Checking this button unchecks the dongle button in the same group. That raises
            // OnActivationSourceChanged, which restores the highlight colour.
            this.UseSerialRadioButton.Checked = true;
        }

        private void OnActivateOnlineButtonClick(object sender, EventArgs e)
        {
            try
            {
                // This sends the displayed code, so in ChangeOnlyKey mode it carries the "SR"
                // prefix. Any failure to open the browser is swallowed.
                BrowserLauncher.Open(string.Format("http://activation.vendor.example/Default.aspx?licCode={0}", LicenceCodeTextBox.Text), "activation.vendor.example");
            }

            catch
            {
            }
        }

        private void OnActivationNextButtonClick(object sender, EventArgs e)
        {
            // Upper-casing is written back to the box first. The mask keeps its literals, so the
            // value passed on includes the dashes, for example "ABCD-EFGH-JKLM-NPQR".
            ActivateCodeTextBox.Text = ActivateCodeTextBox.Text.ToUpper();

            // Activation uses the licenceCode field, not the text box, so the "SR" display prefix
            // is never passed in.
            LicenseService.LicenseStatus status = this.GetLicenseService().Activate(licenceCode, this.ActivateCodeTextBox.Text, false);

            // ExpiredSubscription has no case in StatusToText. It therefore needs its own message
            // here, or the generic branch would show "Undefined Code".
            switch (status)
            {
                // These two statuses get their own messages and return before the generic non-OK
                // branch.
                case LicenseService.LicenseStatus.ExpiredSubscription:
                    MessageDisplay.Show(this, FontResources.FontNames.GetString(4, "6oS2t1hQND9dHYzlGhrAC33RcYeJlSqISkMC6TNcKk4="), System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
                case LicenseService.LicenseStatus.WrongActivationCode:
                    MessageDisplay.Show(this, FontResources.FontNames.GetString(3, "bfDSnIDjSF2QQVMV7aAEmCwS5K65KrgjfkzwOfSVXFY="), System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return;
            }

            if (status != LicenseService.LicenseStatus.OK)
            {
                MessageDisplay.Show(this, FontResources.FontNames.GetString(2, "+XBV50aaROXjdn8gcV8KZuS89D6bZlwUZxg1hBvnhas=") + Environment.NewLine + StatusToText(status), System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);

                // The user stays on the activation code page and can try another code.
                return;
            }

            // On OK this advances from page 3 to the finish page 4.
            Notebook.NextPage();
        }


        /// <summary>
        /// The dealer code, serial number and expiration date are read from the service, not from
        /// the text boxes. In ChangeOnlyKey mode the serial page was never shown, and the store
        /// still gets the service's values.
        /// </summary>
        private void OnFinishButtonClick(object sender, EventArgs e)
        {
            string dealerCode = GetLicenseService().GetDealerCode();
            string serialNumber = GetLicenseService().GetSerialNumber();
            // The expiration date is nullable and is passed to the store as it is, including null.
            DateTime? expirationDate = GetLicenseService().GetExpirationDate();

            LicenseStore.GetInstance().SetDealerCode(dealerCode);
            LicenseStore.GetInstance().SetSerialNumber(serialNumber);
            LicenseStore.GetInstance().SetExpirationDate(expirationDate);
            // The stored licence code is the one without the "SR" display prefix.
            LicenseStore.GetInstance().SetLicenceCode(licenceCode);
            // A single Save after all four setters writes the whole record before the process is
            // replaced.
            LicenseStore.GetInstance().Save();



            //restart app
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // Starting the same executable with the startup folder as its working directory lets
            // the new instance resolve relative paths as this one does.
            process.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath);
            process.StartInfo.WorkingDirectory = Application.StartupPath;
            // The new instance is started with "-Ac_Ex" before this one exits. The shutdown
            // runs through Application.Exit, not by closing the form; Environment.Exit then ends
            // the process, which the dialog's message loop would keep running under Mono.
            process.StartInfo.Arguments = "-Ac_Ex";
            process.Start();
            Application.Exit();
            Environment.Exit(0);
        }


        /// <summary>
        /// Both load paths pass this method as the LicenseStatusHandler: the ChangeOnlyKey
        /// constructor branch and ValidateSerialNumber. In both cases the notebook is on the wait
        /// page when the callback is expected.
        /// </summary>
        protected void OnLicenceStatusChanged(LicenseService.LicenseStatus status, string message)
        {
            // The service may call back from another thread. Invoke re-enters this method on the
            // UI thread before any control is touched.
            if (InvokeRequired)
            {
                // Invoke blocks the service's thread until the UI thread has finished running this
                // method.
                Invoke(new LicenseService.LicenseStatusHandler(OnLicenceStatusChanged), new object[] { status, message });
                return;
            }


            if (status != LicenseService.LicenseStatus.OK)
            {
                // Unlike the validation messages, this one does not append the status name, so the
                // cause is not shown.
                MessageDisplay.Show(this, "Loading data internal error");
                return;
            }

            // licenceCode is set only on an OK status. On error the wizard stays on the wait page.
            licenceCode = message;

            // For example, a loaded code "ABC" is shown as "SRABC" in ChangeOnlyKey mode, while
            // licenceCode keeps "ABC".
            if (activationMode == ActivationMode.ChangeOnlyKey)
            {
                // The "SR" prefix is added for display only.
                LicenceCodeTextBox.Text = "SR" + licenceCode;
            }
            else
            {
                LicenceCodeTextBox.Text = licenceCode;
            }

            // This advances from the wait page 2 to the activation code page 3.
            Notebook.NextPage();
        }

        /// <summary>
        /// The restart page is reached only through the dongle branch, so this handler restarts
        /// with whatever the store already holds.
        /// </summary>
        private void OnRestartButtonClick(object sender, EventArgs e)
        {
            //restart app
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            // This is the same restart sequence as in OnFinishButtonClick, but here nothing is
            // saved to the store first.
            process.StartInfo = new System.Diagnostics.ProcessStartInfo(Application.ExecutablePath);
            process.StartInfo.WorkingDirectory = Application.StartupPath;
            process.StartInfo.Arguments = "-Ac_Ex";
            process.Start();
            Application.Exit();
            Environment.Exit(0);
        }


        /// <summary>
        /// The container is disposed only on an explicit dispose. base.Dispose runs in both cases,
        /// after the container.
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
        /// Builds all six pages and adds them to Notebook in wizard order, then wires the button
        /// and field handlers. The three cancel buttons carry DialogResult.Cancel and have no click
        /// handler. Layout is suspended on every container at the start and resumed at the end, so
        /// bounds are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            this.Notebook = new NotebookControl();
            this.StartPage = new NotebookPage();
            this.StartSidePanel = new BorderedPanel();
            this.StartCancelButton = new IconButton();
            this.StartButton = new IconButton();
            this.StartTitleLabel = new System.Windows.Forms.Label();
            this.StartAttentionLabel = new System.Windows.Forms.Label();
            this.StartCancelLabel = new System.Windows.Forms.Label();
            this.StartAttentionInfoLabel = new System.Windows.Forms.Label();
            this.StartLabel = new System.Windows.Forms.Label();
            this.SerialPage = new NotebookPage();
            this.SerialSidePanel = new BorderedPanel();
            this.DongleKeyInfoLabel = new System.Windows.Forms.Label();
            this.DongleKeyPictureBox = new System.Windows.Forms.PictureBox();
            this.UseDongleRadioButton = new System.Windows.Forms.RadioButton();
            this.UseSerialRadioButton = new System.Windows.Forms.RadioButton();
            this.DealerCodeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SerialCancelButton = new IconButton();
            this.SerialNextButton = new IconButton();
            this.SerialTitleLabel = new System.Windows.Forms.Label();
            this.SerialNumberTextBox = new System.Windows.Forms.MaskedTextBox();
            this.SerialNumberInfoLabel = new System.Windows.Forms.Label();
            this.WaitPage = new NotebookPage();
            this.WaitSidePanel = new BorderedPanel();
            this.WaitProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.WaitLabel = new System.Windows.Forms.Label();
            this.ActivationCodePage = new NotebookPage();
            this.Step3Panel = new BorderedPanel();
            this.Step3InfoLabel = new System.Windows.Forms.Label();
            this.Step3SubLabel = new System.Windows.Forms.Label();
            this.ActivateCodeTextBox = new System.Windows.Forms.MaskedTextBox();
            this.Step2Panel = new BorderedPanel();
            this.ActivateOnlineButton = new IconButton();
            this.Step2InfoLabel = new DevExpress.XtraEditors.LabelControl();
            this.Step1Panel = new BorderedPanel();
            this.Step1CodeLabel = new System.Windows.Forms.Label();
            this.LicenceCodeTextBox = new System.Windows.Forms.TextBox();
            this.Step1InfoLabel = new System.Windows.Forms.Label();
            this.ActivationCancelButton = new IconButton();
            this.ActivationTitleLabel = new System.Windows.Forms.Label();
            this.Step1Icon = new System.Windows.Forms.PictureBox();
            this.ActivationNextButton = new IconButton();
            this.Step3Icon = new System.Windows.Forms.PictureBox();
            this.Step2Icon = new System.Windows.Forms.PictureBox();
            this.FinishPage = new NotebookPage();
            this.FinishSidePanel = new BorderedPanel();
            this.SuccessIcon = new System.Windows.Forms.PictureBox();
            this.ImportantPanel = new BorderedPanel();
            this.ImportantIcon = new System.Windows.Forms.PictureBox();
            this.ImportantLabel = new System.Windows.Forms.Label();
            this.ImportantInfoLabel = new System.Windows.Forms.Label();
            this.FinishButton = new IconButton();
            this.FinishTitleLabel = new System.Windows.Forms.Label();
            this.FinishInfoLabel = new System.Windows.Forms.Label();
            this.RestartPage = new NotebookPage();
            this.RestartStep3Label = new System.Windows.Forms.Label();
            this.Step1RestartIcon = new System.Windows.Forms.PictureBox();
            this.Step2RestartIcon = new System.Windows.Forms.PictureBox();
            this.Step3RestartIcon = new System.Windows.Forms.PictureBox();
            this.RestartStep2Label = new System.Windows.Forms.Label();
            this.RestartStep1Label = new System.Windows.Forms.Label();
            this.RestartButton = new IconButton();
            this.RestartTitleLabel = new System.Windows.Forms.Label();
            this.RestartTitleSubLabel = new System.Windows.Forms.Label();
            this.DongleMapPictureBox = new System.Windows.Forms.PictureBox();
            this.Notebook.SuspendLayout();
            this.StartPage.SuspendLayout();
            this.SerialPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DongleKeyPictureBox)).BeginInit();
            this.WaitPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaitProgressBar.Properties)).BeginInit();
            this.ActivationCodePage.SuspendLayout();
            this.Step3Panel.SuspendLayout();
            this.Step2Panel.SuspendLayout();
            this.Step1Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Step1Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step3Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step2Icon)).BeginInit();
            this.FinishPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuccessIcon)).BeginInit();
            this.ImportantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportantIcon)).BeginInit();
            this.RestartPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Step1RestartIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step2RestartIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step3RestartIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DongleMapPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // notebook_lngi
            // 
            this.Notebook.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Notebook.SetBorderColor(System.Drawing.Color.Gray);
            this.Notebook.Controls.Add(this.StartPage);
            this.Notebook.Controls.Add(this.SerialPage);
            this.Notebook.Controls.Add(this.WaitPage);
            this.Notebook.Controls.Add(this.ActivationCodePage);
            this.Notebook.Controls.Add(this.FinishPage);
            this.Notebook.Controls.Add(this.RestartPage);
            this.Notebook.Location = new System.Drawing.Point(15, 11);
            this.Notebook.Name = "notebook_lngi";
            this.Notebook.Size = new System.Drawing.Size(614, 386);
            this.Notebook.TabIndex = 0;
            // 
            // notebookPage0
            // 
            this.StartPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.StartPage.SetBorderColor(System.Drawing.Color.Gray);
            this.StartPage.Controls.Add(this.StartSidePanel);
            this.StartPage.Controls.Add(this.StartCancelButton);
            this.StartPage.Controls.Add(this.StartButton);
            this.StartPage.Controls.Add(this.StartTitleLabel);
            this.StartPage.Controls.Add(this.StartAttentionLabel);
            this.StartPage.Controls.Add(this.StartCancelLabel);
            this.StartPage.Controls.Add(this.StartAttentionInfoLabel);
            this.StartPage.Controls.Add(this.StartLabel);
            this.StartPage.Name = "notebookPage0";
            // 
            // borderedPanel4
            // 
            this.StartSidePanel.BackgroundImage = global::IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.StartSidePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StartSidePanel.SetBorderColor(System.Drawing.Color.Gray);
            this.StartSidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.StartSidePanel.Location = new System.Drawing.Point(0, 0);
            this.StartSidePanel.Name = "borderedPanel4";
            this.StartSidePanel.Size = new System.Drawing.Size(181, 380);
            this.StartSidePanel.TabIndex = 7;
            // 
            // page0CancelButton
            // 
            this.StartCancelButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.StartCancelButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.StartCancelButton.Appearance.Options.UseFont = true;
            this.StartCancelButton.Appearance.Options.UseForeColor = true;
            this.StartCancelButton.HoverBackColor = System.Drawing.Color.Empty;
            this.StartCancelButton.PressedBackColor = System.Drawing.Color.Empty;
            this.StartCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.StartCancelButton.RenderStyle = ButtonRenderStyle._default;
            this.StartCancelButton.HoverForeColor = System.Drawing.Color.Empty;
            this.StartCancelButton.ShowFocusFrame = false;
            this.StartCancelButton.Location = new System.Drawing.Point(201, 277);
            this.StartCancelButton.Name = "page0CancelButton";
            this.StartCancelButton.Size = new System.Drawing.Size(232, 30);
            this.StartCancelButton.TabIndex = 5;
            this.StartCancelButton.Text = FontResources.FontNames.GetText("Ww/Joi7RzQiJ0rwxRGZSAiLxx+LCd3ji9JpATIJe8n0=");
            // 
            // page0StartButton
            // 
            this.StartButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.StartButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.StartButton.Appearance.Options.UseFont = true;
            this.StartButton.Appearance.Options.UseForeColor = true;
            this.StartButton.HoverBackColor = System.Drawing.Color.Empty;
            this.StartButton.PressedBackColor = System.Drawing.Color.Empty;
            this.StartButton.RenderStyle = ButtonRenderStyle._default;
            this.StartButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_NaviRight;
            this.StartButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.StartButton.HoverForeColor = System.Drawing.Color.Empty;
            this.StartButton.ShowFocusFrame = false;
            this.StartButton.Location = new System.Drawing.Point(201, 199);
            this.StartButton.Name = "page0StartButton";
            this.StartButton.Size = new System.Drawing.Size(232, 30);
            this.StartButton.TabIndex = 3;
            this.StartButton.Text = FontResources.FontNames.GetText("M8wiB4ayEgIR7/5KijyMHcMW5tgEHHWpexvX9xf45no=");
            this.StartButton.Click += new System.EventHandler(OnStartButtonClick);
            // 
            // page0TitleLabel
            // 
            this.StartTitleLabel.AutoSize = true;
            this.StartTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartTitleLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.StartTitleLabel.Location = new System.Drawing.Point(197, 20);
            this.StartTitleLabel.Name = "page0TitleLabel";
            this.StartTitleLabel.Size = new System.Drawing.Size(104, 29);
            this.StartTitleLabel.TabIndex = 0;
            this.StartTitleLabel.Text = FontResources.FontNames.GetText("u4ipIePMVTfCU+lNTrFZqFjCvkg8Zy5rfU0RC5x68nE=");
            // 
            // page0AttentionLabel
            // 
            this.StartAttentionLabel.AutoSize = true;
            this.StartAttentionLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartAttentionLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartAttentionLabel.ForeColor = System.Drawing.Color.Black;
            this.StartAttentionLabel.Location = new System.Drawing.Point(199, 77);
            this.StartAttentionLabel.Name = "page0AttentionLabel";
            this.StartAttentionLabel.Size = new System.Drawing.Size(89, 19);
            this.StartAttentionLabel.TabIndex = 1;
            this.StartAttentionLabel.Text = FontResources.FontNames.GetText("tvOb3OI/5NrxcFKUEOzHMQW3ia/eAeo18+a2/Z3hu1A=");
            // 
            // page0CancelLabel
            // 
            this.StartCancelLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartCancelLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartCancelLabel.ForeColor = System.Drawing.Color.Gray;
            this.StartCancelLabel.Location = new System.Drawing.Point(199, 310);
            this.StartCancelLabel.Name = "page0CancelLabel";
            this.StartCancelLabel.Size = new System.Drawing.Size(234, 47);
            this.StartCancelLabel.TabIndex = 6;
            this.StartCancelLabel.Text = FontResources.FontNames.GetText("hX3yO8d3MqcR46ZXej+VIIuiReffM7AOs7L87Uy/kcc=");
            // 
            // page0AttentionInfoLabel
            // 
            this.StartAttentionInfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartAttentionInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartAttentionInfoLabel.ForeColor = System.Drawing.Color.Black;
            this.StartAttentionInfoLabel.Location = new System.Drawing.Point(198, 100);
            this.StartAttentionInfoLabel.Name = "page0AttentionInfoLabel";
            this.StartAttentionInfoLabel.Size = new System.Drawing.Size(393, 84);
            this.StartAttentionInfoLabel.TabIndex = 2;
            this.StartAttentionInfoLabel.Text = FontResources.FontNames.GetText("uooGtSB29T9KXNcVFU+vADGMwJXX5PbkdVZRV+Ngrzc=");
            // 
            // page0StartLabel
            // 
            this.StartLabel.BackColor = System.Drawing.Color.Transparent;
            this.StartLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.StartLabel.ForeColor = System.Drawing.Color.Gray;
            this.StartLabel.Location = new System.Drawing.Point(199, 232);
            this.StartLabel.Name = "page0StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(234, 39);
            this.StartLabel.TabIndex = 4;
            this.StartLabel.Text = FontResources.FontNames.GetText("v+GxlJL0qCLOw9STcJYoxjTjs76H4HztUO/yRjrEST4=");
            // 
            // notebookPage1
            // 
            this.SerialPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.SerialPage.SetBorderColor(System.Drawing.Color.Gray);
            this.SerialPage.Controls.Add(this.SerialSidePanel);
            this.SerialPage.Controls.Add(this.DongleKeyInfoLabel);
            this.SerialPage.Controls.Add(this.DongleKeyPictureBox);
            this.SerialPage.Controls.Add(this.UseDongleRadioButton);
            this.SerialPage.Controls.Add(this.UseSerialRadioButton);
            this.SerialPage.Controls.Add(this.DealerCodeTextBox);
            this.SerialPage.Controls.Add(this.SerialCancelButton);
            this.SerialPage.Controls.Add(this.SerialNextButton);
            this.SerialPage.Controls.Add(this.SerialTitleLabel);
            this.SerialPage.Controls.Add(this.SerialNumberTextBox);
            this.SerialPage.Controls.Add(this.SerialNumberInfoLabel);
            this.SerialPage.Name = "notebookPage1";
            // 
            // borderedPanel5
            // 
            this.SerialSidePanel.BackgroundImage = global::IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.SerialSidePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SerialSidePanel.SetBorderColor(System.Drawing.Color.Gray);
            this.SerialSidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SerialSidePanel.Location = new System.Drawing.Point(0, 0);
            this.SerialSidePanel.Name = "borderedPanel5";
            this.SerialSidePanel.Size = new System.Drawing.Size(181, 380);
            this.SerialSidePanel.TabIndex = 57;
            // 
            // page1DongleKeyInfoLabel
            // 
            this.DongleKeyInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));

            this.DongleKeyInfoLabel.ForeColor = System.Drawing.Color.Gray;
            this.DongleKeyInfoLabel.Location = new System.Drawing.Point(219, 270);
            this.DongleKeyInfoLabel.Name = "page1DongleKeyInfoLabel";
            this.DongleKeyInfoLabel.Size = new System.Drawing.Size(340, 50);
            this.DongleKeyInfoLabel.TabIndex = 6;
            this.DongleKeyInfoLabel.Text = FontResources.FontNames.GetText("LCVeYpIQGpEl8PItUOsJqWfAU67kFSzttwy3xNU2EJ0=");
            // 
            // pictureBox3_lngi
            // 
            this.DongleKeyPictureBox.Image = global::IdPhotos.Properties.Resources.LicActivation_DongleKey;
            this.DongleKeyPictureBox.Location = new System.Drawing.Point(421, 224);
            this.DongleKeyPictureBox.Name = "pictureBox3_lngi";
            this.DongleKeyPictureBox.Size = new System.Drawing.Size(138, 40);
            this.DongleKeyPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DongleKeyPictureBox.TabIndex = 56;
            this.DongleKeyPictureBox.TabStop = false;
            // 
            // page1UseHkRadioBtn
            // 
            this.UseDongleRadioButton.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UseDongleRadioButton.ForeColor = System.Drawing.Color.Black;
            this.UseDongleRadioButton.Location = new System.Drawing.Point(201, 221);
            this.UseDongleRadioButton.Name = "page1UseHkRadioBtn";
            this.UseDongleRadioButton.Size = new System.Drawing.Size(217, 45);
            this.UseDongleRadioButton.TabIndex = 5;
            this.UseDongleRadioButton.Text = FontResources.FontNames.GetText("UgA8EsyWp69+h1XN1kFfOEXIPN9IG1oCHeyw1T7MaZc=");
            this.UseDongleRadioButton.UseVisualStyleBackColor = true;
            this.UseDongleRadioButton.CheckedChanged += new System.EventHandler(OnActivationSourceChanged);
            // 
            // page1UseSnRadioBtn
            // 
            this.UseSerialRadioButton.AutoSize = true;
            this.UseSerialRadioButton.Checked = true;
            this.UseSerialRadioButton.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UseSerialRadioButton.ForeColor = System.Drawing.Color.Black;
            this.UseSerialRadioButton.Location = new System.Drawing.Point(201, 66);
            this.UseSerialRadioButton.Name = "page1UseSnRadioBtn";
            this.UseSerialRadioButton.Size = new System.Drawing.Size(206, 23);
            this.UseSerialRadioButton.TabIndex = 1;
            this.UseSerialRadioButton.TabStop = true;
            this.UseSerialRadioButton.Text = FontResources.FontNames.GetText("iXxWcqAacugTSZ9BpbbKEdTxXuwj+z16RszSzX21Fys=");
            this.UseSerialRadioButton.UseVisualStyleBackColor = true;
            this.UseSerialRadioButton.CheckedChanged += new System.EventHandler(OnActivationSourceChanged);
            // 
            // dealerCodeTextBox_lngi
            // 
            this.DealerCodeTextBox.BackColor = System.Drawing.Color.FromArgb(255, 213, 29);
            this.DealerCodeTextBox.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.DealerCodeTextBox.Location = new System.Drawing.Point(222, 95);
            this.DealerCodeTextBox.Mask = "(&&)";
            this.DealerCodeTextBox.Name = "dealerCodeTextBox_lngi";
            this.DealerCodeTextBox.Size = new System.Drawing.Size(82, 38);
            this.DealerCodeTextBox.TabIndex = 2;
            this.DealerCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DealerCodeTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.DealerCodeTextBox.Enter += new System.EventHandler(OnSerialFieldEnter);
            // 
            // page1CancelButton
            // 
            this.SerialCancelButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.SerialCancelButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.SerialCancelButton.Appearance.Options.UseFont = true;
            this.SerialCancelButton.Appearance.Options.UseForeColor = true;
            this.SerialCancelButton.HoverBackColor = System.Drawing.Color.Empty;
            this.SerialCancelButton.PressedBackColor = System.Drawing.Color.Empty;
            this.SerialCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SerialCancelButton.RenderStyle = ButtonRenderStyle._default;
            this.SerialCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.SerialCancelButton.HoverForeColor = System.Drawing.Color.Empty;
            this.SerialCancelButton.ShowFocusFrame = false;
            this.SerialCancelButton.Location = new System.Drawing.Point(222, 335);
            this.SerialCancelButton.Name = "page1CancelButton";
            this.SerialCancelButton.Size = new System.Drawing.Size(132, 30);
            this.SerialCancelButton.TabIndex = 8;
            this.SerialCancelButton.Text = FontResources.FontNames.GetText("x8c3EasOiVrJbNYO7N3vxNak9i7NZGEud/AxcgQhH/Q=");
            // 
            // page1NextButton
            // 
            this.SerialNextButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.SerialNextButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.SerialNextButton.Appearance.Options.UseFont = true;
            this.SerialNextButton.Appearance.Options.UseForeColor = true;
            this.SerialNextButton.HoverBackColor = System.Drawing.Color.Empty;
            this.SerialNextButton.PressedBackColor = System.Drawing.Color.Empty;
            this.SerialNextButton.RenderStyle = ButtonRenderStyle._default;
            this.SerialNextButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_NaviRight;
            this.SerialNextButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.SerialNextButton.HoverForeColor = System.Drawing.Color.Empty;
            this.SerialNextButton.ShowFocusFrame = false;
            this.SerialNextButton.Location = new System.Drawing.Point(371, 335);
            this.SerialNextButton.Name = "page1NextButton";
            this.SerialNextButton.Size = new System.Drawing.Size(188, 30);
            this.SerialNextButton.TabIndex = 7;
            this.SerialNextButton.Text = FontResources.FontNames.GetText("vcHUPIbsWl76b8WDx3DlVHra14j6okvREvvQ83EAXwY=");
            this.SerialNextButton.Click += new System.EventHandler(OnSerialNextButtonClick);
            // 
            // page1TitleLabel
            // 
            this.SerialTitleLabel.AutoSize = true;
            this.SerialTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.SerialTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SerialTitleLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.SerialTitleLabel.Location = new System.Drawing.Point(197, 20);
            this.SerialTitleLabel.Name = "page1TitleLabel";
            this.SerialTitleLabel.Size = new System.Drawing.Size(104, 29);
            this.SerialTitleLabel.TabIndex = 0;
            this.SerialTitleLabel.Text = FontResources.FontNames.GetText("8KvpZUCmHPJhCCQ9SmMeFtIaJoCzAKgY6Bc2RjLGFTY=");
            // 
            // serialNumberTextBox_lngi
            // 
            this.SerialNumberTextBox.BackColor = System.Drawing.Color.FromArgb(255, 213, 29);
            this.SerialNumberTextBox.Font = new System.Drawing.Font("Courier New", 20F, System.Drawing.FontStyle.Bold);
            this.SerialNumberTextBox.Location = new System.Drawing.Point(310, 95);
            // The program's serial numbers have 17 characters: a three-letter prefix and three
            // groups (LIC3.LicenceManagment).
            this.SerialNumberTextBox.Mask = "&&&-&&&&-&&&&-&&&";
            this.SerialNumberTextBox.Name = "serialNumberTextBox_lngi";
            this.SerialNumberTextBox.Size = new System.Drawing.Size(249, 38);
            this.SerialNumberTextBox.TabIndex = 3;
            this.SerialNumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SerialNumberTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.SerialNumberTextBox.Enter += new System.EventHandler(OnSerialFieldEnter);
            // 
            // page1SerialNumberInfoLabel
            // 
            this.SerialNumberInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
            
            this.SerialNumberInfoLabel.ForeColor = System.Drawing.Color.Gray;
            this.SerialNumberInfoLabel.Location = new System.Drawing.Point(219, 147);
            this.SerialNumberInfoLabel.Name = "page1SerialNumberInfoLabel";
            this.SerialNumberInfoLabel.Size = new System.Drawing.Size(340, 71);
            this.SerialNumberInfoLabel.TabIndex = 4;
            this.SerialNumberInfoLabel.Text = FontResources.FontNames.GetText("HwZ22jtKplUx/djPhIjGd8YLzUwjAMRzL56AY7LPSbo=");
            // 
            // notebookPage2
            // 
            this.WaitPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.WaitPage.SetBorderColor(System.Drawing.Color.Gray);
            this.WaitPage.Controls.Add(this.WaitSidePanel);
            this.WaitPage.Controls.Add(this.WaitProgressBar);
            this.WaitPage.Controls.Add(this.WaitLabel);
            this.WaitPage.Name = "notebookPage2";
            // 
            // borderedPanel6
            // 
            this.WaitSidePanel.BackgroundImage = global::IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.WaitSidePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.WaitSidePanel.SetBorderColor(System.Drawing.Color.Gray);
            this.WaitSidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.WaitSidePanel.Location = new System.Drawing.Point(0, 0);
            this.WaitSidePanel.Name = "borderedPanel6";
            this.WaitSidePanel.Size = new System.Drawing.Size(181, 380);
            this.WaitSidePanel.TabIndex = 33;
            // 
            // page2PleaseWaitProgress_lngi
            // 
            this.WaitProgressBar.EditValue = 0;
            this.WaitProgressBar.Location = new System.Drawing.Point(210, 214);
            this.WaitProgressBar.Name = "page2PleaseWaitProgress_lngi";
            this.WaitProgressBar.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Cycle;
            this.WaitProgressBar.Size = new System.Drawing.Size(276, 18);
            this.WaitProgressBar.TabIndex = 32;
            // 
            // page2PleaseWaitLabel
            // 
            this.WaitLabel.AutoSize = true;
            this.WaitLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WaitLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.WaitLabel.Location = new System.Drawing.Point(207, 144);
            this.WaitLabel.Name = "page2PleaseWaitLabel";
            this.WaitLabel.Size = new System.Drawing.Size(137, 58);
            this.WaitLabel.TabIndex = 31;
            this.WaitLabel.Text = FontResources.FontNames.GetText("VHdSBvLR30Yc7Y503Y8kgG1jsM6zwayU5ZxGIImJNPg=");
            // 
            // notebookPage3
            // 
            this.ActivationCodePage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ActivationCodePage.SetBorderColor(System.Drawing.Color.Gray);
            this.ActivationCodePage.Controls.Add(this.Step3Panel);
            this.ActivationCodePage.Controls.Add(this.Step2Panel);
            this.ActivationCodePage.Controls.Add(this.Step1Panel);
            this.ActivationCodePage.Controls.Add(this.ActivationCancelButton);
            this.ActivationCodePage.Controls.Add(this.ActivationTitleLabel);
            this.ActivationCodePage.Controls.Add(this.Step1Icon);
            this.ActivationCodePage.Controls.Add(this.ActivationNextButton);
            this.ActivationCodePage.Controls.Add(this.Step3Icon);
            this.ActivationCodePage.Controls.Add(this.Step2Icon);
            this.ActivationCodePage.Name = "notebookPage3";
            // 
            // borderedPanel3
            // 
            this.Step3Panel.SetBorderColor(System.Drawing.Color.LightGray);
            this.Step3Panel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Step3Panel.Controls.Add(this.Step3InfoLabel);
            this.Step3Panel.Controls.Add(this.Step3SubLabel);
            this.Step3Panel.Controls.Add(this.ActivateCodeTextBox);
            this.Step3Panel.Location = new System.Drawing.Point(70, 234);
            this.Step3Panel.Name = "borderedPanel3";
            this.Step3Panel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.Step3Panel.Size = new System.Drawing.Size(502, 89);
            this.Step3Panel.TabIndex = 3;
            // 
            // page3Step3InfoLabel
            // 
            this.Step3InfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Step3InfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.Step3InfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Step3InfoLabel.ForeColor = System.Drawing.Color.Black;
            this.Step3InfoLabel.Location = new System.Drawing.Point(9, 1);
            this.Step3InfoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.Step3InfoLabel.Name = "page3Step3InfoLabel";
            this.Step3InfoLabel.Size = new System.Drawing.Size(484, 32);
            this.Step3InfoLabel.TabIndex = 0;
            this.Step3InfoLabel.Text = FontResources.FontNames.GetText("zHHfUH6HG+NILQ/Dk8ObKmVcmoTY9iqC2mmCfKxtNQ0=");
            this.Step3InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // page3Step3LALabel
            // 
            this.Step3SubLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Step3SubLabel.ForeColor = System.Drawing.Color.Black;
            this.Step3SubLabel.Location = new System.Drawing.Point(9, 34);
            this.Step3SubLabel.Name = "page3Step3LALabel";
            this.Step3SubLabel.Size = new System.Drawing.Size(201, 18);
            this.Step3SubLabel.TabIndex = 1;
            this.Step3SubLabel.Text = FontResources.FontNames.GetText("N3hmi6/EfVmAg5trZCfOMcCn91ip0wJv2TceMjaRwag=");
            this.Step3SubLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // activateCodeTextBox_lngi
            // 
            this.ActivateCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ActivateCodeTextBox.BackColor = System.Drawing.Color.FromArgb(255, 213, 29);
            this.ActivateCodeTextBox.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.ActivateCodeTextBox.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.ActivateCodeTextBox.Location = new System.Drawing.Point(12, 55);
            this.ActivateCodeTextBox.Mask = "&&&&-&&&&-&&&&-&&&&";
            this.ActivateCodeTextBox.Name = "activateCodeTextBox_lngi";
            this.ActivateCodeTextBox.Size = new System.Drawing.Size(245, 27);
            this.ActivateCodeTextBox.TabIndex = 2;
            this.ActivateCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ActivateCodeTextBox.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            // 
            // borderedPanel2
            // 
            this.Step2Panel.SetBorderColor(System.Drawing.Color.LightGray);
            this.Step2Panel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Step2Panel.Controls.Add(this.ActivateOnlineButton);
            this.Step2Panel.Controls.Add(this.Step2InfoLabel);
            this.Step2Panel.Location = new System.Drawing.Point(69, 156);
            this.Step2Panel.Name = "borderedPanel2";
            this.Step2Panel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.Step2Panel.Size = new System.Drawing.Size(502, 62);
            this.Step2Panel.TabIndex = 2;
            // 
            // activateOnlineButton
            // 
            this.ActivateOnlineButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.ActivateOnlineButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ActivateOnlineButton.Appearance.Options.UseFont = true;
            this.ActivateOnlineButton.Appearance.Options.UseForeColor = true;
            this.ActivateOnlineButton.HoverBackColor = System.Drawing.Color.Empty;
            this.ActivateOnlineButton.PressedBackColor = System.Drawing.Color.Empty;
            this.ActivateOnlineButton.RenderStyle = ButtonRenderStyle._default;
            this.ActivateOnlineButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.ActivateOnlineButton.HoverForeColor = System.Drawing.Color.Empty;
            this.ActivateOnlineButton.ShowFocusFrame = false;
            this.ActivateOnlineButton.Location = new System.Drawing.Point(12, 32);
            this.ActivateOnlineButton.Name = "activateOnlineButton";
            this.ActivateOnlineButton.Size = new System.Drawing.Size(246, 27);
            this.ActivateOnlineButton.TabIndex = 1;
            this.ActivateOnlineButton.Text = FontResources.FontNames.GetText("rGTchEq/vKhmSEQmtegaEEq4HF7TFyg/h5SgVAoo+v0=");
            this.ActivateOnlineButton.Click += new System.EventHandler(OnActivateOnlineButtonClick);
            // 
            // page3Step2InfoLabel
            // 
            this.Step2InfoLabel.AllowHtmlString = true;
            this.Step2InfoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.Step2InfoLabel.Location = new System.Drawing.Point(9, 1);
            this.Step2InfoLabel.Name = "page3Step2InfoLabel";
            this.Step2InfoLabel.Size = new System.Drawing.Size(484, 31);
            this.Step2InfoLabel.TabIndex = 2;
            this.Step2InfoLabel.Text = FontResources.FontNames.GetText("QZOpmeKTQt/UQW2u9Jhzc+6FqIgQ1kEGcAWHuLKYpHw=");
            // 
            // borderedPanel1
            // 
            this.Step1Panel.SetBorderColor(System.Drawing.Color.LightGray);
            this.Step1Panel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Step1Panel.Controls.Add(this.Step1CodeLabel);
            this.Step1Panel.Controls.Add(this.LicenceCodeTextBox);
            this.Step1Panel.Controls.Add(this.Step1InfoLabel);
            this.Step1Panel.Location = new System.Drawing.Point(69, 53);
            this.Step1Panel.Name = "borderedPanel1";
            this.Step1Panel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.Step1Panel.Size = new System.Drawing.Size(502, 89);
            this.Step1Panel.TabIndex = 1;
            // 
            // page3Step1LCLabel
            // 
            this.Step1CodeLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Step1CodeLabel.ForeColor = System.Drawing.Color.Black;
            this.Step1CodeLabel.Location = new System.Drawing.Point(9, 35);
            this.Step1CodeLabel.Name = "page3Step1LCLabel";
            this.Step1CodeLabel.Size = new System.Drawing.Size(201, 18);
            this.Step1CodeLabel.TabIndex = 1;
            this.Step1CodeLabel.Text = FontResources.FontNames.GetText("CA6Z74Dtj7wQVB6OXET8TNLLN4F1Aw1LvymFNeDvK1g=");
            // 
            // licenceCodeTextBox_lngi
            // 
            this.LicenceCodeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LicenceCodeTextBox.BackColor = System.Drawing.Color.White;
            this.LicenceCodeTextBox.Font = new System.Drawing.Font("Courier New", 13F, System.Drawing.FontStyle.Bold);
            this.LicenceCodeTextBox.Location = new System.Drawing.Point(12, 55);
            this.LicenceCodeTextBox.Name = "licenceCodeTextBox_lngi";
            this.LicenceCodeTextBox.ReadOnly = true;
            this.LicenceCodeTextBox.Size = new System.Drawing.Size(479, 27);
            this.LicenceCodeTextBox.TabIndex = 2;
            this.LicenceCodeTextBox.TabStop = false;
            this.LicenceCodeTextBox.Text = "SR62-1234-1234-1234-1234-1234-1244-1234-1244";
            this.LicenceCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // page3Step1InfoLabel
            // 
            this.Step1InfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.Step1InfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Step1InfoLabel.ForeColor = System.Drawing.Color.Black;
            this.Step1InfoLabel.Location = new System.Drawing.Point(9, 1);
            this.Step1InfoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.Step1InfoLabel.Name = "page3Step1InfoLabel";
            this.Step1InfoLabel.Size = new System.Drawing.Size(369, 32);
            this.Step1InfoLabel.TabIndex = 0;
            this.Step1InfoLabel.Text = FontResources.FontNames.GetText("v5BZYf+09MZD0lTO2YKwUv3bgBXAcWzkVNNBnGsd5aE=");
            this.Step1InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // page3CancelButton
            // 
            this.ActivationCancelButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.ActivationCancelButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ActivationCancelButton.Appearance.Options.UseFont = true;
            this.ActivationCancelButton.Appearance.Options.UseForeColor = true;
            this.ActivationCancelButton.HoverBackColor = System.Drawing.Color.Empty;
            this.ActivationCancelButton.PressedBackColor = System.Drawing.Color.Empty;
            this.ActivationCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ActivationCancelButton.RenderStyle = ButtonRenderStyle._default;
            this.ActivationCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ActivationCancelButton.HoverForeColor = System.Drawing.Color.Empty;
            this.ActivationCancelButton.ShowFocusFrame = false;
            this.ActivationCancelButton.Location = new System.Drawing.Point(238, 337);
            this.ActivationCancelButton.Name = "page3CancelButton";
            this.ActivationCancelButton.Size = new System.Drawing.Size(132, 30);
            this.ActivationCancelButton.TabIndex = 4;
            this.ActivationCancelButton.Text = FontResources.FontNames.GetText("MYkI7zXRNsqmL7xZNEovvsGLzFDDorZOalujsm2Pw5g=");
            // 
            // page3TitleLabel
            // 
            this.ActivationTitleLabel.AutoSize = true;
            this.ActivationTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActivationTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ActivationTitleLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.ActivationTitleLabel.Location = new System.Drawing.Point(25, 8);
            this.ActivationTitleLabel.Name = "page3TitleLabel";
            this.ActivationTitleLabel.Size = new System.Drawing.Size(104, 29);
            this.ActivationTitleLabel.TabIndex = 0;
            this.ActivationTitleLabel.Text = FontResources.FontNames.GetText("6a5kop4E7k2mcHDVBpMeNbZ6ICixsyDh88TaYO3laHA=");
            // 
            // pictureBox1
            // 
            this.Step1Icon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.Step1Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step1Icon.Location = new System.Drawing.Point(29, 53);
            this.Step1Icon.Name = "pictureBox1";
            this.Step1Icon.Size = new System.Drawing.Size(33, 32);
            this.Step1Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step1Icon.TabIndex = 64;
            this.Step1Icon.TabStop = false;
            // 
            // page3NextButton
            // 
            this.ActivationNextButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.ActivationNextButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ActivationNextButton.Appearance.Options.UseFont = true;
            this.ActivationNextButton.Appearance.Options.UseForeColor = true;
            this.ActivationNextButton.HoverBackColor = System.Drawing.Color.Empty;
            this.ActivationNextButton.PressedBackColor = System.Drawing.Color.Empty;
            this.ActivationNextButton.RenderStyle = ButtonRenderStyle._default;
            this.ActivationNextButton.Image = global::IdPhotos.Properties.Resources.GeneralSmallGlyph_NaviRight;
            this.ActivationNextButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ActivationNextButton.HoverForeColor = System.Drawing.Color.Empty;
            this.ActivationNextButton.ShowFocusFrame = false;
            this.ActivationNextButton.Location = new System.Drawing.Point(382, 337);
            this.ActivationNextButton.Name = "page3NextButton";
            this.ActivationNextButton.Size = new System.Drawing.Size(190, 30);
            this.ActivationNextButton.TabIndex = 5;
            this.ActivationNextButton.Text = FontResources.FontNames.GetText("d8f37ZZh+Sk7TTbNGCwjgOjjvqd6MHczKMQk9k+3Q7Q=");
            this.ActivationNextButton.Click += new System.EventHandler(OnActivationNextButtonClick);
            // 
            // pictureBox5
            // 
            this.Step3Icon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
            this.Step3Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step3Icon.Location = new System.Drawing.Point(29, 234);
            this.Step3Icon.Name = "pictureBox5";
            this.Step3Icon.Size = new System.Drawing.Size(33, 32);
            this.Step3Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step3Icon.TabIndex = 68;
            this.Step3Icon.TabStop = false;
            // 
            // pictureBox4
            // 
            this.Step2Icon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.Step2Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step2Icon.Location = new System.Drawing.Point(29, 156);
            this.Step2Icon.Name = "pictureBox4";
            this.Step2Icon.Size = new System.Drawing.Size(33, 32);
            this.Step2Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step2Icon.TabIndex = 66;
            this.Step2Icon.TabStop = false;
            // 
            // notebookPage4
            // 
            this.FinishPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FinishPage.SetBorderColor(System.Drawing.Color.Gray);
            this.FinishPage.Controls.Add(this.FinishSidePanel);
            this.FinishPage.Controls.Add(this.SuccessIcon);
            this.FinishPage.Controls.Add(this.ImportantPanel);
            this.FinishPage.Controls.Add(this.FinishButton);
            this.FinishPage.Controls.Add(this.FinishTitleLabel);
            this.FinishPage.Controls.Add(this.FinishInfoLabel);
            this.FinishPage.Name = "notebookPage4";
            // 
            // borderedPanel7
            // 
            this.FinishSidePanel.BackgroundImage = global::IdPhotos.Properties.Resources.LicActivationForm_Theme;
            this.FinishSidePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.FinishSidePanel.SetBorderColor(System.Drawing.Color.Gray);
            this.FinishSidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.FinishSidePanel.Location = new System.Drawing.Point(0, 0);
            this.FinishSidePanel.Name = "borderedPanel7";
            this.FinishSidePanel.Size = new System.Drawing.Size(181, 380);
            this.FinishSidePanel.TabIndex = 84;
            // 
            // pictureBox2
            // 
            this.SuccessIcon.Image = global::IdPhotos.Properties.Resources.LicActivationForm_OK;
            this.SuccessIcon.Location = new System.Drawing.Point(210, 84);
            this.SuccessIcon.Name = "pictureBox2";
            this.SuccessIcon.Size = new System.Drawing.Size(32, 32);
            this.SuccessIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.SuccessIcon.TabIndex = 83;
            this.SuccessIcon.TabStop = false;
            // 
            // page4ImportantPanel_lngi
            // 
            this.ImportantPanel.SetBorderColor(System.Drawing.Color.LightGray);
            this.ImportantPanel.BorderLineStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ImportantPanel.Controls.Add(this.ImportantIcon);
            this.ImportantPanel.Controls.Add(this.ImportantLabel);
            this.ImportantPanel.Controls.Add(this.ImportantInfoLabel);
            this.ImportantPanel.Location = new System.Drawing.Point(196, 173);
            this.ImportantPanel.Name = "page4ImportantPanel_lngi";
            this.ImportantPanel.Size = new System.Drawing.Size(396, 118);
            this.ImportantPanel.TabIndex = 82;
            // 
            // page4ImportantPictureBox_lngi
            // 
            this.ImportantIcon.Image = global::IdPhotos.Properties.Resources.LicActivationForm_Warning;
            this.ImportantIcon.Location = new System.Drawing.Point(14, 13);
            this.ImportantIcon.Name = "page4ImportantPictureBox_lngi";
            this.ImportantIcon.Size = new System.Drawing.Size(32, 32);
            this.ImportantIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImportantIcon.TabIndex = 81;
            this.ImportantIcon.TabStop = false;
            // 
            // page4ImportantLabel
            // 
            this.ImportantLabel.AutoSize = true;
            this.ImportantLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ImportantLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ImportantLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ImportantLabel.Location = new System.Drawing.Point(60, 8);
            this.ImportantLabel.Name = "page4ImportantLabel";
            this.ImportantLabel.Size = new System.Drawing.Size(99, 22);
            this.ImportantLabel.TabIndex = 79;
            this.ImportantLabel.Text = FontResources.FontNames.GetText("xbwx061i8qNliRqBbtOxS+Il5/gZi3msVLPgpQe2+4E=");
            // 
            // page4ImportantInfoLabel
            // 
            this.ImportantInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ImportantInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ImportantInfoLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ImportantInfoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ImportantInfoLabel.Location = new System.Drawing.Point(59, 31);
            this.ImportantInfoLabel.Name = "page4ImportantInfoLabel";
            this.ImportantInfoLabel.Size = new System.Drawing.Size(325, 82);
            this.ImportantInfoLabel.TabIndex = 78;
            this.ImportantInfoLabel.Text = FontResources.FontNames.GetText("+cbraigCZag2de3sVnb9F1ZHvGoiMe8COyTgjTofR8M=");
            // 
            // page4FinishButton
            //
            this.FinishButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.FinishButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.FinishButton.Appearance.Options.UseFont = true;
            this.FinishButton.Appearance.Options.UseForeColor = true;
            this.FinishButton.HoverBackColor = System.Drawing.Color.Empty;
            this.FinishButton.PressedBackColor = System.Drawing.Color.Empty;
            this.FinishButton.RenderStyle = ButtonRenderStyle._default;
            this.FinishButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.FinishButton.HoverForeColor = System.Drawing.Color.Empty;
            this.FinishButton.ShowFocusFrame = false;
            this.FinishButton.Location = new System.Drawing.Point(425, 319);
            this.FinishButton.Name = "page4FinishButton";
            this.FinishButton.Size = new System.Drawing.Size(167, 30);
            this.FinishButton.TabIndex = 74;
            this.FinishButton.Text = FontResources.FontNames.GetText("qDBneqZpI3qx0jqdseb6aiqpf6ZszUOPjDzgNuFI8+0=");
            this.FinishButton.Click += new System.EventHandler(OnFinishButtonClick);
            // 
            // page4TitleLabel
            // 
            this.FinishTitleLabel.AutoSize = true;
            this.FinishTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.FinishTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Trebuchet MS"), 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FinishTitleLabel.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
            this.FinishTitleLabel.Location = new System.Drawing.Point(205, 31);
            this.FinishTitleLabel.Name = "page4TitleLabel";
            this.FinishTitleLabel.Size = new System.Drawing.Size(242, 29);
            this.FinishTitleLabel.TabIndex = 71;
            this.FinishTitleLabel.Text = FontResources.FontNames.GetText("z/bIQIR5JTkIJA/QANiTlsdY3YgvXxm4kBjo6onyMrU=");
            // 
            // page4InfoLabel
            // 
            this.FinishInfoLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.FinishInfoLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.FinishInfoLabel.Location = new System.Drawing.Point(263, 65);
            this.FinishInfoLabel.Name = "page4InfoLabel";
            this.FinishInfoLabel.Size = new System.Drawing.Size(329, 79);
            this.FinishInfoLabel.TabIndex = 31;
            this.FinishInfoLabel.Text = FontResources.FontNames.GetText("4Z2rHisvg8ewck4UotMmfwkYC4ml6RiHHs++vsyczOI=");
            this.FinishInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // notebookPage5
            // 
            this.RestartPage.SetBorderColor(System.Drawing.Color.Gray);
            this.RestartPage.Controls.Add(this.RestartStep3Label);
            this.RestartPage.Controls.Add(this.Step1RestartIcon);
            this.RestartPage.Controls.Add(this.Step2RestartIcon);
            this.RestartPage.Controls.Add(this.Step3RestartIcon);
            this.RestartPage.Controls.Add(this.RestartStep2Label);
            this.RestartPage.Controls.Add(this.RestartStep1Label);
            this.RestartPage.Controls.Add(this.RestartButton);
            this.RestartPage.Controls.Add(this.RestartTitleLabel);
            this.RestartPage.Controls.Add(this.RestartTitleSubLabel);
            this.RestartPage.Controls.Add(this.DongleMapPictureBox);
            this.RestartPage.Name = "notebookPage5";
            // 
            // page5p3Label
            // 
            this.RestartStep3Label.BackColor = System.Drawing.Color.Transparent;
            this.RestartStep3Label.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RestartStep3Label.ForeColor = System.Drawing.Color.Black;
            this.RestartStep3Label.Location = new System.Drawing.Point(269, 239);
            this.RestartStep3Label.Name = "page5p3Label";
            this.RestartStep3Label.Size = new System.Drawing.Size(329, 50);
            this.RestartStep3Label.TabIndex = 84;
            this.RestartStep3Label.Text = FontResources.FontNames.GetText("tqs3VS3oOj13IHFE69jWNTY3kONHCBSYZsh8+ysro/A=");
            // 
            // pictureBox6
            // 
            this.Step1RestartIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.Step1RestartIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step1RestartIcon.Location = new System.Drawing.Point(227, 117);
            this.Step1RestartIcon.Name = "pictureBox6";
            this.Step1RestartIcon.Size = new System.Drawing.Size(33, 32);
            this.Step1RestartIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step1RestartIcon.TabIndex = 81;
            this.Step1RestartIcon.TabStop = false;
            // 
            // pictureBox7
            // 
            this.Step2RestartIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
            this.Step2RestartIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step2RestartIcon.Location = new System.Drawing.Point(227, 236);
            this.Step2RestartIcon.Name = "pictureBox7";
            this.Step2RestartIcon.Size = new System.Drawing.Size(33, 32);
            this.Step2RestartIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step2RestartIcon.TabIndex = 83;
            this.Step2RestartIcon.TabStop = false;
            // 
            // pictureBox8
            // 
            this.Step3RestartIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox8.BackgroundImage")));
            this.Step3RestartIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Step3RestartIcon.Location = new System.Drawing.Point(227, 164);
            this.Step3RestartIcon.Name = "pictureBox8";
            this.Step3RestartIcon.Size = new System.Drawing.Size(33, 32);
            this.Step3RestartIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Step3RestartIcon.TabIndex = 82;
            this.Step3RestartIcon.TabStop = false;
            // 
            // page5p2Label
            // 
            this.RestartStep2Label.BackColor = System.Drawing.Color.Transparent;
            this.RestartStep2Label.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RestartStep2Label.ForeColor = System.Drawing.Color.Black;
            this.RestartStep2Label.Location = new System.Drawing.Point(269, 165);
            this.RestartStep2Label.Name = "page5p2Label";
            this.RestartStep2Label.Size = new System.Drawing.Size(329, 61);
            this.RestartStep2Label.TabIndex = 80;
            this.RestartStep2Label.Text = FontResources.FontNames.GetText("FGkvvtMkKqUqqX1ukCnHPEWLShFq+xXWMSJW0aK4f2s=");
            // 
            // page5p1Label
            // 
            this.RestartStep1Label.BackColor = System.Drawing.Color.Transparent;
            this.RestartStep1Label.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RestartStep1Label.ForeColor = System.Drawing.Color.Black;
            this.RestartStep1Label.Location = new System.Drawing.Point(269, 119);
            this.RestartStep1Label.Name = "page5p1Label";
            this.RestartStep1Label.Size = new System.Drawing.Size(329, 36);
            this.RestartStep1Label.TabIndex = 78;
            this.RestartStep1Label.Text = FontResources.FontNames.GetText("ZhmStutstVV3kvwj4DYkpvuPUmQbes7CZZuJPwsTiF8=");
            // 
            // page5RestartButton
            //
            this.RestartButton.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 9.75F);
            this.RestartButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.RestartButton.Appearance.Options.UseFont = true;
            this.RestartButton.Appearance.Options.UseForeColor = true;
            this.RestartButton.HoverBackColor = System.Drawing.Color.Empty;
            this.RestartButton.PressedBackColor = System.Drawing.Color.Empty;
            this.RestartButton.RenderStyle = ButtonRenderStyle._default;
            this.RestartButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.RestartButton.HoverForeColor = System.Drawing.Color.Empty;
            this.RestartButton.ShowFocusFrame = false;
            this.RestartButton.Location = new System.Drawing.Point(379, 322);
            this.RestartButton.Name = "page5RestartButton";
            this.RestartButton.Size = new System.Drawing.Size(213, 30);
            this.RestartButton.TabIndex = 77;
            this.RestartButton.Text = FontResources.FontNames.GetText("4Y9CkVP2knt4Zr9MGP/T5HXlX0hYjSR6PZaZEfe1XiQ=");
            this.RestartButton.Click += new System.EventHandler(OnRestartButtonClick);
            // 
            // page5TitleLabel
            // 
            this.RestartTitleLabel.AutoSize = true;
            this.RestartTitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.RestartTitleLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 14.25F, System.Drawing.FontStyle.Bold);
            this.RestartTitleLabel.ForeColor = System.Drawing.Color.FromArgb(245, 137, 0);
            this.RestartTitleLabel.Location = new System.Drawing.Point(224, 23);
            this.RestartTitleLabel.Name = "page5TitleLabel";
            this.RestartTitleLabel.Size = new System.Drawing.Size(277, 25);
            this.RestartTitleLabel.TabIndex = 76;
            this.RestartTitleLabel.Text = FontResources.FontNames.GetText("mmTKPMiscjvt4pPLnh+cVRoiKRiW69KOXQoMzFEQ0/E=");
            // 
            // page5TitleSubLabel
            // 
            this.RestartTitleSubLabel.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RestartTitleSubLabel.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.RestartTitleSubLabel.Location = new System.Drawing.Point(225, 50);
            this.RestartTitleSubLabel.Name = "page5TitleSubLabel";
            this.RestartTitleSubLabel.Size = new System.Drawing.Size(371, 48);
            this.RestartTitleSubLabel.TabIndex = 75;
            this.RestartTitleSubLabel.Text = FontResources.FontNames.GetText("r5Rq05R6LSih99rfvAT6Q5PRnZLGTbsuTIEsqsB9n9M=");
            // 
            // pictureBox3
            // 
            this.DongleMapPictureBox.Image = global::IdPhotos.Properties.Resources.LicActivationForm_DongleMap;
            this.DongleMapPictureBox.Location = new System.Drawing.Point(47, 42);
            this.DongleMapPictureBox.Name = "pictureBox3";
            this.DongleMapPictureBox.Size = new System.Drawing.Size(383, 300);
            this.DongleMapPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DongleMapPictureBox.TabIndex = 79;
            this.DongleMapPictureBox.TabStop = false;
            // 
            // ActivationForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.Appearance.Font = new System.Drawing.Font(FontResources.FontNames.GetFontName("Segoe UI"), 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(642, 409);
            this.Controls.Add(this.Notebook);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActivationForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = FontResources.FontNames.GetText("mxf+0FqZJSA/2g9WGs9wu+XLn9fgppWhObHBtCGYXM4=");
            this.Notebook.ResumeLayout(false);
            this.StartPage.ResumeLayout(false);
            this.StartPage.PerformLayout();
            this.SerialPage.ResumeLayout(false);
            this.SerialPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DongleKeyPictureBox)).EndInit();
            this.WaitPage.ResumeLayout(false);
            this.WaitPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WaitProgressBar.Properties)).EndInit();
            this.ActivationCodePage.ResumeLayout(false);
            this.ActivationCodePage.PerformLayout();
            this.Step3Panel.ResumeLayout(false);
            this.Step3Panel.PerformLayout();
            this.Step2Panel.ResumeLayout(false);
            this.Step1Panel.ResumeLayout(false);
            this.Step1Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Step1Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step3Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step2Icon)).EndInit();
            this.FinishPage.ResumeLayout(false);
            this.FinishPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SuccessIcon)).EndInit();
            this.ImportantPanel.ResumeLayout(false);
            this.ImportantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImportantIcon)).EndInit();
            this.RestartPage.ResumeLayout(false);
            this.RestartPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Step1RestartIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step2RestartIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Step3RestartIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DongleMapPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
