/*
 * Shows one GDPRManger item (a PropType) in a modal dialog, with a title, picture and text chosen
 * from that item's risk and from whether the form is a message or a fix window. The constructor
 * stores the item and mode, builds the controls and recolours the panel. The visible content is
 * filled only in the Shown handler, which asks GDPRManger.Instance for the risk. The caller reads
 * the choice from DialogResult: Yes from Fix, OK, Cancel or Ignore.
 */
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
		/// <summary>
		/// The item whose risk, title and text the dialog shows.
		/// </summary>
		private GDPRManger.PropType type;

		/// <summary>
		/// Switches every lookup and the button choice between message mode and fix-window mode.
		/// </summary>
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
			// Must follow InitializeComponent, because the panel exists only after it, and because
			// the designer code sets a gray border that this call then replaces.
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
			return new GdprFixForm(propType, showAsMessage);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void setUIColors()
		{
			this.sendingInnerPanel_lngi.BorderColor = Kit.blue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void cancelButton_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Title and picture are picked per RiskType, so a new risk type needs an entry in both
		/// lookups.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private string getTitleForRiskType(RiskType risk)
		{
			// As a message the title is the same for every risk.
			if (this.showAsMessage)
				return GDPRManger.GDPRAssistant;
			// Any RiskType without a case here gets the Unknown title.
			switch (risk)
			{
				case RiskType.Safe:
					return MelnoLia.LngProvider.Translate("Gdpr_Title_Safe");
				case RiskType.Risk:
					return MelnoLia.LngProvider.Translate("Gdpr_Title_Risk");
				case RiskType.HighRisk:
					return MelnoLia.LngProvider.Translate("Gdpr_Title_HighRisk");
				default:
					return MelnoLia.LngProvider.Translate("Gdpr_Title_Unknown");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private Bitmap getBitmapForRiskType(RiskType risk)
		{
			if (this.showAsMessage)
				return Resources.MainSMS_GDPRAssistant;
			switch (risk)
			{
				case RiskType.Safe:
					return Resources.green_cosines_30x30;
				case RiskType.HighRisk:
					return Resources.red_attention_30x30;
				// RiskType.Risk has no case of its own, so it shares the gray picture with unknown
				// values; only Safe and HighRisk get distinct pictures.
				default:
					return Resources.gray_cosines_30x30;
			}
		}

		/// <summary>The item's text: its recommendation, or as a message the question before the photo leaves the program.</summary>
		private string getTextForType()
		{
			switch (this.type)
			{
				case PropType.Integrity:
					return GDPRManger.IntegrityRecommendation;
				case PropType.SoftwareVersion:
					return GDPRManger.SWVersionRecommendation;
				case PropType.AccessToProgram:
					return GDPRManger.AccessToProgramRecommendation;
				case PropType.InRepositoryDays:
					return GDPRManger.InRepositoryDaysRecommendation;
				case PropType.InArchiveDays:
					return GDPRManger.InArchiveDaysRecommendation;
				case PropType.AnonymousStatsDays:
					return GDPRManger.AnonumousStatsRecommendation;
				case PropType.ExportToFile:
					// Only the three export channels have separate message and recommendation
					// texts; the other types show the same text in both modes.
					return this.showAsMessage ? GDPRManger.ExportToFileMessage : GDPRManger.ExportToFileRecommendation;
				case PropType.SendByEmail:
					return this.showAsMessage ? GDPRManger.SendByEmailMessage : GDPRManger.SendByEmailRecommendation;
				case PropType.BurnOnCd:
					return this.showAsMessage ? GDPRManger.BurnOnCdMessage : GDPRManger.BurnOnCdRecommendation;
				case PropType.UseScs:
					return GDPRManger.UseSCSMessage;
				// A PropType without a case falls back to the general assistant text.
				default:
					return GDPRManger.GDPRAssistantInfo;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PortableFilesImportForm_Shown(object sender, EventArgs e)
		{
			// Cancel and Ignore share their place: a message offers OK or Ignore, the fix window
			// Fix (or OK) and Cancel. Fix shows only for a setting that is not safe; integrity
			// and software version are states no setting fixes.
			RiskType risk = GDPRManger.Instance.Risk(this.type);
			this.cancelButton.Visible = !this.showAsMessage;
			this.ignoreButton.Visible = this.showAsMessage;
			this.titleLabel_lngi.Text = this.getTitleForRiskType(risk);
			this.infoPicture.Image = this.getBitmapForRiskType(risk);
			this.infoLabel_lngi.Text = this.getTextForType();
			// Example: InRepositoryDays with risk Risk in fix mode gives fixable true, so Fix
			// (DialogResult Yes) shows and OK hides. The same item in message mode gives false, so
			// the dialog shows OK and Ignore.
			bool fixable = !this.showAsMessage && risk != RiskType.Safe && this.type != PropType.Integrity && this.type != PropType.SoftwareVersion;
			this.fixButton.Visible = fixable;
			this.okButton.Visible = !fixable;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Fix and OK share one location, and Cancel and Ignore share another. The visibility set
		/// in the Shown handler decides which button of each pair appears, and each button's
		/// DialogResult closes the modal dialog.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.cancelButton = new ExSimpleButton();
			this.sendingInnerPanel_lngi = new BorderedPanel();
			this.infoPicture = new PictureBox();
			this.infoLabel_lngi = new Label();
			this.titleLabel_lngi = new Label();
			this.fixButton = new ExSimpleButton();
			this.okButton = new ExSimpleButton();
			this.ignoreButton = new ExSimpleButton();
			this.sendingInnerPanel_lngi.SuspendLayout();
			((ISupportInitialize)this.infoPicture).BeginInit();
			base.SuspendLayout();
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(443, 4);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(94, 27);
			this.cancelButton.TabIndex = 20;
			this.cancelButton.Text = "Cancel";
			this.cancelButton.Click += this.cancelButton_Click;
			this.sendingInnerPanel_lngi.BackColor = Color.FromArgb(253, 253, 253);
			this.sendingInnerPanel_lngi.BorderColor = Color.Gray;
			this.sendingInnerPanel_lngi.BorderWidth = 1;
			this.sendingInnerPanel_lngi.Controls.Add(this.infoPicture);
			this.sendingInnerPanel_lngi.Controls.Add(this.infoLabel_lngi);
			this.sendingInnerPanel_lngi.Controls.Add(this.titleLabel_lngi);
			this.sendingInnerPanel_lngi.Dock = DockStyle.Fill;
			this.sendingInnerPanel_lngi.Location = new Point(4, 4);
			this.sendingInnerPanel_lngi.Name = "sendingInnerPanel_lngi";
			this.sendingInnerPanel_lngi.Padding = new Padding(5);
			this.sendingInnerPanel_lngi.Size = new Size(536, 229);
			this.sendingInnerPanel_lngi.TabIndex = 19;
			this.infoPicture.Location = new Point(18, 9);
			this.infoPicture.Name = "infoPicture";
			this.infoPicture.Size = new Size(48, 48);
			this.infoPicture.SizeMode = PictureBoxSizeMode.Zoom;
			this.infoPicture.TabIndex = 10;
			this.infoPicture.TabStop = false;
			this.infoLabel_lngi.Font = new Font("Segoe UI", 11.25f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.infoLabel_lngi.ForeColor = Color.DarkSlateBlue;
			this.infoLabel_lngi.Location = new Point(18, 66);
			this.infoLabel_lngi.Name = "infoLabel_lngi";
			this.infoLabel_lngi.Size = new Size(510, 156);
			this.infoLabel_lngi.TabIndex = 9;
			this.titleLabel_lngi.Font = new Font("Segoe UI", 17f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.titleLabel_lngi.ForeColor = Color.DarkSlateBlue;
			this.titleLabel_lngi.Location = new Point(70, 22);
			this.titleLabel_lngi.Name = "titleLabel_lngi";
			this.titleLabel_lngi.Size = new Size(458, 25);
			this.titleLabel_lngi.TabIndex = 6;
			this.titleLabel_lngi.TextAlign = ContentAlignment.MiddleLeft;
			this.fixButton.DialogResult = DialogResult.Yes;
			this.fixButton.Location = new Point(343, 4);
			this.fixButton.Name = "fixButton";
			this.fixButton.Size = new Size(94, 27);
			this.fixButton.TabIndex = 21;
			this.fixButton.Text = "Fix";
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(343, 4);
			this.okButton.Name = "okButton";
			this.okButton.Size = new Size(94, 27);
			this.okButton.TabIndex = 22;
			this.okButton.Text = "OK";
			this.okButton.Visible = false;
			this.ignoreButton.DialogResult = DialogResult.Ignore;
			this.ignoreButton.Location = new Point(443, 4);
			this.ignoreButton.Name = "ignoreButton";
			this.ignoreButton.Size = new Size(94, 27);
			this.ignoreButton.TabIndex = 23;
			this.ignoreButton.Text = "Ignore";
			this.ignoreButton.Visible = false;
			base.Appearance.BackColor = Color.FromArgb(253, 253, 253);
			base.Appearance.Options.UseBackColor = true;
			base.AutoScaleDimensions = new SizeF(96f, 96f);
			base.AutoScaleMode = AutoScaleMode.Dpi;
			base.ClientSize = new Size(544, 274);
			base.ControlBox = false;
			// The buttons sit in a strip docked at the bottom, so they stay in sight whatever the
			// window's caption takes from its height.
			Panel buttonsPanel = new Panel { Dock = DockStyle.Bottom, Height = 35 };
			buttonsPanel.Controls.AddRange(new Control[] { this.ignoreButton, this.okButton, this.fixButton, this.cancelButton });
			base.Controls.Add(buttonsPanel);
			base.Controls.Add(this.sendingInnerPanel_lngi);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GdprFixForm";
			base.Padding = new Padding(4);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "GDPR";
			this.sendingInnerPanel_lngi.ResumeLayout(false);
			((ISupportInitialize)this.infoPicture).EndInit();
			base.ResumeLayout(false);
		}
	}
}
