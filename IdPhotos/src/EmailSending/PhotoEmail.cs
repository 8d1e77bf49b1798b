using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using StatisticsStorage;
using MimeKit;

namespace IdPhotos
{
	/// <summary>
	/// The photo window's e-mail job: the message window edits the e-mail, the sending window sends it through
	/// the SMTP server of the settings, and each sent e-mail is recorded as an order.
	/// </summary>
	public static class PhotoEmail
	{
		/// <summary>
		/// Sender from the settings; recipients, subject and text as the message window holds them; each file attached.
		/// </summary>
		public static MimeMessage CreateMessage(EmailMessageForm form, IEnumerable<string> files)
		{
			var settings = Properties.Settings.Default;
			var message = new MimeMessage();
			message.From.Add(new MailboxAddress(settings.emailSenderName ?? "", settings.emailSenderEmail ?? ""));
			AddAddresses(message.To, form.SendToEmailAddress);
			AddAddresses(message.Cc, form.SendToCc);
			AddAddresses(message.Bcc, form.SendToBcc);
			message.Subject = form.Subject;
			var body = new BodyBuilder { TextBody = form.Email };
			foreach (string file in files)
				body.Attachments.Add(file);
			message.Body = body.ToMessageBody();
			return message;
		}

		private static void AddAddresses(InternetAddressList list, string addresses)
		{
			foreach (string address in (addresses ?? "").Split(new[] { ',', ';' }, System.StringSplitOptions.RemoveEmptyEntries))
				list.Add(MailboxAddress.Parse(address.Trim()));
		}

		/// <summary>
		/// Sends the sending window's message; returns its error text, or null once the e-mail went out and the
		/// order is recorded.
		/// </summary>
		public static string Send(IWin32Window owner, MimeMessage message, string customerName, string docName)
		{
			var settings = Properties.Settings.Default;
			using (var sending = new EmailSendingForm(message, settings.emailSmtpServerName, settings.emailSmtpServerPort, settings.emailUserName,
				settings.emailPassword, settings.emailConnectionSecurity, settings.emailAuthenticationMethod))
			{
				sending.ShowDialog(owner);
				if (sending.ErrorMessage == null)
					StatisticsDb.AddOrder(customerName, 1, 1, docName, StatisticsDb.OrderTypes.Email);
				return sending.ErrorMessage;
			}
		}

		/// <summary>
		/// From the photo window's e-mail button: the message window for the photo file, then the send; the
		/// result is shown.
		/// </summary>
		public static void SendPhoto(IWin32Window owner, string docName, string photoFile, string customerName)
		{
			// The settings' default recipients fill the window (the Bcc box, without a default, the reverse address).
			Properties.Settings settings = Properties.Settings.Default;
			string bcc = string.IsNullOrEmpty(settings.emailDefaultBCC) ? settings.emailReversEmail : settings.emailDefaultBCC;
			using (var form = new EmailMessageForm(docName, Path.GetFileName(photoFile), customerName, bcc) { SendToEmailAddress = settings.emailDefaultTo, SendToCc = settings.emailDefaultCC })
			{
				// The message window marks a bad address ("E-mail error") but closes all the same: it is shown
				// again, with its mark, until the address is one or the window is cancelled.
				bool valid = false;
				while (!valid && form.ShowDialog(owner) == DialogResult.OK)
					EmailMessageForm.EmailAddress(form.SendToEmailAddress, out valid);
				if (!valid)
					return;
				string error = Send(owner, CreateMessage(form, new[] { photoFile }), form.CustomerName, docName);
				if (error != null)
					MessageBox.Show(owner, error, "E-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
