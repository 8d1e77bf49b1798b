using DevExpress.Skins;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;
using MelnoLia.Controls;
using MelnoLia.ExDevExpressControls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static IdPhotos.HelperClasses.GDPRManger;

namespace IdPhotos
{
	public class GdprFixForm : XtraForm
	{
		private GDPRManger.PropType type;

		private bool showAsMessage;

		private IContainer components;

		private ExSimpleButton cancelButton;

		private BorderedPanel sendingInnerPanel_lngi;

		private PictureBox infoPicture;

		private Label infoLabel_lngi;

		private Label titleLabel_lngi;

		private ExSimpleButton fixButton;

		private ExSimpleButton okButton;

		private ExSimpleButton ignoreButton;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public GdprFixForm(GDPRManger.PropType propType, bool showAsMessage)
		{
			// The flags are stored before InitializeComponent so they are already set while the
			// designer code builds the controls.
			this.showAsMessage = showAsMessage;
			this.type = propType;
			this.InitializeComponent();
			this.setUIColors();
			// Shown fires once, on first display, so work hooked here runs after the window is
			// visible rather than during construction.
			base.Shown += this.PortableFilesImportForm_Shown;
		}

		/// <summary>
		/// showAsMessage defaults to false, so callers that omit it get the normal dialog rather
		/// than the message form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static GdprFixForm Create(GDPRManger.PropType propType, bool showAsMessage = false)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Title and picture are picked per RiskType, so a new risk type needs an entry in both
		/// lookups.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getTitleForRiskType(RiskType risk)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Bitmap getBitmapForRiskType(RiskType risk)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PortableFilesImportForm_Shown(object sender, EventArgs e)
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
	}
}
