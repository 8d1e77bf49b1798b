/*
 * A fixed-size modal dialog that asks the user to pick one of three photo renderings: original,
 * after color correction, or fully processed. GetRenderType builds the dialog, shows it through
 * DialogHelper, reads the choice and disposes the form. Each button handler stores its choice and
 * closes the form, while closing it any other way leaves the default Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MelnoLia.WinForms;
using IdPhotos;

namespace IdPhotos.CustomMessageBoxes
{
    public class PhotosSelectionMessageBox : DevExpress.XtraEditors.XtraForm
    {
        #region Constructors

        public PhotosSelectionMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption after InitializeComponent, which does not assign Text itself.
        /// </summary>
        public PhotosSelectionMessageBox(string title)
        {
            InitializeComponent();
            Text = title;
        }
        #endregion

        #region Definitions
        public enum RenderType
        {
            Orginal,
            AfterColorCorrection,
            FullProcessed,
            Cancel
        }
        #endregion

        private RenderType selectedRenderType = RenderType.Cancel;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label orgDescriptionLabel;
        private System.Windows.Forms.Label colorDescriptionLabel;
        private System.Windows.Forms.Label fullDescriptionLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton orginalButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton colorCorrectionButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton processedButton;

        #region Properties

        public RenderType SelectedRenderType
        {
            get { return selectedRenderType; }
            set { selectedRenderType = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The owner is passed on to DialogHelper.ShowModalDialog, and the title becomes the form
        /// caption through the title constructor.
        /// </summary>
        public static RenderType GetRenderType(Form owner, string title)
        {
            // Create the message box instance
            PhotosSelectionMessageBox msgBox = new PhotosSelectionMessageBox(title);

            // Run the form as a dialog
            DialogHelper.ShowModalDialog(msgBox, owner);

            // Get dialog result
            RenderType rt = msgBox.SelectedRenderType;

            // Dispose the message box
            msgBox.Dispose();

            // Return dialog result to caller
            return rt;
        }
        #endregion

        private void orginalButton_Click(object sender, EventArgs e)
        {
            SelectedRenderType = RenderType.Orginal;
            Close();
        }

        private void colorCorrectionButton_Click(object sender, EventArgs e)
        {
            SelectedRenderType = RenderType.AfterColorCorrection;
            Close();
        }

        private void processedButton_Click(object sender, EventArgs e)
        {
            SelectedRenderType = RenderType.FullProcessed;
            Close();
        }

        /// <summary>
        /// Releases the designer container only when called through Dispose rather than a
        /// finalizer, then lets the base form free its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three button-and-label rows at y 12, 56 and 100, each 32 pixels tall with
        /// 12-pixel gaps, in a 494 by 146 client area, with tab order running button then label.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.orgDescriptionLabel = new System.Windows.Forms.Label();
            this.colorDescriptionLabel = new System.Windows.Forms.Label();
            this.fullDescriptionLabel = new System.Windows.Forms.Label();
            this.orginalButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.colorCorrectionButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.processedButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.SuspendLayout();
            // 
            // orginalButton
            // 
            this.orginalButton.Location = new System.Drawing.Point(12, 12);
            this.orginalButton.Name = "orginalButton";
            this.orginalButton.Size = new System.Drawing.Size(180, 32);
            this.orginalButton.TabIndex = 0;
            this.orginalButton.Text = "Original";
            this.orginalButton.Click += new System.EventHandler(this.orginalButton_Click);
            // 
            // orgDescriptionLabel
            // 
            this.orgDescriptionLabel.Location = new System.Drawing.Point(200, 12);
            this.orgDescriptionLabel.Name = "orgDescriptionLabel";
            this.orgDescriptionLabel.Size = new System.Drawing.Size(280, 32);
            this.orgDescriptionLabel.TabIndex = 1;
            this.orgDescriptionLabel.Text = "The photo as it was taken.";
            this.orgDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colorCorrectionButton
            // 
            this.colorCorrectionButton.Location = new System.Drawing.Point(12, 56);
            this.colorCorrectionButton.Name = "colorCorrectionButton";
            this.colorCorrectionButton.Size = new System.Drawing.Size(180, 32);
            this.colorCorrectionButton.TabIndex = 2;
            this.colorCorrectionButton.Text = "After color correction";
            this.colorCorrectionButton.Click += new System.EventHandler(this.colorCorrectionButton_Click);
            // 
            // colorDescriptionLabel
            // 
            this.colorDescriptionLabel.Location = new System.Drawing.Point(200, 56);
            this.colorDescriptionLabel.Name = "colorDescriptionLabel";
            this.colorDescriptionLabel.Size = new System.Drawing.Size(280, 32);
            this.colorDescriptionLabel.TabIndex = 3;
            this.colorDescriptionLabel.Text = "The photo with color correction applied.";
            this.colorDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // processedButton
            // 
            this.processedButton.Location = new System.Drawing.Point(12, 100);
            this.processedButton.Name = "processedButton";
            this.processedButton.Size = new System.Drawing.Size(180, 32);
            this.processedButton.TabIndex = 4;
            this.processedButton.Text = "Fully processed";
            this.processedButton.Click += new System.EventHandler(this.processedButton_Click);
            // 
            // fullDescriptionLabel
            // 
            this.fullDescriptionLabel.Location = new System.Drawing.Point(200, 100);
            this.fullDescriptionLabel.Name = "fullDescriptionLabel";
            this.fullDescriptionLabel.Size = new System.Drawing.Size(280, 32);
            this.fullDescriptionLabel.TabIndex = 5;
            this.fullDescriptionLabel.Text = "The photo with all processing applied.";
            this.fullDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PhotosSelectionMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 146);
            this.Controls.Add(this.fullDescriptionLabel);
            this.Controls.Add(this.processedButton);
            this.Controls.Add(this.colorDescriptionLabel);
            this.Controls.Add(this.colorCorrectionButton);
            this.Controls.Add(this.orgDescriptionLabel);
            this.Controls.Add(this.orginalButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PhotosSelectionMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
