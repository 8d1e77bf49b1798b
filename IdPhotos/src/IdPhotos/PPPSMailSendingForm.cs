/*
 * A modal dialog that starts sending either a report or a printer alert as soon as it is
 * constructed, then closes itself when the send finishes. Each constructor creates the
 * cancellation token source first, then builds the controls, applies the colours and starts the
 * send on a background task with that token. The Cancel button only signals the token. The
 * continuation runs on the synchronization context captured in the constructor, where it sets
 * DialogResult and ErrorMessage and then closes the form. Callers read ErrorMessage after a Cancel
 * result.
 */
#region Using Directives

using IdPhotos.Api1;
using IdPhotos.Statistics;

using NLog;

using MelnoLia;

using System;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

#endregion Using Directives
namespace IdPhotos
{
    /// <summary>
    /// A modal progress dialog shown while a report or printer alert is sent. Cancel signals the
    /// shared token.
    /// </summary>
    public class PPPSMailSendingForm :
        DevExpress.XtraEditors.XtraForm
    {
        #region Fields (9)

        /// <summary>
        /// The static messages are resolved once, when the type is first used. A language change
        /// after that is not reflected in them.
        /// </summary>
        private static string canceledOperationMessage = Lng.ILGetString(1, "");

        /// <summary>
        /// Used when the task faulted or was canceled, or when it produced no response, and no
        /// cancel was requested.
        /// </summary>
        private static string unexpectedErrorMessage = Lng.ILGetString(2, "");
        /// <summary>
        /// Shared by the send call, the Cancel button and Finish. It is disposed in Dispose(bool).
        /// </summary>
        private readonly CancellationTokenSource cancellationTokenSource;

        /// <summary>
        /// Stays null when the send succeeds.
        /// </summary>
        private string errorMessage;

        #endregion Fields

        #region Constructors (2)

        public PPPSMailSendingForm(PppsReport report)
        {
            // This must exist before the send starts, because the send lambda reads its Token.
            cancellationTokenSource = new CancellationTokenSource();
            InitializeComponent();
            setUIColors();
            // The send is already running when the caller shows the dialog.
            InvokeApiConnection_Report(report);
        }

        public PPPSMailSendingForm(PppsPrinterAlert pppsPrinterAlert)
        {
            cancellationTokenSource = new CancellationTokenSource();
            InitializeComponent();
            setUIColors();
            InvokeApiConnection_PrinterAlert(pppsPrinterAlert);
        }


        #endregion Constructors

        #region Public Properties (1)

        public string ErrorMessage
        {
            get
            {
                return errorMessage;
            }
        }

        #endregion Public Properties

        #region Private Methods (5)

        /// <summary>
        /// The inner panel's border is set to the fill colour so that the border does not show.
        /// </summary>
        private void setUIColors()
        {
            System.Drawing.Color formColor = Data_ui.SendEmailForm_DialogColor;
            System.Drawing.Color innerPanelColor = Data_ui.SendEmailForm_InnerPanelColor;

            this.BackColor = formColor;

            sendingInnerPanel_lngi.BackColor = innerPanelColor;
            sendingInnerPanel_lngi.BorderColor = innerPanelColor;
            pictureBox3.BackColor = innerPanelColor;
            sendingInfoLabel.BackColor = innerPanelColor;
            sendingLabel.BackColor = innerPanelColor;
        }

        private void InvokeApiConnection_Report(PppsReport report)
        {
            PppsReportRequest request = new PppsReportRequest { IsDevMode = false, Report = report };
            // The cast gives both send paths the same Task<BaseResponse> shape for Finish.
            // FromCurrentSynchronizationContext needs a current context, so the form has to be
            // built on the UI thread, and Finish can then set DialogResult and call Close there.
            Task.Run(async () => (BaseResponse)await IdPhotosClient.SendPPPSReport(request, cancellationTokenSource.Token))
                .ContinueWith(Finish, TaskScheduler.FromCurrentSynchronizationContext());
        }

        private void InvokeApiConnection_PrinterAlert(PppsPrinterAlert pppsPrinterAlert)
        {
            PppsPrinterAlertRequest request = new PppsPrinterAlertRequest { IsDevMode = false, PppsPrinterAlert = pppsPrinterAlert };
            Task.Run(async () => (BaseResponse)await IdPhotosClient.SendPPPSPrinterAlert(request, cancellationTokenSource.Token))
                .ContinueWith(Finish, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Closes with OK when the service answered "success"; otherwise with Cancel and the reason in ErrorMessage.
        /// </summary>
        private void Finish(Task<BaseResponse> response)
        {
            // Reading Result on a faulted or canceled task would throw, so both cases are treated
            // as a null response.
            BaseResponse result = (response.IsFaulted || response.IsCanceled) ? null : response.Result;
            if (result != null && result.Status == "success")
                DialogResult = DialogResult.OK;
            else
            {
                // A cancel request wins over everything else. For example, with no cancel, a
                // response with a non-success status and message "X" gives ErrorMessage "X", and a
                // faulted task gives the unexpected-error text. A success response still closes
                // with OK even if Cancel was pressed.
                errorMessage = cancellationTokenSource.IsCancellationRequested ? canceledOperationMessage : result == null ? unexpectedErrorMessage : result.Message;
                DialogResult = DialogResult.Cancel;
            }
            Close();
        }

        /// <summary>
        /// Cancellation is cooperative: the send operation has to observe the token itself.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // The form stays open until the send task completes and Finish closes it.
            cancellationTokenSource.Cancel();
        }

        #endregion Private Methods

        #region Public Methods (2)

        /// <summary>
        /// Forwards to the base Dispose, which calls Dispose(true) below.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// The token source is disposed only on an explicit dispose. The null check guards
        /// against a missing token source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && cancellationTokenSource != null)
            {
                cancellationTokenSource.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.sendingInnerPanel_lngi = new MelnoLia.Controls.BorderedPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.sendingInfoLabel = new System.Windows.Forms.Label();
            this.sendingLabel = new System.Windows.Forms.Label();
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.sendingInnerPanel_lngi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();

        }


        #endregion Public Methods

        #region Fields (1)

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private MelnoLia.Controls.BorderedPanel sendingInnerPanel_lngi;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label sendingInfoLabel;
        private System.Windows.Forms.Label sendingLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;

        #endregion Fields
    }
}
