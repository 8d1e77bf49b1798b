/*
 * Shows a modal dialog that asks what should follow a tab action, and converts the button the user
 * pressed into a TabActionResult. ShowTabActionDialog builds the form, makes one title label
 * visible for the action and collapses one of the two photo follow-up panels. It then shrinks the
 * form to fit the remaining panels, shows it through DialogHelper, and maps the returned
 * DialogResult.
 */
namespace TabActions
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Drawing;
    
    
    public partial class TabActionsMessageBox : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label titleExportLabel;
        private System.Windows.Forms.Label closeTabLabel;
        private System.Windows.Forms.Label nothingLabel;
        private System.Windows.Forms.Label titlePrintLabel;
        private System.Windows.Forms.Label titleSaveLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel closeTabPanel;
        private System.Windows.Forms.Panel newIDPhotoPanel;
        private System.Windows.Forms.Label newIDPhotoLabel;
        private System.Windows.Forms.Panel nothingPanel;
        private System.Windows.Forms.Label titleBurnLabel;
        private System.Windows.Forms.Panel nextIDPhotoPanel;
        private System.Windows.Forms.Label nextIDPhotoLabel;
        private System.Windows.Forms.Label titleSendLabel;
        private TabActions.ImageButton closeTabButton;
        private TabActions.ImageButton nothingButton;
        private TabActions.ImageButton newIDPhotoButton;
        private TabActions.ImageButton nextIDPhotoButton;
        
        /// <summary>
        /// The constructor is private, so instances come only from ShowTabActionDialog, which sets
        /// up the layout before showing the form.
        /// </summary>
        private TabActionsMessageBox()
        {
			//
            // Required for Windows Form Designer support
            //
            components = null;
            this.InitializeComponent();
        }

        
        
        /// <summary>
        /// Only the five TabAction values handled below are accepted; any other value throws before
        /// the form is shown.
        /// </summary>
        public static TabActionsMessageBox.TabActionResult ShowTabActionDialog(System.Windows.Forms.Form owner, TabActionsMessageBox.TabAction action, TabActionsMessageBox.FollowUpOption option) {
            TabActionsMessageBox dialog = new TabActionsMessageBox();
            switch (action) {
                case TabAction.Export:
                    dialog.titleExportLabel.Visible = true;
                    break;
                case TabAction.Print:
                    dialog.titlePrintLabel.Visible = true;
                    break;
                case TabAction.Save:
                    dialog.titleSaveLabel.Visible = true;
                    break;
                case TabAction.Burn:
                    dialog.titleBurnLabel.Visible = true;
                    break;
                case TabAction.Send:
                    dialog.titleSendLabel.Visible = true;
                    break;
                default:
                    throw new Exception(("Unexpected action: " + action));
            }
            // The panels are docked Top, so a height of 1 pulls the panels below it up. With
            // NewIDPhoto, the next panel shrinks and nothingPanel moves from 296..366 to 227..297.
            // Otherwise the new panel shrinks and gives the same bounds.
            if ((option == FollowUpOption.NewIDPhoto)) {
                dialog.nextIDPhotoPanel.Enabled = false;
                dialog.nextIDPhotoPanel.Height = 1;
            }
            else {
                dialog.newIDPhotoPanel.Enabled = false;
                dialog.newIDPhotoPanel.Height = 1;
            }
            // Recomputes the height from the docked layout instead of using the designer's 535. In
            // the example above, this gives 297 + 3 = 300.
            dialog.ClientSize = new System.Drawing.Size(dialog.ClientSize.Width, (dialog.nothingPanel.Bottom + 3));
            DialogResult result = MelnoLia.WinForms.DialogHelper.ShowModalDialog(dialog, owner);
            // Each button carries its own DialogResult: close tab OK, new photo Yes, next photo
            // No, nothing Cancel. Cancel, including Esc through CancelButton, and any other result
            // become Nothing.
            switch (result) {
                case DialogResult.OK:
                    return TabActionResult.CloseTab;
                case DialogResult.Retry:
                    return TabActionResult.Retry;
                case DialogResult.Yes:
                    return TabActionResult.NewIDPhoto;
                case DialogResult.No:
                    return TabActionResult.NextIDPhoto;
                default:
                    return TabActionResult.Nothing;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if ((disposing && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// All title labels share one spot and start hidden. Controls are added in reverse order so
        /// that docking stacks panel1 at the top.
        /// </summary>
        private void InitializeComponent() {
            this.titleExportLabel = new System.Windows.Forms.Label();
            this.closeTabLabel = new System.Windows.Forms.Label();
            this.nothingLabel = new System.Windows.Forms.Label();
            this.titlePrintLabel = new System.Windows.Forms.Label();
            this.titleSaveLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.titleSendLabel = new System.Windows.Forms.Label();
            this.titleBurnLabel = new System.Windows.Forms.Label();
            this.closeTabPanel = new System.Windows.Forms.Panel();
            this.closeTabButton = new TabActions.ImageButton();
            this.newIDPhotoPanel = new System.Windows.Forms.Panel();
            this.newIDPhotoLabel = new System.Windows.Forms.Label();
            this.newIDPhotoButton = new TabActions.ImageButton();
            this.nothingPanel = new System.Windows.Forms.Panel();
            this.nothingButton = new TabActions.ImageButton();
            this.nextIDPhotoPanel = new System.Windows.Forms.Panel();
            this.nextIDPhotoLabel = new System.Windows.Forms.Label();
            this.nextIDPhotoButton = new TabActions.ImageButton();
            this.panel1.SuspendLayout();
            this.closeTabPanel.SuspendLayout();
            this.newIDPhotoPanel.SuspendLayout();
            this.nothingPanel.SuspendLayout();
            this.nextIDPhotoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleExportLabel
            // 
            this.titleExportLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold);
            this.titleExportLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titleExportLabel.Location = new System.Drawing.Point(59, 8);
            this.titleExportLabel.Name = "titleExportLabel";
            this.titleExportLabel.Size = new System.Drawing.Size(266, 33);
            this.titleExportLabel.TabIndex = 0;
            this.titleExportLabel.Text = Localization.StringDecoder.Decode("+CPJUT3Se1zZ7jLF1GLD5py4urQarOS3Gx09PEtWwxc=");
            this.titleExportLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleExportLabel.Visible = false;
            // 
            // closeTabLabel
            // 
            this.closeTabLabel.ForeColor = System.Drawing.Color.Gray;
            this.closeTabLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.closeTabLabel.Location = new System.Drawing.Point(55, 60);
            this.closeTabLabel.Margin = new System.Windows.Forms.Padding(3);
            this.closeTabLabel.Name = "closeTabLabel";
            this.closeTabLabel.Size = new System.Drawing.Size(227, 27);
            this.closeTabLabel.TabIndex = 91;
            this.closeTabLabel.Text = Localization.StringDecoder.Decode("tqWvwyoklkPrGuGZr2vGVfcQRCpB4WgPxMZLkAMO9Ng=");
            // 
            // nothingLabel
            // 
            this.nothingLabel.ForeColor = System.Drawing.Color.Gray;
            this.nothingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nothingLabel.Location = new System.Drawing.Point(57, 37);
            this.nothingLabel.Margin = new System.Windows.Forms.Padding(3);
            this.nothingLabel.Name = "nothingLabel";
            this.nothingLabel.Size = new System.Drawing.Size(227, 27);
            this.nothingLabel.TabIndex = 93;
            this.nothingLabel.Text = Localization.StringDecoder.Decode("dQsCjNjjAsqA04O3g3RStwgpyA+Nj32UwRk45gfNhdo=");
            // 
            // titlePrintLabel
            // 
            this.titlePrintLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold);
            this.titlePrintLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titlePrintLabel.Location = new System.Drawing.Point(59, 8);
            this.titlePrintLabel.Name = "titlePrintLabel";
            this.titlePrintLabel.Size = new System.Drawing.Size(266, 33);
            this.titlePrintLabel.TabIndex = 94;
            this.titlePrintLabel.Text = Localization.StringDecoder.Decode("9Fo92Sf9rJlYiR3DD2WQo26ky50/nuiuXs+OJ7MxD0g=");
            this.titlePrintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titlePrintLabel.Visible = false;
            // 
            // titleSaveLabel
            // 
            this.titleSaveLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold);
            this.titleSaveLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titleSaveLabel.Location = new System.Drawing.Point(57, 8);
            this.titleSaveLabel.Name = "titleSaveLabel";
            this.titleSaveLabel.Size = new System.Drawing.Size(274, 33);
            this.titleSaveLabel.TabIndex = 95;
            this.titleSaveLabel.Text = Localization.StringDecoder.Decode("9RWMEuCCefN4OI66Qn6Bv/OdyXVDNMol3/CTOVaaX9w=");
            this.titleSaveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleSaveLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(233)))), ((int)(((byte)(239)))));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.titlePrintLabel);
            this.panel1.Controls.Add(this.titleExportLabel);
            this.panel1.Controls.Add(this.titleSendLabel);
            this.panel1.Controls.Add(this.titleSaveLabel);
            this.panel1.Controls.Add(this.titleBurnLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 63);
            this.panel1.TabIndex = 96;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::IdPhotos.Properties.Resources.TabActionsTitleImage();
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Location = new System.Drawing.Point(4, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(49, 50);
            this.panel2.TabIndex = 98;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(58, 40);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(272, 15);
            this.label1.TabIndex = 96;
            this.label1.Text = Localization.StringDecoder.Decode("1qVprW5mNHJeL5QCBxih3e+POn2P6+bu6gk79kcV4/0=");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // titleSendLabel
            // 
            this.titleSendLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold);
            this.titleSendLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titleSendLabel.Location = new System.Drawing.Point(57, 7);
            this.titleSendLabel.Name = "titleSendLabel";
            this.titleSendLabel.Size = new System.Drawing.Size(274, 33);
            this.titleSendLabel.TabIndex = 95;
            this.titleSendLabel.Text = Localization.StringDecoder.Decode("xILVelF39jb2RwgO0WfxxELiM40Uvi1+WF114EJPn0c=");
            this.titleSendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleSendLabel.Visible = false;
            // 
            // titleBurnLabel
            // 
            this.titleBurnLabel.Font = new System.Drawing.Font("Trebuchet MS", 12.75F, System.Drawing.FontStyle.Bold);
            this.titleBurnLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.titleBurnLabel.Location = new System.Drawing.Point(57, 8);
            this.titleBurnLabel.Name = "titleBurnLabel";
            this.titleBurnLabel.Size = new System.Drawing.Size(268, 33);
            this.titleBurnLabel.TabIndex = 99;
            this.titleBurnLabel.Text = Localization.StringDecoder.Decode("F9mXOpzih97frGjWuGMROQ05LQaYngO9l2x6A94zQJA=");
            this.titleBurnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.titleBurnLabel.Visible = false;
            // 
            // closeTabPanel
            // 
            this.closeTabPanel.Controls.Add(this.closeTabButton);
            this.closeTabPanel.Controls.Add(this.closeTabLabel);
            this.closeTabPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeTabPanel.Location = new System.Drawing.Point(0, 63);
            this.closeTabPanel.Name = "closeTabPanel";
            this.closeTabPanel.Size = new System.Drawing.Size(339, 93);
            this.closeTabPanel.TabIndex = 97;
            // 
            // closeTabButton
            // 
            this.closeTabButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.closeTabButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.closeTabButton.Appearance.Options.UseFont = true;
            this.closeTabButton.Appearance.Options.UseForeColor = true;
            this.closeTabButton.HoverColor = System.Drawing.Color.Empty;
            this.closeTabButton.PressedColor = System.Drawing.Color.Empty;
            this.closeTabButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.closeTabButton.Style = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.closeTabButton.Image = global::IdPhotos.Properties.Resources.TabActionsCloseTabImage();
            this.closeTabButton.BorderColor = System.Drawing.Color.Empty;
            this.closeTabButton.ShowFocusRectangle = false;
            this.closeTabButton.Location = new System.Drawing.Point(56, 28);
            this.closeTabButton.Name = "closeTabButton";
            this.closeTabButton.Size = new System.Drawing.Size(224, 30);
            this.closeTabButton.TabIndex = 0;
            this.closeTabButton.Text = Localization.StringDecoder.Decode("8vTq74NVVriO4htOF5C4lal5gXptF2Vf+vPH/8Y3/pY=");
            // 
            // newIDPhotoPanel
            // 
            this.newIDPhotoPanel.Controls.Add(this.newIDPhotoLabel);
            this.newIDPhotoPanel.Controls.Add(this.newIDPhotoButton);
            this.newIDPhotoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.newIDPhotoPanel.Location = new System.Drawing.Point(0, 156);
            this.newIDPhotoPanel.Name = "newIDPhotoPanel";
            this.newIDPhotoPanel.Size = new System.Drawing.Size(339, 70);
            this.newIDPhotoPanel.TabIndex = 99;
            // 
            // newIDPhotoLabel
            // 
            this.newIDPhotoLabel.ForeColor = System.Drawing.Color.Gray;
            this.newIDPhotoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.newIDPhotoLabel.Location = new System.Drawing.Point(55, 36);
            this.newIDPhotoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.newIDPhotoLabel.Name = "newIDPhotoLabel";
            this.newIDPhotoLabel.Size = new System.Drawing.Size(227, 27);
            this.newIDPhotoLabel.TabIndex = 92;
            this.newIDPhotoLabel.Text = Localization.StringDecoder.Decode("XRoXZCgojgAsp5tDiblDmDEFhuEGFeqQNrDzPxCRZOY=");
            // 
            // newIDPhotoButton
            // 
            this.newIDPhotoButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.newIDPhotoButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.newIDPhotoButton.Appearance.Options.UseFont = true;
            this.newIDPhotoButton.Appearance.Options.UseForeColor = true;
            this.newIDPhotoButton.HoverColor = System.Drawing.Color.Empty;
            this.newIDPhotoButton.PressedColor = System.Drawing.Color.Empty;
            this.newIDPhotoButton.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.newIDPhotoButton.Style = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.newIDPhotoButton.Image = global::IdPhotos.Properties.Resources.TabActionsNewIDPhotoImage();
            this.newIDPhotoButton.BorderColor = System.Drawing.Color.Empty;
            this.newIDPhotoButton.ShowFocusRectangle = false;
            this.newIDPhotoButton.Location = new System.Drawing.Point(56, 4);
            this.newIDPhotoButton.Name = "newIDPhotoButton";
            this.newIDPhotoButton.Size = new System.Drawing.Size(224, 30);
            this.newIDPhotoButton.TabIndex = 1;
            this.newIDPhotoButton.Text = Localization.StringDecoder.Decode("0IoooTXpq2C6Q5LvoLkp+WZZPEL5wZeEScSzZV5V2GU=");
            // 
            // nothingPanel
            // 
            this.nothingPanel.Controls.Add(this.nothingButton);
            this.nothingPanel.Controls.Add(this.nothingLabel);
            this.nothingPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.nothingPanel.Location = new System.Drawing.Point(0, 296);
            this.nothingPanel.Name = "nothingPanel";
            this.nothingPanel.Size = new System.Drawing.Size(339, 70);
            this.nothingPanel.TabIndex = 100;
            // 
            // nothingButton
            // 
            this.nothingButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nothingButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.nothingButton.Appearance.Options.UseFont = true;
            this.nothingButton.Appearance.Options.UseForeColor = true;
            this.nothingButton.HoverColor = System.Drawing.Color.Empty;
            this.nothingButton.PressedColor = System.Drawing.Color.Empty;
            this.nothingButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.nothingButton.Style = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.nothingButton.Image = global::IdPhotos.Properties.Resources.TabActionsNothingImage();
            this.nothingButton.BorderColor = System.Drawing.Color.Empty;
            this.nothingButton.ShowFocusRectangle = false;
            this.nothingButton.Location = new System.Drawing.Point(58, 5);
            this.nothingButton.Name = "nothingButton";
            this.nothingButton.Size = new System.Drawing.Size(224, 30);
            this.nothingButton.TabIndex = 2;
            this.nothingButton.Text = Localization.StringDecoder.Decode("aH9Buam/uCWuWIRxxzsjbtzrBWclUb4yYyp38S32PA4=");
            // 
            // nextIDPhotoPanel
            // 
            this.nextIDPhotoPanel.Controls.Add(this.nextIDPhotoLabel);
            this.nextIDPhotoPanel.Controls.Add(this.nextIDPhotoButton);
            this.nextIDPhotoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.nextIDPhotoPanel.Location = new System.Drawing.Point(0, 226);
            this.nextIDPhotoPanel.Name = "nextIDPhotoPanel";
            this.nextIDPhotoPanel.Size = new System.Drawing.Size(339, 70);
            this.nextIDPhotoPanel.TabIndex = 101;
            // 
            // nextIDPhotoLabel
            // 
            this.nextIDPhotoLabel.ForeColor = System.Drawing.Color.Gray;
            this.nextIDPhotoLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.nextIDPhotoLabel.Location = new System.Drawing.Point(55, 36);
            this.nextIDPhotoLabel.Margin = new System.Windows.Forms.Padding(3);
            this.nextIDPhotoLabel.Name = "nextIDPhotoLabel";
            this.nextIDPhotoLabel.Size = new System.Drawing.Size(227, 27);
            this.nextIDPhotoLabel.TabIndex = 92;
            this.nextIDPhotoLabel.Text = Localization.StringDecoder.Decode("Orxgb2r9iDIjou3eJuxvUVjisi01BpgjDfgT5wreV0w=");
            // 
            // nextIDPhotoButton
            // 
            this.nextIDPhotoButton.Appearance.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.nextIDPhotoButton.Appearance.ForeColor = System.Drawing.Color.Black;
            this.nextIDPhotoButton.Appearance.Options.UseFont = true;
            this.nextIDPhotoButton.Appearance.Options.UseForeColor = true;
            this.nextIDPhotoButton.HoverColor = System.Drawing.Color.Empty;
            this.nextIDPhotoButton.PressedColor = System.Drawing.Color.Empty;
            this.nextIDPhotoButton.DialogResult = System.Windows.Forms.DialogResult.No;
            this.nextIDPhotoButton.Style = SkinPainting.ButtonPainter.ButtonStyle.Default;
            this.nextIDPhotoButton.Image = global::IdPhotos.Properties.Resources.TabActionsNextIDPhotoImage();
            this.nextIDPhotoButton.BorderColor = System.Drawing.Color.Empty;
            this.nextIDPhotoButton.ShowFocusRectangle = false;
            this.nextIDPhotoButton.Location = new System.Drawing.Point(56, 4);
            this.nextIDPhotoButton.Name = "nextIDPhotoButton";
            this.nextIDPhotoButton.Size = new System.Drawing.Size(224, 30);
            this.nextIDPhotoButton.TabIndex = 1;
            this.nextIDPhotoButton.Text = Localization.StringDecoder.Decode("XkIBccbz7cxWTSrhxYwwDNmKgnuh8gk06XD7WvnVZL0=");
            // 
            // TabActionsMessageBox
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.nothingButton;
            this.ClientSize = new System.Drawing.Size(339, 535);
            this.Controls.Add(this.nothingPanel);
            this.Controls.Add(this.nextIDPhotoPanel);
            this.Controls.Add(this.newIDPhotoPanel);
            this.Controls.Add(this.closeTabPanel);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TabActionsMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Localization.StringDecoder.Decode("WQC6LzhLb4m5Lg9EJerVFPU7+ypLjWjo74556DgOxDM=");
            this.panel1.ResumeLayout(false);
            this.closeTabPanel.ResumeLayout(false);
            this.newIDPhotoPanel.ResumeLayout(false);
            this.nothingPanel.ResumeLayout(false);
            this.nextIDPhotoPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
