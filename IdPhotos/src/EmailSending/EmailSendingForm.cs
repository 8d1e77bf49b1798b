/*
 * Shows a small modal dialog while a MIME message is sent over SMTP on a background task, then
 * closes itself with the outcome. The constructor packs the connection settings and message into a
 * SendState, hands it to a SendWorker, and starts the worker on the thread pool. The cancel button
 * and the worker share one CancellationTokenSource. When the task ends in any state, a
 * continuation on the UI thread sets errorMessage and DialogResult. The caller reads the result
 * through GetErrorMessage.
 */
using System;
using System.ComponentModel;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit;

namespace EmailSending
{
	public class EmailSendingForm : XtraForm
	{
		private readonly SmtpClient smtpClient;

		private string errorMessage;

		private CancellationTokenSource cancellationSource;

		private H3MIQSEpZa025BZHoB.IconButton cancelButton;

		private MarqueeProgressBarControl sendingProgressBar;

		private TQr24fgRyTKXNyyd8GO.BorderedPanel sendingInnerPanel;

		private PictureBox pictureBox3;

		private Label infoLabel;

		private Label sendingLabel;

		/// <summary>
		/// Checks the token only after each one-second sleep, so a cancel takes effect within about
		/// a second. The OperationCanceledException it throws is tied to the task's own token, so
		/// the task ends as Canceled rather than Faulted.
		/// </summary>
		private void WaitSeconds(int seconds, CancellationToken token)
		{
			for (int i = 0; i < seconds; i++)
			{
				Thread.Sleep(1000);
				token.ThrowIfCancellationRequested();
			}
		}

		private readonly System.Collections.Generic.List<string> log = new System.Collections.Generic.List<string>();

		private IContainer components = null;

