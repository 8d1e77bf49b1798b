/*
 * Uploads the current photo through TalbeTec.Instance for a client the user picks. Execute first
 * checks that the API code setting is present, then shows the form. The constructor starts an
 * asynchronous fetch of client codes; its continuation runs on the UI thread, fills the combo box
 * and enables Upload. Upload saves the photo to a temporary JPEG, base64-encodes it and awaits
 * UploadPhotoAsync. After a successful send, Cancel turns into Close and ends the dialog with OK.
 * One CancellationTokenSource serves both requests and is cancelled by Cancel and by Dispose.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.Package;
using Ionic.Zip;
using Newtonsoft.Json;

using TalbeTec;

using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using MelnoLia.Settings;
using RestSharp;
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;

using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace IdPhotos
{
	/// <summary>
	/// The constructor is private, so instances come only from Execute, which runs
	/// PrerequisiteCheck and shows the dialog.
	/// </summary>
	public class NetherlandsRaldeZoSendingForm : XtraForm, IDisposable
	{
		/// <summary>
		/// Saved anew on every upload attempt, so a retry sends the photo's current state.
		/// </summary>
		private IDPhotoFile photoFile;

		private IdSpecification currentIdSpec;

		/// <summary>
		/// Readonly, so one token source serves the form's whole lifetime and every upload it
		/// starts.
		/// </summary>
		private readonly CancellationTokenSource cancellationTokenSource;

		/// <summary>
		/// Caption for every message box the form shows; ApiError goes before the service's result
		/// text in error messages.
		/// </summary>
		private string ErrorCaption;

		private string ApiError;

		private IContainer components;

		private BorderedPanel clientPanel_lngi;

		private Label sendingInfoLabel;

		private ExSimpleButton cancelButton;

		private ComboBoxEdit ClientCBoxEdit_lngi;

		private ExSimpleButton uploadButton;

		private MarqueeProgressBarControl marqueeProgressBarControl;

		/// <summary>
		/// Returns a bool to the caller, so the caller can tell the outcome of the dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Execute(Form owner, IDPhotoFile photoFile, IdSpecification currentIdSpec)
		{
			// With no API code, the form is never created and the result is false.
			if (!PrerequisiteCheck(owner))
				return false;

			// The class lists IDisposable again, so the using statement calls this class's own
			// Dispose, which cancels any request still running once the dialog closes.
			using (var form = new NetherlandsRaldeZoSendingForm(photoFile, currentIdSpec))
				return form.ShowDialog(owner) == DialogResult.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private NetherlandsRaldeZoSendingForm(IDPhotoFile photoFile, IdSpecification currentIdSpec)
		{
			InitializeComponent();
			setUIColors();
			this.photoFile = photoFile;
			this.currentIdSpec = currentIdSpec;
			ErrorCaption = "passfoto.org";
			ApiError = "The passfoto.org service refused the request:";
			// Created before the request below, which takes its token.
			cancellationTokenSource = new CancellationTokenSource();

			// The studio's client codes are asked for at once; the upload waits for them.
			TalbeTec.Instance.ApiCode = GlobalsConfig.nlPassfotoOrgApiCode;
			// FromCurrentSynchronizationContext makes clientCodesLoaded run on the UI thread so it
			// can touch controls; this requires the constructor to run on that thread. With no
			// continuation options, the continuation also runs when the task faults or is
			// cancelled.
			TalbeTec.Instance.GetClientCodesAsync(cancellationTokenSource.Token)
				.ContinueWith(clientCodesLoaded, TaskScheduler.FromCurrentSynchronizationContext());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrerequisiteCheck(Form owner)
		{
			// Without the studio's API code (EPhotos page of the settings) the service knows no
			// client to send to.
			if (string.IsNullOrWhiteSpace(GlobalsConfig.nlPassfotoOrgApiCode))
			{
				XtraMessageBox.Show(owner, "Enter the passfoto.org API code on the EPhotos page of the settings first.", "passfoto.org", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
			BackColor = XtraCommonStaticData.CorrThirdColor;
			clientPanel_lngi.BackColor = XtraCommonStaticData.CorrThirdColor;
			clientPanel_lngi.BorderColor = XtraCommonStaticData.CorrBorderColor;
			sendingInfoLabel.ForeColor = XtraCommonStaticData.CorrMainColorLight;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
			// Cancelling before base.Dispose tells requests that hold the token to stop.
			cancellationTokenSource.Cancel();
			base.Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string processAndSaveToBase64String()
		{
			// The photo as the program saves it (cropped to the format, JPEG), sent as base64.
			string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
			try
			{
				photoFile.Save(file);
				return Convert.ToBase64String(System.IO.File.ReadAllBytes(file));
			}
			finally
			{
				// The finally block deletes the file even when Save or ReadAllBytes throws.
				System.IO.File.Delete(file);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
			cancellationTokenSource.Cancel();
			// uploadButton is hidden only after a successful send. Before that, the result is
			// Cancel, and cancelling the token also stops a load or an upload in flight.
			DialogResult = uploadButton.Visible ? DialogResult.Cancel : DialogResult.OK;
		}

		/// <summary>
		/// As an event handler this is async void, so no caller can await it or catch its
		/// exceptions; errors have to be handled inside.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private async void uploadButton_Click(object sender, EventArgs e)
		{
			// No selection, or an item that is not a Client, stops here before anything is sent.
			var client = ClientCBoxEdit_lngi.SelectedItem as Client;
			if (client == null)
			{
				XtraMessageBox.Show(this, "Choose the client the photo is for.", ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Disabling both controls keeps a second upload from starting while one is pending.
			uploadButton.Enabled = ClientCBoxEdit_lngi.Enabled = false;
			marqueeProgressBarControl.Visible = true;
			sendingInfoLabel.Text = "Sending the photo to " + client + "...";
			try
			{
				// Saving and encoding run synchronously on the UI thread; only the upload itself
				// is awaited.
				string photo = processAndSaveToBase64String();
				UploadPhotoResponse response = await TalbeTec.Instance.UploadPhotoAsync(client.ClientCode, photo, cancellationTokenSource.Token);
				marqueeProgressBarControl.Visible = false;
				// A null Result counts as a refusal; the controls are re-enabled so the user can
				// retry.
				if (response.Result == null || !response.Result.IsOkResult)
				{
					sendingInfoLabel.Text = "";
					uploadButton.Enabled = ClientCBoxEdit_lngi.Enabled = true;
					XtraMessageBox.Show(this, ApiError + Environment.NewLine + response.Result, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				sendingInfoLabel.Text = "The photo was sent to " + client + ". " + response.Result.Reason;
				// Sent: the upload button goes, Cancel becomes Close and ends the dialog with OK.
				uploadButton.Visible = false;
				cancelButton.Text = "Close";
			}
			catch (Exception ex) when (!(ex is OperationCanceledException))
			{
				marqueeProgressBarControl.Visible = false;
				sendingInfoLabel.Text = "";
				uploadButton.Enabled = ClientCBoxEdit_lngi.Enabled = true;
				XtraMessageBox.Show(this, ex.Message, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (OperationCanceledException)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The combo box and Upload start disabled, with the progress bar running and a loading
		/// text, until clientCodesLoaded enables them.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			clientPanel_lngi = new BorderedPanel();
			sendingInfoLabel = new Label();
			ClientCBoxEdit_lngi = new ComboBoxEdit();
			marqueeProgressBarControl = new MarqueeProgressBarControl();
			uploadButton = new ExSimpleButton();
			cancelButton = new ExSimpleButton();
			clientPanel_lngi.SuspendLayout();
			SuspendLayout();

			ClientCBoxEdit_lngi.Location = new System.Drawing.Point(16, 16);
			ClientCBoxEdit_lngi.Size = new System.Drawing.Size(368, 24);
			ClientCBoxEdit_lngi.Name = "ClientCBoxEdit_lngi";
			ClientCBoxEdit_lngi.Enabled = false;

			sendingInfoLabel.Location = new System.Drawing.Point(16, 48);
			sendingInfoLabel.Size = new System.Drawing.Size(368, 36);
			sendingInfoLabel.Name = "sendingInfoLabel";
			sendingInfoLabel.Text = "Loading the client codes...";

			marqueeProgressBarControl.Location = new System.Drawing.Point(16, 88);
			marqueeProgressBarControl.Size = new System.Drawing.Size(368, 18);

			uploadButton.Location = new System.Drawing.Point(198, 116);
			uploadButton.Size = new System.Drawing.Size(90, 28);
			uploadButton.Name = "uploadButton";
			uploadButton.Text = "Upload";
			uploadButton.Enabled = false;
			uploadButton.Click += uploadButton_Click;

			cancelButton.Location = new System.Drawing.Point(294, 116);
			cancelButton.Size = new System.Drawing.Size(90, 28);
			cancelButton.Name = "cancelButton";
			cancelButton.Text = "Cancel";
			cancelButton.Click += cancelButton_Click;

			clientPanel_lngi.Dock = DockStyle.Fill;
			clientPanel_lngi.Controls.Add(ClientCBoxEdit_lngi);
			clientPanel_lngi.Controls.Add(sendingInfoLabel);
			clientPanel_lngi.Controls.Add(marqueeProgressBarControl);
			clientPanel_lngi.Controls.Add(uploadButton);
			clientPanel_lngi.Controls.Add(cancelButton);

			ClientSize = new System.Drawing.Size(400, 156);
			Controls.Add(clientPanel_lngi);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Send to passfoto.org";
			clientPanel_lngi.ResumeLayout(false);
			ResumeLayout(false);
		}

		/// <summary>
		/// Takes the finished Task, so it must check the task for failure or cancellation before
		/// reading Result, which would otherwise throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void clientCodesLoaded(Task<GetClientCodesResponse> t)
		{
			// The reply can arrive after the dialog has closed and been disposed; the controls
			// must not be touched then.
			if (t.IsCanceled || IsDisposed)
				return;

			marqueeProgressBarControl.Visible = false;
			// IsFaulted is tested first, so Result is never read on a faulted task.
			if (t.IsFaulted || t.Result.Result == null || !t.Result.Result.IsOkResult)
			{
				// A refused API code (or no answer) leaves nothing to send to.
				sendingInfoLabel.Text = "";
				// GetBaseException unwraps the task's AggregateException to the underlying cause
				// for the message.
				string reason = t.IsFaulted ? t.Exception.GetBaseException().Message : t.Result.Result?.ToString();
				XtraMessageBox.Show(this, ApiError + Environment.NewLine + reason, ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			ClientCBoxEdit_lngi.Properties.Items.Clear();
			// A null Clients list becomes an empty one. The combo box then stays empty but
			// enabled, and Upload warns that no client was chosen.
			ClientCBoxEdit_lngi.Properties.Items.AddRange(t.Result.Clients ?? new System.Collections.Generic.List<Client>());
			ClientCBoxEdit_lngi.Enabled = uploadButton.Enabled = true;
			sendingInfoLabel.Text = "Choose the client and upload the photo.";
		}
	}

}
