using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using IdPhotoPackage_API;
using IdPhotos.Documents;
using IdPhotos.HelperClasses;
using IdPhotos.Package;
using IdPhotos.UserInterface;
using Ionic.Zip;
using Newtonsoft.Json;

using TalbeTec;
using TalbeTec.Exceptions;

using PhotosCommunicater;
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
		private IDPhotoFile photoFile;

		private IdSpecification currentIdSpec;

		/// <summary>
		/// Readonly, so one token source serves the form's whole lifetime and every upload it
		/// starts.
		/// </summary>
		private readonly CancellationTokenSource cancellationTokenSource;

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
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private NetherlandsRaldeZoSendingForm(IDPhotoFile photoFile, IdSpecification currentIdSpec)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrerequisiteCheck(Form owner)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Dispose()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private string processAndSaveToBase64String()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// As an event handler this is async void, so no caller can await it or catch its
		/// exceptions; errors have to be handled inside.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private async void uploadButton_Click(object sender, EventArgs e)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Takes the finished Task, so it must check the task for failure or cancellation before
		/// reading Result, which would otherwise throw.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void clientCodesLoaded(Task<GetClientCodesResponse> t)
		{
		}
	}

}
