/*
 * A borderless, always-on-top popup form that lets the user pick a document spec from an
 * IdListView, narrowed by a search box, and reports the choice through SelectionCompleted when the
 * form closes. Callers must open it with Popup, which sizes the form, builds its notched window
 * region, refills the list from DocumentSpecList.SelectorManager and then shows it; Shown throws
 * otherwise. A pick in the list reaches ApplyAndCloseForm, which stores SelectedSpec and closes
 * with OK. FormClosing saves the selector state as XML to settings before notifying listeners. The
 * form also closes when it loses activation, except while its own confirmation box is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Linq;
using System.Text;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Localization;
using DevExpress.XtraEditors.Repository;

using DevExpress.LookAndFeel;

using DocumentSpecs;
using IdPhotos;

namespace IdFormatSelection {
    public class IdFormatSelectForm : Form {
        /// <summary>
        /// Receives the form's DialogResult and SelectedSpec at close; the spec is only set on the
        /// ApplyAndCloseForm path.
        /// </summary>
        public delegate void SelectionCompletedHandler(DialogResult result, DocumentSpec idSpec);
        #region Data Members

        /// <summary>
        /// Search text from the constructor, written back into the search box on every
        /// ResetToFresh.
        /// </summary>
        string filterString;
        /// <summary>
        /// True only while the reset confirmation box is shown, so the Deactivate that box causes
        /// does not close the form.
        /// </summary>
        bool isMessageBoxOpen;

        // Paths for the window region and its border
        GraphicsPath regionPath;
        /// <summary>
        /// Built once on first paint with a one-pixel shrink and reused on later paints.
        /// </summary>
        GraphicsPath borderPath;

        /// <summary>
        /// Set by Popup; Shown checks it to enforce that Popup is the only way to show the form.
        /// </summary>
        bool isPopupCalled;
        #endregion

        /// <summary>
        /// Null until ApplyAndCloseForm runs; it holds whatever FindByDocumentId returned for the
        /// chosen id.
        /// </summary>
        public DocumentSpec SelectedSpec { get; private set; }

        #region Event Handlers
        /// <summary>
        /// Raised from FormClosing, so it fires for every close path, including Cancel and
        /// deactivation.
        /// </summary>
        public event SelectionCompletedHandler SelectionCompleted;
        #endregion


        #region Construction and handling
        public IdFormatSelectForm(String filterString) {
            this.components = null;
            this.InitializeComponent();
            this.SetupColors();
            this.filterString = filterString;
        }

        private void SetupColors() {
            this.BackColor = ThemeProvider.GetCurrentTheme().GetBackColor();
        }

        // https://www.devexpress.com/Support/Center/Question/Details/T215170
        public Image RenderPreview(Rectangle b, DevExpress.Utils.Drawing.ObjectState s, bool isTransparent = false) {
            // The caller owns the returned bitmap; on any exception while drawing it is disposed
            // and null is returned.
            Bitmap bi = new Bitmap(b.Width, b.Height, PixelFormat.Format32bppArgb);
            try {
                using (Graphics g = Graphics.FromImage(bi)) {
                    if (isTransparent == false) {
                        GraphicsCache cache = new GraphicsCache(g);
                        DevExpress.LookAndFeel.UserLookAndFeel.Default.Painter.Button.DrawObject(new DevExpress.Utils.Drawing.ObjectInfoArgs(cache, b, s));
                        cache.Dispose();
                    } else {
                        // Alpha 0 makes the fill fully transparent instead of drawing the skinned
                        // button.
                        g.FillRectangle(new SolidBrush(Color.FromArgb(0, 255, 255, 0)), b);
                    }
                }
            } catch {
                bi.Dispose();
                bi = null;
            }

            return bi;
        }

        /// <summary>
        /// Registered with idListView in InitializeComponent; the list decides when the back button
        /// may be used.
        /// </summary>
        private void idListView_BackEnabledChanged(bool isEnabled) {
            this.backSCLButton.Enabled = isEnabled;
        }

        private void searchCBox_EditValueChanged(object sender, EventArgs e) {
            idListView.Filter(searchCBox.Text);
        }

        private void IdFormatSelectForm_FormClosing(object sender, FormClosingEventArgs e) {
            // Save the format selector settings
            IdPhotos.Properties.Settings.Default.IdFormatSelector_v6 = DocumentSpecList.SelectorManager.GetAsXml();
            // Saving happens before listeners run, so a handler that reads settings sees the
            // current selector state.
            IdPhotos.Properties.Settings.Default.Save();

            // Notify the listeners
            if (SelectionCompleted != null)
                SelectionCompleted(this.DialogResult, SelectedSpec);
        }

        private void ApplyAndCloseForm(String idSpecAttrStr) {
            // Reached from the list's open-id callback, which fires on a click or when Return
            // calls OpenSelected.
            SelectedSpec = DocumentSpecList.Instance.FindByDocumentId(idSpecAttrStr);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void searchCBox_MouseEnter(object sender, EventArgs e) {
            searchCBox.Focus();
        }

        private void idListView_ResizeEnd(object sender, EventArgs e) {
            idListView.AdjustSize();
            idListView.Invalidate();
        }

        /// <summary>
        /// Back steps out one stage at a time: first it clears a non-empty search, then it leaves a
        /// sub-level, and only at the top level does it cancel and close.
        /// </summary>
        private void backSCLButton_Click(object sender, EventArgs e) {
            // Clear the searchCBox
            if (searchCBox.Text.Length > 0) {
                searchCBox.Text = string.Empty;
            }
            // Select the previous level
            else if (idListView.HasPreviousLevel()) {
                idListView.GroupSelectUp();
            }
            // Close the form, no selection made
            else {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void hideServicesCheck_CheckedChanged(object sender, EventArgs e) {
            idListView.SetIgnoreOptionalFeatures(customSCLButton.Checked);
        }

        private void resetSCLButton_Click(object sender, EventArgs e) {
            isMessageBoxOpen = true;

            // The message box takes activation from this form, which is why isMessageBoxOpen is
            // set around it.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(this, FontCatalog.GetMessage(1, @"3BJ/B3eLnZ2en+gop6FRFKV8CLPMtEfVlN1GqGXCSmA="), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                var language = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                // If the list knows the UI language as a country, the current culture's uppercased
                // two-letter code is used; otherwise "GB".
                language = DocumentSpecList.Instance.HasCountry(language) ? System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToUpper() : "GB";
                
                IdPhotos.Properties.Settings.Default.HideNewFormatSelHint = false;
                IdPhotos.Properties.Settings.Default.Save();
                if (!this.infoPanel.Visible) {
                    this.infoPanel.Visible = true;
                    // Puts mainPanel 4px below the hint and shrinks it by the hint's height, the
                    // reverse of hideHintArea_Click; with the designer sizes that gives Top 104
                    // and Height reduced by 47.
                    this.mainPanel.Top = this.infoPanel.Bottom + 4;
                    this.mainPanel.Height = this.mainPanel.Height - this.infoPanel.Height;
                }

                // The selector file is rebuilt for the chosen language, so the list must be
                // refilled from SelectorManager afterwards.
                DocumentSpecList.UpdateSelectorFile(string.Empty, language);
                
                idListView.Fill(DocumentSpecList.SelectorManager);
                idListView.Invalidate();
            }

            isMessageBoxOpen = false;
        }
                        
        public void Popup(Rectangle formSize) {
            // Bounds are set before ResetToFresh because the region path is computed from the
            // current ClientRectangle.
            this.Bounds = formSize;
            ResetToFresh();
            this.isPopupCalled = true;
            base.Show();
        }

        private void IdFormatSelectForm_Shown(object sender, EventArgs e) {
            if (!this.isPopupCalled)
                throw new InvalidOperationException("IdFormatSelectForm must be shown using Popup method");

            TextEdit searchField = searchCBox;
            // Moves the caret to the end of the prefilled search text rather than selecting it.
            searchField.Select(searchField.Text.Length, 0);
        }

        private void ResetToFresh() {
            if (this.regionPath == null) {
                // Built only on the first call and reused, so later Popup calls with another size
                // keep the first shape.
                this.regionPath = CreateRoundRectangle(0f);
            }

            this.Region = new System.Drawing.Region(this.regionPath);

            if (IdPhotos.Properties.Settings.Default.HideNewFormatSelHint) {
                this.infoPanel.Visible = false;
                this.mainPanel.Top = this.infoPanel.Top + 4;
                this.mainPanel.Height = this.mainPanel.Height + this.infoPanel.Height;
            }

            DocumentSpecList.SelectorManager.ResetSettings(null);

            idListView.Fill(DocumentSpecList.SelectorManager);
            idListView.Invalidate();
            // Set after Fill so the filter string applies to the freshly filled list.
            searchCBox.Text = filterString;
        }

        private GraphicsPath CreateRoundRectangle(float cornerRadius) {
            var path = new GraphicsPath(FillMode.Winding);
            CreateRoundedRectPath(path, cornerRadius);
            return path;
        }

        /// <summary>
        /// Builds a six-point outline whose left part starts at y=44 and steps up to y=0 just left
        /// of the search box, so only the search area rises to the top edge; shrink only pulls in
        /// the right and bottom edges. With the designer sizes (client 714x661, search box width
        /// 328) the step is at x=714-328-20=366, and with shrink 0 the right and bottom edges lie
        /// at 713 and 660.
        /// </summary>
        private void CreateRoundedRectPath(GraphicsPath path, float shrink) {
            var points = new[] {new PointF(0, 44),
                    new PointF(this.ClientRectangle.Width - searchCBox.Width-20, 44), //right
                    new PointF(this.ClientRectangle.Width - searchCBox.Width-20, 0), //right
                    new PointF(this.ClientRectangle.Width - shrink - 1, 0),
                    new PointF(this.ClientRectangle.Width - shrink - 1, this.ClientRectangle.Height - shrink - 1),
                    new PointF(0, this.ClientRectangle.Height - shrink - 1)
                };
            path.AddLines(points);
            path.CloseAllFigures();
        }

        private void IdFormatSelectForm_Paint(object sender, PaintEventArgs e) {

            if (this.borderPath == null) {
                this.borderPath = CreateRoundRectangle(1f);
            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Traces the same notched outline as the region, one pixel further in so the right and
            // bottom lines stay visible inside it.
            e.Graphics.DrawPath(new Pen(Color.FromArgb(100, 100, 100), 1), borderPath);
        }

        private void IdFormatSelectForm_Deactivate(object sender, EventArgs e) {
            if (!this.isMessageBoxOpen)
                Close();
        }

        /// <summary>
        /// Returning true marks the key as handled, so the arrows, Escape and Return drive the list
        /// instead of reaching the focused search box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            bool ret = false;

            if (keyData == Keys.Left) {
                idListView.Navigate(IdListView.ListNavigationDirection.Left);
                ret = true;
            } else if (keyData == Keys.Right) {
                idListView.Navigate(IdListView.ListNavigationDirection.Right);
                ret = true;
            } else if (keyData == Keys.Up) {
                idListView.Navigate(IdListView.ListNavigationDirection.Up);
                ret = true;
            } else if (keyData == Keys.Down) {
                idListView.Navigate(IdListView.ListNavigationDirection.Down);
                ret = true;
            } else if (keyData == Keys.Escape) {
                // Same as back
                if (backSCLButton.Enabled) {
                    backSCLButton.PerformClick();
                } else {
                    // When back is disabled Escape closes without setting DialogResult.
                    Close();
                }
                ret = true;
            } else if (keyData == Keys.Return) {
                idListView.OpenSelected();
                ret = true;
            } else {
                ret = base.ProcessCmdKey(ref msg, keyData);
            }

            return ret;
        }
        #endregion



        private void infoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            // Take to our help site here

            if (FeatureFlags.IsPortable()) {
                HelpNavigator.OpenTopic("DokAcademyOfNewFmtSel");
            } else {
                // Default
                HelpNavigator.OpenTopic("IDPAcadmyOfNewFmtSel");
            }
        }

        /// <summary>
        /// Hiding the hint is remembered in settings, and the list is refilled after mainPanel
        /// grows by the hint's height.
        /// </summary>
        private void hideHintArea_Click(object sender, EventArgs e) {
            IdPhotos.Properties.Settings.Default.HideNewFormatSelHint = true;
            IdPhotos.Properties.Settings.Default.Save();

            infoPanel.Visible = false;
            mainPanel.Top = infoPanel.Top + 4;
            mainPanel.Height = mainPanel.Height + infoPanel.Height;

            DocumentSpecList.SelectorManager.ResetSettings(null);

            idListView.Fill(DocumentSpecList.SelectorManager);
            idListView.Invalidate();
        }

        private void hideHintArea_MouseEnter(object sender, EventArgs e) {
            hideHintArea.BackgroundImage = IdPhotos.Properties.Resources.CloseHintHover;
        }

        private void hideHintArea_MouseLeave(object sender, EventArgs e) {
            hideHintArea.BackgroundImage = IdPhotos.Properties.Resources.CloseHint;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: borderless, top-most, hidden from the taskbar and manually
        /// positioned, with KeyPreview on, and with idListView's callbacks wired through its
        /// registration methods rather than events.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IdFormatSelectForm));
            this.searchCBox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.mainPanel = new System.Windows.Forms.Panel();
            this.customSCLButton = new CustomToggleButton();
            this.resetSCLButton = new ImageButton();
            this.backSCLButton = new ImageButton();
            this.idListView = new IdListView();
            this.infoPanel = new BorderedPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.infoLinkLabel1 = new System.Windows.Forms.Label();
            this.infoLinkLabel2 = new System.Windows.Forms.Label();
            this.infoLink = new System.Windows.Forms.LinkLabel();
            this.hideHintArea = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.searchCBox.Properties)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // searchCBox
            // 
            this.searchCBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchCBox.Location = new System.Drawing.Point(376, 8);
            this.searchCBox.Name = "searchCBox";
            this.searchCBox.Properties.Appearance.Font = new System.Drawing.Font(FontCatalog.ResolveFontName("Segoe UI"), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.searchCBox.Properties.Appearance.Options.UseFont = true;
            this.searchCBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(global::IdPhotos.Properties.Resources.SearchIcon)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.searchCBox.Properties.DropDownRows = 10;
            this.searchCBox.Size = new System.Drawing.Size(328, 38);
            this.searchCBox.TabIndex = 3;
            this.searchCBox.EditValueChanged += new System.EventHandler(this.searchCBox_EditValueChanged);
            this.searchCBox.MouseEnter += new System.EventHandler(this.searchCBox_MouseEnter);
            // 
            // toolTipController1
            // 
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // mainPanel
            // 
            this.mainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainPanel.Controls.Add(this.customSCLButton);
            this.mainPanel.Controls.Add(this.resetSCLButton);
            this.mainPanel.Controls.Add(this.backSCLButton);
            this.mainPanel.Controls.Add(this.idListView);
            this.mainPanel.Location = new System.Drawing.Point(6, 102);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(698, 551);
            this.mainPanel.TabIndex = 127;
            // 
            // customSCLButton
            // 
            this.customSCLButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.customSCLButton.BackgroundColor = System.Drawing.Color.Empty;
            this.customSCLButton.BorderColor = System.Drawing.Color.Empty;
            this.customSCLButton.ButtonAppearance = ButtonAppearance.Rounded;
            this.customSCLButton.Image = ((System.Drawing.Image)(ButtonImages.GetOptionalFeaturesImage()));
            this.customSCLButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.customSCLButton.MouseoverBorderColor = System.Drawing.Color.Empty;
            this.customSCLButton.HighlightOnHover = false;
            this.customSCLButton.Location = new System.Drawing.Point(1, 452);
            this.customSCLButton.Name = "customSCLButton";
            this.customSCLButton.Size = new System.Drawing.Size(49, 48);
            this.customSCLButton.TabIndex = 128;
            this.customSCLButton.ToolTip = FontCatalog.GetString(@"HE8IcYhe2H3ZYoJeZBH3EtD6q+Jmqm7NajgfbBglZ+0=");
            this.customSCLButton.CheckedChanged += new System.EventHandler(this.hideServicesCheck_CheckedChanged);
            // 
            // resetSCLButton
            // 
            this.resetSCLButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetSCLButton.BackgroundColor = System.Drawing.Color.Empty;
            this.resetSCLButton.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.resetSCLButton.ButtonAppearance = ButtonAppearance.Rounded;
            this.resetSCLButton.Image = ((System.Drawing.Image)(ButtonImages.GetResetImage()));
            this.resetSCLButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.resetSCLButton.MouseoverBorderColor = System.Drawing.Color.Empty;
            this.resetSCLButton.HighlightOnHover = false;
            this.resetSCLButton.Location = new System.Drawing.Point(1, 502);
            this.resetSCLButton.Name = "resetSCLButton";
            this.resetSCLButton.Size = new System.Drawing.Size(49, 48);
            this.resetSCLButton.TabIndex = 127;
            this.resetSCLButton.ToolTip = FontCatalog.GetString(@"FtHfLIwRs4FimYbdmKcqmseY2KYoG0JbHu6iMEA+QLE=");
            this.resetSCLButton.Click += new System.EventHandler(this.resetSCLButton_Click);
            // 
            // backSCLButton
            // 
            this.backSCLButton.BackgroundColor = System.Drawing.Color.Empty;
            this.backSCLButton.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.backSCLButton.ButtonAppearance = ButtonAppearance.Rounded;
            this.backSCLButton.Image = ((System.Drawing.Image)(ButtonImages.GetBackImage()));
            this.backSCLButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.backSCLButton.MouseoverBorderColor = System.Drawing.Color.Empty;
            this.backSCLButton.HighlightOnHover = false;
            this.backSCLButton.Location = new System.Drawing.Point(1, 3);
            this.backSCLButton.Name = "backSCLButton";
            this.backSCLButton.Size = new System.Drawing.Size(49, 48);
            this.backSCLButton.TabIndex = 127;
            this.backSCLButton.ToolTip = FontCatalog.GetString(@"8ebV630CcsfjRcXW0ixIjzLYX1G3XWUIRCGUIhVQ7II=");
            this.backSCLButton.Click += new System.EventHandler(this.backSCLButton_Click);
            // 
            // idListView
            // 
            this.idListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.idListView.BackColor = System.Drawing.Color.White;
            this.idListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.idListView.SetIgnoreOptionalFeatures(false);
            this.idListView.Font = new System.Drawing.Font(FontCatalog.ResolveFontName("Segoe UI"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.idListView.Fill(null);
            this.idListView.SetIncludeExperimentalSpecs(true);
            this.idListView.Location = new System.Drawing.Point(55, 3);
            this.idListView.Margin = new System.Windows.Forms.Padding(0);
            this.idListView.Name = "idListView";
            this.idListView.Filter(null);
            this.idListView.Size = new System.Drawing.Size(642, 547);
            this.idListView.TabIndex = 6;
            this.idListView.OnOptionalFeaturesApplicible(new IdListView.EnabledChangedHandler(this.idListView_BackEnabledChanged));
            this.idListView.EventOnOpenId(new IdListView.SpecSelectedHandler(this.ApplyAndCloseForm));
            // 
            // infoPanel
            // 
            this.infoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("infoPanel.BackgroundImage")));
            this.infoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.infoPanel.SetBorderColor(System.Drawing.Color.FromArgb(160, 160, 160));
            this.infoPanel.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.infoPanel.Controls.Add(this.tableLayoutPanel1);
            this.infoPanel.Controls.Add(this.hideHintArea);
            this.infoPanel.Controls.Add(this.pictureBox1);
            this.infoPanel.Location = new System.Drawing.Point(61, 53);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(643, 47);
            this.infoPanel.TabIndex = 128;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.infoLinkLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.infoLinkLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.infoLink, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(43, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(571, 39);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // infoLinkLabel1
            // 
            this.infoLinkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoLinkLabel1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.infoLinkLabel1, 2);
            this.infoLinkLabel1.Location = new System.Drawing.Point(3, 6);
            this.infoLinkLabel1.Name = "infoLinkLabel1";
            this.infoLinkLabel1.Size = new System.Drawing.Size(335, 13);
            this.infoLinkLabel1.TabIndex = 0;
            this.infoLinkLabel1.Text = FontCatalog.GetString(@"WJeRZRcJ4jtJ16AxzkPeABWFunS1UD3eUp3HtQuJoW8=");
            // 
            // infoLinkLabel2
            // 
            this.infoLinkLabel2.AutoSize = true;
            this.infoLinkLabel2.Location = new System.Drawing.Point(3, 19);
            this.infoLinkLabel2.Name = "infoLinkLabel2";
            this.infoLinkLabel2.Size = new System.Drawing.Size(191, 13);
            this.infoLinkLabel2.TabIndex = 1;
            this.infoLinkLabel2.Text = FontCatalog.GetString(@"mnELKJkPIEkiim8kWYDWogJtMLLniiA/pnOJIqGm2ME=");
            // 
            // infoLink
            // 
            this.infoLink.AutoSize = true;
            this.infoLink.Location = new System.Drawing.Point(200, 19);
            this.infoLink.Name = "infoLink";
            this.infoLink.Size = new System.Drawing.Size(55, 13);
            this.infoLink.TabIndex = 2;
            this.infoLink.TabStop = true;
            this.infoLink.Text = FontCatalog.GetString(@"ADxB1cma0njHkATaB8yWC40f5Cs7inqCLKGXzglRUyw=");
            this.infoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.infoLink_LinkClicked);
            // 
            // hideHintArea
            // 
            this.hideHintArea.BackColor = System.Drawing.Color.Transparent;
            this.hideHintArea.BackgroundImage = ((System.Drawing.Image)(global::IdPhotos.Properties.Resources.CloseHint));
            this.hideHintArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hideHintArea.Location = new System.Drawing.Point(623, 3);
            this.hideHintArea.Name = "hideHintArea";
            this.hideHintArea.Size = new System.Drawing.Size(17, 17);
            this.hideHintArea.TabIndex = 6;
            this.hideHintArea.Click += new System.EventHandler(this.hideHintArea_Click);
            this.hideHintArea.MouseEnter += new System.EventHandler(this.hideHintArea_MouseEnter);
            this.hideHintArea.MouseLeave += new System.EventHandler(this.hideHintArea_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(global::IdPhotos.Properties.Resources.InfoIcon));
            this.pictureBox1.Location = new System.Drawing.Point(5, 9);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // IdFormatSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(214, 216, 226);
            this.ClientSize = new System.Drawing.Size(714, 661);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.searchCBox);
            this.Font = new System.Drawing.Font(FontCatalog.ResolveFontName("Segoe UI"), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IdFormatSelectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = FontCatalog.GetString(@"Q9VErTZp/K4lOBf9WQ+c8PtA6xbo6Le18tDTfJ+yRN0=");
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.IdFormatSelectForm_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IdFormatSelectForm_FormClosing);
            this.Shown += new System.EventHandler(this.IdFormatSelectForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.idListView_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IdFormatSelectForm_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.searchCBox.Properties)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private IdListView idListView;
        private DevExpress.XtraEditors.ComboBoxEdit searchCBox;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Panel mainPanel;
        private BorderedPanel infoPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel hideHintArea;
        private ImageButton backSCLButton;
        private ImageButton resetSCLButton;
        private CustomToggleButton customSCLButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label infoLinkLabel1;
        private System.Windows.Forms.Label infoLinkLabel2;
        private System.Windows.Forms.LinkLabel infoLink;

    }
}
