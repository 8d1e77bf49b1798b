/*
 * Shows a borderless popup that lists document formats and reports the user's pick through the
 * OdIdFormatSelectClose event. Popup sizes and places the form against the owner's bounds. On its
 * first call it builds the shared selector catalogue from saved settings, then hands the catalogue
 * to the list view. Choosing a tile looks up the specification, raises the event with OK and
 * closes. Escape, focus moving away and Close all hide the form with Cancel instead of disposing
 * it, so the same instance can be shown again, and every close writes the selector state back to
 * settings.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using IdPhotos.Documents;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// Borderless popup listing document formats. It is hidden rather than closed, so one instance
	/// is reused across calls to Popup.
	/// </summary>
	public class IdFormatSelectForm : Form
	{
		/// <summary>
		/// Handlers get the result plus the chosen specification; the Reset button sends OK with a
		/// null specification.
		/// </summary>
		public delegate void IdFormatSelectCloseDelegate(DialogResult result, IdSpecification idSpec);

		/// <summary>
		/// When true, Deactivate leaves the popup visible; each Popup call sets it back to false.
		/// </summary>
		private bool lockAutomaticalClosing;

		/// <summary>
		/// Fill path that Paint draws in white; Paint draws nothing while this or gpBorder is null.
		/// </summary>
		private GraphicsPath gp;

		/// <summary>
		/// Outline path that Paint draws in Gainsboro over the fill.
		/// </summary>
		private GraphicsPath gpBorder;

		/// <summary>
		/// Static, so it counts Popup calls across every instance.
		/// </summary>
		private static int cc;

		/// <summary>
		/// Set true at the start of Popup and false at its end and in FormClosing.
		/// </summary>
		private bool isOpen;

		private IContainer components;

		private IdFormatViews.IdFormatListView idListView;

		private MelnoLia.ExDevExpressControls.ExSimpleButton backSCLButton;

		private MelnoLia.ExDevExpressControls.ExSimpleButton resetSCLButton;

		private MelnoLia.ExDevExpressControls.ExCheckButton customSCLButton;

		private DevExpress.XtraEditors.ComboBoxEdit searchCBox;

		private DevExpress.Utils.ToolTipController toolTipController;

		private System.Windows.Forms.Panel mainPanel;

		private MelnoLia.ExDevExpressControls.ExCheckButton videoTutorialBtn;

		/// <summary>
		/// Returns null rather than stale text while the search box is hidden, that is, outside
		/// custom mode.
		/// </summary>
		public string CurrentSearch
		{
			get
			{
				return (this.searchCBox.Visible ? this.searchCBox.Text : null);
			}
		}

		/// <summary>
		/// Set only when a tile is chosen, after the close handlers have run; a reset leaves the
		/// previous value in place.
		/// </summary>
		public IdSpecification IdSpec
		{
			get;
			private set;
		}

		/// <summary>
		/// Raised only by a tile choice or by Reset; Escape and deactivation hide the form without
		/// raising it.
		/// </summary>
		public event IdFormatSelectForm.IdFormatSelectCloseDelegate OdIdFormatSelectClose;

		/// <summary>
		/// The list view calls back on activation to pick a spec, and on navigation to enable or
		/// disable Back.
		/// </summary>
		public IdFormatSelectForm()
		{
			this.InitializeComponent();
			this.setUIColors();
			base.DoubleBuffered = true;
			this.idListView.AddObjectActivated(this.idListView_OnChosenIdSpecId);
			this.idListView.AddNavigationChanged(this.idListView_OnEnableBackButton);
		}

		private void setUIColors()
		{
			this.mainPanel.BackColor = Color.White;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// 256 is WM_KEYDOWN. On both paths Escape hides the form with Cancel and returns true,
			// so the key is consumed. Other keys go to the base handler.
			if (msg.Msg != 256 || keyData != Keys.Escape)
			{
				if (keyData != Keys.Escape)
				{
					return base.ProcessCmdKey(ref msg, keyData);
				}
				base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				base.Hide();
			}
			else
			{
				base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				base.Hide();
			}
			return true;
		}

		/// <summary>
		/// components owns the tooltip controller, so it is disposed with the form only on an
		/// explicit dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(disposing);
			}
			else
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// The caller owns the returned path. A positive indent shrinks the octagon on every side:
		/// indent 1 on a 100x100 form gives a 98-wide inner rectangle whose corners are cut 9.8 px
		/// in.
		/// </summary>
		private GraphicsPath GeneratePath(float indent)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			this.DrawRoundedRectangle(graphicsPath, indent);
			return graphicsPath;
		}

		/// <summary>
		/// Traces an octagon whose corners are cut at 10% and 90% of each side. For example, a
		/// 100-wide rectangle with indent 0 gives x10=10 and x90=90. Location is in screen
		/// coordinates, so the path is not relative to the client area.
		/// </summary>
		private void DrawRoundedRectangle(GraphicsPath gfx, float indent)
		{
			RectangleF rectangleF = new RectangleF(this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);
			RectangleF inner = new RectangleF(rectangleF.X + indent, rectangleF.Y + indent, rectangleF.Width - 2f * indent, rectangleF.Height - 2f * indent);
			float left = inner.X;
			float top = inner.Y;
			float right = inner.X + inner.Width;
			float bottom = inner.Y + inner.Height;
			float x10 = inner.X + inner.Width * 0.1f;
			float x90 = inner.X + inner.Width * 0.9f;
			float y10 = inner.Y + inner.Height * 0.1f;
			float y90 = inner.Y + inner.Height * 0.9f;
			gfx.AddLine(x10, top, x90, top);
			gfx.AddLine(x90, top, right, y10);
			gfx.AddLine(right, y10, right, y90);
			gfx.AddLine(right, y90, x90, bottom);
			gfx.AddLine(x90, bottom, x10, bottom);
			gfx.AddLine(x10, bottom, left, y90);
			gfx.AddLine(left, y90, left, y10);
			gfx.AddLine(left, y10, x10, top);
		}

		private void IdFormatSelectForm_Deactivate(object sender, EventArgs e)
		{
			// Hides the popup when focus moves anywhere except the main form, unless automatic
			// closing is locked.
			if (!this.lockAutomaticalClosing && (Form.ActiveForm == null || Form.ActiveForm != this.Owner))
			{
				base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				base.Hide();
			}
		}

		private void IdFormatSelectForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Favourites, pins and order are kept for the next start.
			IdPhotos.Properties.Settings.Default.IdFormatSelector_v6 = IdCollection.IdSelectorManager.GetAsXml();
			IdPhotos.Properties.Settings.Default.Save();
			this.isOpen = false;
			// Outside the designer a user close is cancelled, so Close() only hides the form and it
			// can be shown again.
			if (!base.DesignMode && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
			}
			base.Hide();
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}

		/// <summary>
		/// Fill goes first so the Gainsboro outline stays on top; any drawing exception is
		/// swallowed so painting cannot crash the popup.
		/// </summary>
		private void IdFormatSelectForm_Paint(object sender, PaintEventArgs e)
		{
			// Nothing is painted until both paths exist.
			if (this.gp == null || this.gpBorder == null)
			{
				return;
			}
			try
			{
				Graphics graphic = e.Graphics;
				if (DefaultStyle.ApplyAdvancedGraphics(graphic))
				{
					graphic.CompositingQuality = CompositingQuality.AssumeLinear;
				}
				graphic.FillPath(Brushes.White, this.gp);
				graphic.DrawPath(Pens.Gainsboro, this.gpBorder);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Rerunning Popup with the owner's bounds restores the popup's width and height and
		/// rebuilds the list with the current search, so a user resize does not persist.
		/// </summary>
		private void IdFormatSelectForm_ResizeEnd(object sender, EventArgs e)
		{
			if (this.Owner != null)
			{
				this.Popup(this.Owner.Bounds, this.searchCBox.Visible ? this.searchCBox.Text : null);
			}
		}

		private void IdFormatSelectForm_Shown(object sender, EventArgs e)
		{
			// Gives keyboard focus to the list, not the buttons, which cannot take focus.
			this.idListView.Focus();
		}

		private void idListView_OnChosenIdSpecId(string id)
		{
			// Raises the event before setting IdSpec, so handlers see the chosen spec only through
			// their argument.
			// Formats that share an ID share one tile, which shows the last of them
			// (IdSelectorManager.AddOrUpdateElement): the tile's own format is the last one.
			string documentID = IdSpecification.UpdateDocumentSpecID(id);
			IdSpecification idSpecificationById = IdCollection.Instance.FindLast(p => p.ID == documentID);
			if (this.OdIdFormatSelectClose != null)
			{
				this.OdIdFormatSelectClose(System.Windows.Forms.DialogResult.OK, idSpecificationById);
			}
			this.IdSpec = idSpecificationById;
			// Close goes through FormClosing, which saves the selector state and cancels, leaving
			// the form hidden and reusable.
			base.Close();
		}

		private void idListView_OnEnableBackButton(bool enable)
		{
			this.backSCLButton.Enabled = enable;
		}

		/// <summary>
		/// Places the video, custom, back and reset buttons across the top inside mainPanel, with
		/// the list below them and the search box near the bottom. Equal minimum and maximum sizes
		/// pin each button's size. With no border and a manual start position, the form relies on
		/// Popup for its location.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(IdFormatSelectForm));
			this.customSCLButton = new MelnoLia.ExDevExpressControls.ExCheckButton();
			this.backSCLButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.idListView = new IdFormatViews.IdFormatListView();
			this.resetSCLButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
			this.searchCBox = new DevExpress.XtraEditors.ComboBoxEdit();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.mainPanel = new System.Windows.Forms.Panel();
			this.videoTutorialBtn = new MelnoLia.ExDevExpressControls.ExCheckButton();
			this.searchCBox.Properties.BeginInit();
			this.mainPanel.SuspendLayout();
			base.SuspendLayout();
			this.customSCLButton.AllowCustomLayout = false;
			this.customSCLButton.AllowFocus = false;
			this.customSCLButton.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.customSCLButton.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9f);
			this.customSCLButton.Appearance.Options.UseBackColor = true;
			this.customSCLButton.Appearance.Options.UseFont = true;
			this.customSCLButton.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.customSCLButton.EnableToggle = DevExpress.Utils.DefaultBoolean.True;
			this.customSCLButton.Image = new System.Drawing.Bitmap(32, 32);
			this.customSCLButton.IsRightToLeft = false;
			this.customSCLButton.Location = new System.Drawing.Point(113, 6);
			this.customSCLButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.customSCLButton.MaximumSize = new System.Drawing.Size(88, 68);
			this.customSCLButton.MinimumSize = new System.Drawing.Size(88, 68);
			this.customSCLButton.Name = "customSCLButton";
			this.customSCLButton.Size = new System.Drawing.Size(88, 68);
			this.customSCLButton.State = MelnoLia.Design.ExButtonStates.Normal;
			this.customSCLButton.TabIndex = 10;
			this.customSCLButton.CheckedChanged += new System.EventHandler(this.customSCLButton_CheckedChanged);
			this.backSCLButton.AccessibleDescription = "";
			this.backSCLButton.AllowCustomLayout = false;
			this.backSCLButton.AllowFocus = false;
			this.backSCLButton.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.backSCLButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9f);
			this.backSCLButton.Appearance.Options.UseBackColor = true;
			this.backSCLButton.Appearance.Options.UseFont = true;
			this.backSCLButton.Image = new System.Drawing.Bitmap(32, 32);
			this.backSCLButton.Location = new System.Drawing.Point(204, 6);
			this.backSCLButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.backSCLButton.MaximumSize = new System.Drawing.Size(93, 68);
			this.backSCLButton.MinimumSize = new System.Drawing.Size(93, 68);
			this.backSCLButton.Name = "backSCLButton";
			this.backSCLButton.Size = new System.Drawing.Size(93, 68);
			this.backSCLButton.State = MelnoLia.Design.ExButtonStates.Normal;
			this.backSCLButton.TabIndex = 14;
			this.backSCLButton.Click += new System.EventHandler(this.backSCLButton_Click);
			this.idListView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.idListView.Location = new System.Drawing.Point(38, 60);
			this.idListView.Margin = new System.Windows.Forms.Padding(4);
			this.idListView.Name = "idListView";
			this.idListView.Size = new System.Drawing.Size(334, 490);
			this.resetSCLButton.AccessibleDescription = "";
			this.resetSCLButton.AllowCustomLayout = false;
			this.resetSCLButton.AllowFocus = false;
			this.resetSCLButton.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.resetSCLButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9f);
			this.resetSCLButton.Appearance.Options.UseBackColor = true;
			this.resetSCLButton.Appearance.Options.UseFont = true;
			this.resetSCLButton.Image = new System.Drawing.Bitmap(32, 32);
			this.resetSCLButton.Location = new System.Drawing.Point(300, 6);
			this.resetSCLButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.resetSCLButton.MaximumSize = new System.Drawing.Size(88, 68);
			this.resetSCLButton.MinimumSize = new System.Drawing.Size(88, 68);
			this.resetSCLButton.Name = "resetSCLButton";
			this.resetSCLButton.Size = new System.Drawing.Size(88, 68);
			this.resetSCLButton.State = MelnoLia.Design.ExButtonStates.Normal;
			this.resetSCLButton.TabIndex = 11;
			this.resetSCLButton.Click += new System.EventHandler(this.resetSCLButton_Click);
			this.searchCBox.EditValue = "";
			this.searchCBox.Location = new System.Drawing.Point(16, 616);
			this.searchCBox.MaximumSize = new System.Drawing.Size(199, 0);
			this.searchCBox.MinimumSize = new System.Drawing.Size(199, 20);
			this.searchCBox.Name = "searchCBox";
			this.searchCBox.Properties.AccessibleName = "";
			this.searchCBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.searchCBox.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.searchCBox.Properties.LookAndFeel.UseWindowsXPTheme = true;
			this.searchCBox.Properties.Sorted = true;
			this.searchCBox.Size = new System.Drawing.Size(296, 20);
			this.searchCBox.TabIndex = 15;
			this.searchCBox.EditValueChanged += new System.EventHandler(this.searchCBox_EditValueChanged);
			this.searchCBox.MouseEnter += new System.EventHandler(this.searchCBox_MouseEnter);
			this.mainPanel.Controls.Add(this.videoTutorialBtn);
			this.mainPanel.Controls.Add(this.searchCBox);
			this.mainPanel.Controls.Add(this.backSCLButton);
			this.mainPanel.Controls.Add(this.resetSCLButton);
			this.mainPanel.Controls.Add(this.idListView);
			this.mainPanel.Controls.Add(this.customSCLButton);
			this.mainPanel.Location = new System.Drawing.Point(-4, -1);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(393, 640);
			this.mainPanel.TabIndex = 27;
			this.videoTutorialBtn.AllowCustomLayout = false;
			this.videoTutorialBtn.AllowFocus = false;
			this.videoTutorialBtn.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.videoTutorialBtn.Appearance.Font = new System.Drawing.Font("MS Reference Sans Serif", 9f);
			this.videoTutorialBtn.Appearance.Options.UseBackColor = true;
			this.videoTutorialBtn.Appearance.Options.UseFont = true;
			this.videoTutorialBtn.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.videoTutorialBtn.EnableToggle = DevExpress.Utils.DefaultBoolean.True;
			this.videoTutorialBtn.Image = new System.Drawing.Bitmap(32, 32);
			this.videoTutorialBtn.ImageLocation = MelnoLia.ExDevExpressControls.ExCheckButton.ImageLocations.Under;
			this.videoTutorialBtn.IsRightToLeft = false;
			this.videoTutorialBtn.Location = new System.Drawing.Point(13, 6);
			this.videoTutorialBtn.LookAndFeel.UseDefaultLookAndFeel = false;
			this.videoTutorialBtn.MaximumSize = new System.Drawing.Size(88, 68);
			this.videoTutorialBtn.MinimumSize = new System.Drawing.Size(88, 68);
			this.videoTutorialBtn.Name = "videoTutorialBtn";
			this.videoTutorialBtn.Size = new System.Drawing.Size(88, 68);
			this.videoTutorialBtn.State = MelnoLia.Design.ExButtonStates.Normal;
			this.videoTutorialBtn.TabIndex = 16;
			this.videoTutorialBtn.CheckedChanged += new System.EventHandler(this.videoTutorialBtn_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(387, 635);
			base.Controls.Add(this.mainPanel);
			this.DoubleBuffered = true;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = System.Drawing.SystemIcons.Application;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(393, 720);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(250, 244);
			base.Name = "IdFormatSelectForm";
			base.ShowIcon = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Document Format";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IdFormatSelectForm_FormClosing);
			base.ResizeEnd += new System.EventHandler(this.IdFormatSelectForm_ResizeEnd);
			base.Deactivate += new System.EventHandler(this.IdFormatSelectForm_Deactivate);
			base.Shown += new System.EventHandler(this.IdFormatSelectForm_Shown);
			base.Paint += new System.Windows.Forms.PaintEventHandler(this.IdFormatSelectForm_Paint);
			this.searchCBox.Properties.EndInit();
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Unchecking first fires CheckedChanged, which hides the search box and clears the filter.
		/// When Text is then cleared, EditValueChanged sees custom mode off and applies the empty
		/// filter once.
		/// </summary>
		private void backSCLButton_Click(object sender, EventArgs e)
		{
			this.customSCLButton.Checked = false;
			this.searchCBox.Text = string.Empty;
			this.idListView.NavigateBack();
		}

		private void customSCLButton_CheckedChanged(object sender, EventArgs e)
		{
			// The search box is shown only in custom mode, and the filter is cleared when that
			// mode is left.
			this.searchCBox.Visible = this.customSCLButton.Checked;
			this.idListView.SetSearchText(this.customSCLButton.Checked ? this.searchCBox.Text : string.Empty);
		}

		private void resetSCLButton_Click(object sender, EventArgs e)
		{
			// Passing null to the handlers signals a reset rather than a chosen format.
			if (this.OdIdFormatSelectClose != null)
			{
				this.OdIdFormatSelectClose(System.Windows.Forms.DialogResult.OK, null);
			}
			// Popup hides this button unless the wizard flag is on.
			base.Close();
		}

		private void searchCBox_EditValueChanged(object sender, EventArgs e)
		{
			this.idListView.SetSearchText(this.searchCBox.Text);
			if (this.customSCLButton.Checked)
			{
				// Reapplies the checked-state logic so the filter matches the visibility rules.
				this.customSCLButton_CheckedChanged(null, null);
			}
		}

		private void searchCBox_MouseEnter(object sender, EventArgs e)
		{
			// Clears any tip left from earlier text; errors are swallowed so hovering never
			// throws.
			this.toolTipController.RemoveAllToolTips();
			try
			{
				if (Kit.debugMode)
				{
					// The box text is treated as an exact ID; with no match, no tooltip is shown.
					IdSpecification idSpecificationById = IdCollection.Instance.FindByID(this.searchCBox.Text);
					if (idSpecificationById != null)
					{
						DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
						superToolTip.ToolTipType = DevExpress.Utils.SuperToolTipType.SimpleText;
						// A range is shown only when both bounds are nonzero and differ. For
						// example, Dpi 300, MinDpi 250, MaxDpi 350 gives "DPI Target:
						// 300(250)-350".
						superToolTip.Items.Add(new DevExpress.Utils.ToolTipItem { Text = string.Concat("ID:", idSpecificationById.ID, string.Format("\nDPI Target: {0}", idSpecificationById.DPI)) });
						this.toolTipController.ShowArrow = true;
						this.toolTipController.ShowBeak = true;
						this.toolTipController.SetSuperTip(this.searchCBox, superToolTip);
					}
				}
			}
			catch
			{
			}
		}

		private void videoTutorialBtn_CheckedChanged(object sender, EventArgs e)
		{
			if (this.videoTutorialBtn.Checked)
			{
				// Nothing is launched when no video handler is set.
				Kit.launchHtmlVideo?.Invoke(Kit.HTML_PAGE_VIDEO_SPECS_SELECTION);
				// Unchecks straight away so the toggle behaves like a push button.
				this.videoTutorialBtn.Checked = false;
			}
		}

		/// <summary>
		/// Returns a new bitmap the caller must dispose. Passport mode overrides the hover arrow.
		/// </summary>
		public System.Drawing.Image DrawButtonState(System.Drawing.Rectangle focusRect, ObjectState state, bool empty=false)
		{
			Image image = new System.Drawing.Bitmap(focusRect.Width, focusRect.Height);
			Graphics graphic = Graphics.FromImage(image);
			if (DefaultStyle.ApplyAdvancedGraphics(graphic))
			{
				graphic.CompositingQuality = CompositingQuality.AssumeLinear;
			}
			graphic.FillRectangle(Brushes.White, 0, 0, focusRect.Width, focusRect.Height);
			// Equals focusRect.Width and anchors the arrow to the right edge.
			int width = image.Width;
			Image image1;
			if (state == ObjectState.Pressed || (state == ObjectState.Hot && Kit.advancedGraphics))
			{
				image1 = new System.Drawing.Bitmap(26, 18);
			}
			else
			{
				image1 = new System.Drawing.Bitmap(26, 18);
			}
			if (Kit.passportMode)
			{
				image1 = new System.Drawing.Bitmap(26, 18);
			}
			// The 26-wide arrow starts 24 px from the right edge, so its last 2 px fall outside
			// the bitmap.
			Rectangle rectangle = new Rectangle(width - 24, 1, 26, 18);
			graphic.DrawImage(image1, rectangle);
			if (!empty)
			{
				// A 4 px accent bar marks the left edge. The border uses width-1 and height-1
				// because DrawRectangle covers one pixel past its size: for 100x30 the lines sit
				// at x 0 and 99.
				graphic.FillRectangle(new SolidBrush(Color.FromArgb(89, 34, 101)), 0, 0, 4, focusRect.Height);
				graphic.DrawRectangle(Pens.Gainsboro, 0, 0, focusRect.Width - 1, focusRect.Height - 1);
			}
			else
			{
				graphic.FillRectangle(new SolidBrush(Color.FromArgb(89, 34, 101)), 0, 0, 4, focusRect.Height);
				graphic.DrawRectangle(Pens.Gainsboro, 0, 0, focusRect.Width - 1, focusRect.Height - 1);
			}
			return image;
		}

		public void Popup(Rectangle rect, string search = null)
		{
			// Positions the popup 49 px below the top of the given main-window bounds, at the full
			// bounds height.
			IdFormatSelectForm.cc++;
			this.isOpen = true;
			this.BackColor = Color.White;
			this.MaximumSize = new Size(393, 720);
			this.MinimumSize = new Size(250, 180);
			// Without the wizard, the Reset button is hidden and the minimum width is 350; with
			// the wizard it is 250 and Reset keeps its visibility.
			if (!Kit.docPhotoPrintingWizardEnable)
			{
				int height = rect.Height;
				int num = 49;
				// The list part is capped at 470. The minimum height is the bounds height minus 49
				// minus that value. For example, a height of 700 gives 700-49-470=181, while 400
				// gives 0.
				int height1 = height - 49;
				height1 = (height1 <= 470 ? height1 : 470);
				Size size = new Size(387, height);
				Size minimumSize = new Size(350, height - num - height1);
				Size maximumSize = new Size(400, height);
				base.Size = size;
				base.MaximumSize = maximumSize;
				base.MinimumSize = minimumSize;
				// Only X, Y and height come from rect; the width is fixed at 387 whatever
				// rect.Width is.
				base.Location = new Point(rect.X, rect.Y + num);
				this.resetSCLButton.Visible = false;
			}
			else
			{
				int height2 = rect.Height;
				int num1 = 49;
				int height3 = height2 - 49;
				height3 = (height3 <= 470 ? height3 : 470);
				Size size1 = new Size(387, height2);
				Size minimumSize1 = new Size(250, height2 - num1 - height3);
				Size maximumSize1 = new Size(400, height2);
				base.Size = size1;
				base.MaximumSize = maximumSize1;
				base.MinimumSize = minimumSize1;
				base.Location = new Point(rect.X, rect.Y + num1);
			}
			// The list starts fresh (nothing selected) on the catalogue's tree, filtered by search;
			// the first popup builds the tree from the one kept in the settings.
			if (IdCollection.IdSelectorManager == null)
			{
				// The current region's two-letter code is passed along with the saved XML when the
				// catalogue is first built.
				IdCollection.InitializeIdSelectorManager(IdPhotos.Properties.Settings.Default.IdFormatSelector_v6, System.Globalization.RegionInfo.CurrentRegion.TwoLetterISORegionName);
			}
			IdCollection.IdSelectorManager.ResetSettings(null);
			this.idListView.SetCatalog(IdCollection.IdSelectorManager);
			this.idListView.SetSearchText(search);
			// Being set back here means isOpen is true only while Popup itself runs.
			this.isOpen = false;
			// Automatic hiding on deactivation is re-enabled for every popup.
			this.lockAutomaticalClosing = false;
		}
	}
}
