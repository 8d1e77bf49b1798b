/*
 * Shows a borderless progress dialog while a background task sends one prepared message over SMTP,
 * and closes itself when the task ends. The constructor starts the task at once. A completion step
 * on the UI thread records any error text and the protocol log lines, then sets DialogResult.
 * Cancel signals the shared token source, which the wait, connect and authenticate steps observe.
 * MailKitExtensions maps the integer security and authentication codes to MailKit calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using IdPhotos.HelperClasses;
using MailKit;
using MailKit.Net.Smtp;
using MimeKit;
using DevExpress.XtraEditors;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;

namespace IdPhotos
{
	public class EmailSendingForm : XtraForm
	{
		string errorMessage;
		/// <summary>
		/// Starts with a header line; the lines of smtp.log are appended after sending.
		/// </summary>
		readonly List<string> logList;
		private CancellationTokenSource cancellationTokenSource;

		private System.ComponentModel.IContainer components;
		private ExSimpleButton cancelButton;
		private MarqueeProgressBarControl marqueeProgressBarControl1;
		private BorderedPanel sendingInnerPanel_lngi;
		private PictureBox pictureBox3;
		private Label infoLabel;
		private Label sendingLabel;

		/// <summary>
		/// Sleeps in 10 ms slices so cancellation is noticed quickly: 1 second gives 100 slices.
		/// Once cancellation is requested, it returns early without throwing.
		/// </summary>
		private void wait(int seconds, CancellationToken cancellationToken)
		{
			for (var i = 0; i < seconds * 100; i++)
			{
				if (cancellationToken.IsCancellationRequested)
					return;

				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Must be created on the UI thread, since the continuation is scheduled on the current
		/// synchronization context so that it can set DialogResult. The two integer codes are cast
		/// to the MailKitExtensions enums by position.
		/// </summary>
		public EmailSendingForm(MimeMessage message, string smtpServer, int port, string login, string pass, int connectionSecurity, int authenticationMethod)
		{
			InitializeComponent();
			StaticConstructorTask.Execute(); //ustawienia domyslne jezyka
			setUIColors();
			logList = new List<string> { "Log of sending attempt" };
			cancellationTokenSource = new CancellationTokenSource();

			Task.Factory.StartNew(() =>
			{
				var cancellationToken = cancellationTokenSource.Token;

				wait(1, cancellationToken);

				// Turns a cancel during the wait into a canceled task before any connection is
				// opened.
				cancellationToken.ThrowIfCancellationRequested();

				// The protocol logger writes the session to smtp.log in botDir, and the completion
				// step reads it back.
				using (SmtpClient smtpClient = new SmtpClient(new ProtocolLogger(Program.botDir + "\\smtp.log")))
				{

					smtpClient.PtConnect((MailKitExtensions.ConnectionSecurity)connectionSecurity, smtpServer, port, cancellationToken);
					smtpClient.PtAuthenticate((MailKitExtensions.AuthenticationMethod)authenticationMethod, login, pass, cancellationToken);
					smtpClient.Send(message);
					smtpClient.Disconnect(true);
				}
			}, cancellationTokenSource.Token).ContinueWith(task => smtpClient_SendCompleted(task),
				TaskScheduler.FromCurrentSynchronizationContext());
		}

		private void setUIColors()
		{
			BackColor = XtraCommonStaticData.CorrThirdColor;
			sendingInnerPanel_lngi.BackColor = XtraCommonStaticData.CorrThirdColor;
			sendingInnerPanel_lngi.BorderColor = XtraCommonStaticData.CorrBorderColor;
			pictureBox3.BackColor = XtraCommonStaticData.CorrSubColor;
			sendingLabel.ForeColor = XtraCommonStaticData.CorrMainColorLight;
		}

		//Metoda wywolywana po wykonaniu operacji wysylania mejli.
		//Metoda obsluguje blad przekazywany przez komponent odpowiedzialny za wysyanie mejli.
		private void smtpClient_SendCompleted(Task task)
		{
			// A failure arrives as an AggregateException, so the SMTP error's text is taken from its
			// inner exception.
			Exception e = task.Exception;

			// A canceled task has no Exception, so errorMessage stays null unless sending failed.
			if (e != null)
				errorMessage = e.InnerException != null ? e.InnerException.Message : e.Message;

			if (File.Exists(Program.botDir + "\\smtp.log"))
				logList.AddRange(File.ReadAllLines(Program.botDir + "\\smtp.log"));

			DialogResult = DialogResult.OK;
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			// The pending wait, connect or authenticate step stops on the token, and the form
			// closes at once without waiting for the task.
			cancellationTokenSource.Cancel();
			DialogResult = DialogResult.Cancel;
		}

		public string ErrorMessage { get { return errorMessage; } }
		public List<string> LogList { get { return logList; } }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			sendingInnerPanel_lngi = new BorderedPanel();
			pictureBox3 = new PictureBox();
			sendingLabel = new Label();
			infoLabel = new Label();
			marqueeProgressBarControl1 = new MarqueeProgressBarControl();
			cancelButton = new ExSimpleButton();
			sendingInnerPanel_lngi.SuspendLayout();
			SuspendLayout();

			pictureBox3.Location = new Point(0, 0);
			pictureBox3.Size = new Size(400, 4);

			sendingLabel.Location = new Point(16, 16);
			sendingLabel.Size = new Size(368, 20);
			sendingLabel.Text = "Sending e-mail...";

			infoLabel.Location = new Point(16, 40);
			infoLabel.Size = new Size(368, 20);
			infoLabel.Text = "Please wait";

			marqueeProgressBarControl1.Location = new Point(16, 68);
			marqueeProgressBarControl1.Size = new Size(368, 18);

			cancelButton.Location = new Point(294, 100);
			cancelButton.Size = new Size(90, 28);
			cancelButton.Text = "Cancel";
			cancelButton.Click += cancelButton_Click;

			sendingInnerPanel_lngi.Dock = DockStyle.Fill;
			sendingInnerPanel_lngi.Controls.Add(pictureBox3);
			sendingInnerPanel_lngi.Controls.Add(sendingLabel);
			sendingInnerPanel_lngi.Controls.Add(infoLabel);
			sendingInnerPanel_lngi.Controls.Add(marqueeProgressBarControl1);
			sendingInnerPanel_lngi.Controls.Add(cancelButton);

			ClientSize = new Size(400, 140);
			ControlBox = false;
			Controls.Add(sendingInnerPanel_lngi);
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Sending";
			sendingInnerPanel_lngi.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}

namespace IdPhotos.HelperClasses
{
	public static class MailKitExtensions
	{
		public enum ConnectionSecurity
		{
			None,
			StartTls,
			SslTls
		}

		public enum AuthenticationMethod
		{
			NormalPassword,
			EncryptedPassword,
			Ntml,
		}

		/// <summary>
		/// Maps each ConnectionSecurity value to a SecureSocketOptions value. Because the
		/// constructor casts an int, 0 is None, 1 is StartTls and 2 is SslOnConnect; any other
		/// number throws NotSupportedException inside the task.
		/// </summary>
		public static void PtConnect(this MailKit.Net.Smtp.SmtpClient client, ConnectionSecurity security, string smtpServer, int port, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
		{
			switch (security)
			{
				case ConnectionSecurity.None:
					{
						client.Connect(smtpServer, port, MailKit.Security.SecureSocketOptions.None, cancellationToken);
						break;
					}

				case ConnectionSecurity.StartTls:
					{
						client.Connect(smtpServer, port, MailKit.Security.SecureSocketOptions.StartTls, cancellationToken);
						break;
					}

				case ConnectionSecurity.SslTls:
					{
						client.Connect(smtpServer, port, MailKit.Security.SecureSocketOptions.SslOnConnect, cancellationToken);
						break;
					}

				default:
					{
						throw new NotSupportedException(security.ToString());
					}
			}
		}

		/// <summary>
		/// Only NormalPassword logs in; the other values throw NotSupportedException, which reaches
		/// the dialog as its ErrorMessage.
		/// </summary>
		public static void PtAuthenticate(this MailKit.Net.Smtp.SmtpClient client, AuthenticationMethod method, string userName, string userPassword, System.Threading.CancellationToken cancellationToken = new System.Threading.CancellationToken())
		{
			switch (method)
			{
				case AuthenticationMethod.NormalPassword:
					{
						client.Authenticate(userName, userPassword, cancellationToken);
					}
					break;

				default:
					{
						throw new NotSupportedException(method.ToString());
					}
			}
		}

	}
}