		public EmailSendingForm(MimeMessage message, string host, int port, string userName, string password, bool useSsl, bool skipSend)
		{
			SendState state = new SendState();
			state.host = host;
			state.port = port;
			state.useSsl = useSsl;
			state.userName = userName;
			state.password = password;
			state.skipSend = skipSend;
			state.message = message;
			state.owner = this;
			SendWorker worker = new SendWorker();
			worker.state = state;
			InitializeComponent();
			ApplyTheme();
			cancellationSource = new CancellationTokenSource();
			worker.cancellationToken = cancellationSource.Token;
			// The continuation uses the current synchronization context, so the constructor must
			// run on the UI thread. It runs whether the task succeeds, faults or is cancelled.
			Task.Factory.StartNew(worker.SendEmail, worker.cancellationToken).ContinueWith(worker.state.HandleCompletion, TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void ApplyTheme()
		{
			TLLYb7weX3YQP0vQWR.ThemeHelper.Wd6AWJyhcK(this);
			BackColor = PluginLoader.ThemeProvider.YXMATLYvEl().PqsjBZm9BJs();
			sendingInnerPanel.elGKf5rplX(PluginLoader.ThemeProvider.YXMATLYvEl().ku4jBwlMj1u());
			sendingInnerPanel.BackColor = PluginLoader.ThemeProvider.YXMATLYvEl().FV8jBJ9Ycbo();
		}

		/// <summary>
		/// errorMessage stays null only when the task ran to completion, which gives OK. A cancel
		/// gives Cancel with one message. A fault gives Cancel with another message plus the
		/// exception text, and the exception is also logged.
		/// </summary>
		private void OnSendCompleted(Task task)
		{
			if (task.IsCanceled)
			{
				errorMessage = FontResources.FontNames.DZAsG8JJod(1, "bbAFLjof8IS8uhUiNCsxfWUSKlWCHZDhewUOH6xSvIE=");
			}
			if (task.IsFaulted)
			{
				errorMessage = FontResources.FontNames.DZAsG8JJod(2, "gQ7rlk/n8DkWJLGdgVU1dlrZQ3mqMQqBUVEWlJvSuvA=") + Environment.NewLine + ExceptionReporter.ErrorLogger.IvNsPFyWeU(task.Exception);
				ExceptionReporter.ErrorLogger.hf6s1yLYmC(task.Exception, "Email", null);
			}
			DialogResult = ((errorMessage == null) ? (DialogResult.OK) : (DialogResult.Cancel));
			Close();
		}

		/// <summary>
		/// The button is disabled so cancellation is requested only once. The dialog closes later,
		/// when the task observes the token.
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			cancellationSource.Cancel();
			cancelButton.Enabled = false;
		}

		public string GetErrorMessage()
		{
			string result = errorMessage;
			return result;
		}

		/// <summary>
		/// Returns the form's own list instance, not a copy.
		/// </summary>
		public System.Collections.Generic.List<string> GetLog()
		{
			System.Collections.Generic.List<string> result = log;
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailSendingForm));
			cancelButton = new H3MIQSEpZa025BZHoB.IconButton();
			sendingProgressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			sendingInnerPanel = new TQr24fgRyTKXNyyd8GO.BorderedPanel();
			pictureBox3 = new System.Windows.Forms.PictureBox();
			infoLabel = new System.Windows.Forms.Label();
			sendingLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(sendingProgressBar.Properties)).BeginInit();
			sendingInnerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
			SuspendLayout();
			// 
			// cancelButton
			// 
			cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom);
			cancelButton.R3h3GTgGQT = System.Drawing.Color.Empty;
			cancelButton.AMZhqF7JnE = System.Drawing.Color.Empty;
			cancelButton.SnfhF1ZxVp = fKrWoloqsLp6j40u5R.cE2XX4Sfc0LTQvhESL.ButtonRenderStyle.Default;
			cancelButton.dsEhxZRUgK = System.Drawing.Color.Empty;
			cancelButton.xdkhhrlphN = false;
			cancelButton.Location = new System.Drawing.Point(260, 126);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new System.Drawing.Size(94, 27);
			cancelButton.TabIndex = 20;
			cancelButton.Text = FontResources.FontNames.zpMsNK7b5L("+JDVXqF5SCEFq/uO9og4DkP4jDnrw8q+ndovPYB8L1s=");
			cancelButton.Click += new System.EventHandler(cancelButton_Click);
			// 
			// sendingProgressBar
			// 
			sendingProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			sendingProgressBar.EditValue = 0;
			sendingProgressBar.Location = new System.Drawing.Point(14, 85);
			sendingProgressBar.Name = "marqueeProgressBarControl1";
			sendingProgressBar.Size = new System.Drawing.Size(335, 13);
			sendingProgressBar.TabIndex = 18;
			// 
			// sendingInnerPanel
			// 
			sendingInnerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			sendingInnerPanel.elGKf5rplX(System.Drawing.Color.Gray);
			sendingInnerPanel.Nn1KwYZQmF = System.Windows.Forms.ButtonBorderStyle.Solid;
			sendingInnerPanel.Controls.Add(pictureBox3);
			sendingInnerPanel.Controls.Add(sendingProgressBar);
			sendingInnerPanel.Controls.Add(infoLabel);
			sendingInnerPanel.Controls.Add(sendingLabel);
			sendingInnerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			sendingInnerPanel.Location = new System.Drawing.Point(4, 4);
			sendingInnerPanel.Name = "sendingInnerPanel_lngi";
			sendingInnerPanel.Padding = new System.Windows.Forms.Padding(5);
			sendingInnerPanel.Size = new System.Drawing.Size(361, 116);
			sendingInnerPanel.TabIndex = 19;
			// 
			// pictureBox3
			// 
			pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			pictureBox3.Location = new System.Drawing.Point(284, 8);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(64, 64);
			pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox3.TabIndex = 10;
			pictureBox3.TabStop = false;
			// 
			// infoLabel
			// 
			infoLabel.Font = new System.Drawing.Font(FontResources.FontNames.ut9Aql6x56("Segoe UI"), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(238)));
			infoLabel.ForeColor = System.Drawing.Color.DarkSlateBlue;
			infoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			infoLabel.Location = new System.Drawing.Point(12, 48);
			infoLabel.Name = "infoLabel";
			infoLabel.Size = new System.Drawing.Size(260, 35);
			infoLabel.TabIndex = 9;
			infoLabel.Text = FontResources.FontNames.zpMsNK7b5L("LPMadmVaMteyKcJCgsMN2LGpf20CcRscu2ZIviaSito=");
			infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// sendingLabel
			// 
			sendingLabel.Font = new System.Drawing.Font(FontResources.FontNames.ut9Aql6x56("Segoe UI"), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			sendingLabel.ForeColor = System.Drawing.Color.DarkSlateBlue;
			sendingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			sendingLabel.Location = new System.Drawing.Point(10, 14);
			sendingLabel.Name = "sendingLabel";
			sendingLabel.Size = new System.Drawing.Size(261, 32);
			sendingLabel.TabIndex = 6;
			sendingLabel.Text = FontResources.FontNames.zpMsNK7b5L("zP560Z67bpLLgfszhU67TQqj1O8ib+Sxh0uCLq1Kt/Y=");
			sendingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EmailSendingForm
			// 
			Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
			Appearance.Font = new System.Drawing.Font(FontResources.FontNames.ut9Aql6x56("Segoe UI"), 8.25F);
			Appearance.Options.UseBackColor = true;
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			ClientSize = new System.Drawing.Size(369, 161);
			ControlBox = false;
			Controls.Add(cancelButton);
			Controls.Add(sendingInnerPanel);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "EmailSendingForm";
			Padding = new System.Windows.Forms.Padding(4);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = FontResources.FontNames.zpMsNK7b5L("bHuPjRCVHz/Uggpa8COX+iVqgQCM3zm9JyE5H58rEZQ=");
			((System.ComponentModel.ISupportInitialize)(sendingProgressBar.Properties)).EndInit();
			sendingInnerPanel.ResumeLayout(false);
			sendingInnerPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
			ResumeLayout(false);
		}

		private sealed class SendState
		{
			public EmailSendingForm owner;

			public string host;

			public int port;

			public bool useSsl;

			public string userName;

			public string password;

			public bool skipSend;

			public MimeMessage message;

			internal void HandleCompletion(Task task)
			{
				owner.OnSendCompleted(task);
			}
		}

		private sealed class SendWorker
		{
			public CancellationToken cancellationToken;

			public SendState state;

			internal void SendEmail()
			{
				using (var client = new SmtpClient())
				{
					state.owner.WaitSeconds(2, cancellationToken);
					client.SslProtocols = System.Security.Authentication.SslProtocols.None;
					client.Connect(state.host, state.port, state.useSsl, cancellationToken);
					cancellationToken.ThrowIfCancellationRequested();
					// Without XOAUTH2, the username and password overload cannot choose the OAuth2
					// mechanism, which needs a token.
					client.AuthenticationMechanisms.Remove("XOAUTH2");
					client.Authenticate(state.userName, state.password, cancellationToken);
					cancellationToken.ThrowIfCancellationRequested();
					// On this path the worker waits three seconds and returns without sending, so
					// the task completes normally and the dialog reports OK.
					if (state.skipSend || cN88WXgOed7YerUWdpj.LicenseStore.nrRB3VVmDu() != "IC" && ShutdownService.SecurityPolicy.IsF0IjXV7p())
					{
						state.owner.WaitSeconds(3, cancellationToken);
						return;
					}
					client.Send(state.message, cancellationToken, null);
					// Not reached on the skip path, where disposal alone closes the connection.
					client.Disconnect(true);
				}
			}
		}
	}
}
