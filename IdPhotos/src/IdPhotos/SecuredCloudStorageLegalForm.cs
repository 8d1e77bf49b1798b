/*
 * Shows the secured cloud storage terms in a modal dialog and returns the user's answer.
 * ShowLegalNotice builds the form, loads the terms text through loadFile, and keeps the resolved
 * path in a static field so later calls start from it. The OK button stays disabled until the
 * accept box is ticked.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using IdPhotos.Properties;
using MelnoLia;

namespace IdPhotos
{
    /// <summary>
    /// Modal notice the user accepts before using cloud storage.
    /// </summary>
    public class SecuredCloudStorageLegalForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the terms of the secured cloud storage and returns the user's answer.
        /// </summary>
        public static DialogResult ShowLegalNotice(Form owner)
        {
            using (SecuredCloudStorageLegalForm f = new SecuredCloudStorageLegalForm())
            {
                string file;
                // The full UI culture name is passed, e.g. "fr-FR", so with base ".../SCS" the
                // tries are ".../SCS", then ".../SCS_fr-FR.txt", then ".../SCS_en-US.txt". Once a
                // file is found its path is stored, so later calls match it at the first check and
                // never look up the culture again.
                if (f.loadFile(f.scsEdit_lngi, scsFilePath ?? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SCS"),
                    System.Globalization.CultureInfo.CurrentUICulture.Name, out file))
                    scsFilePath = file;
                // If no file was found, the dialog still opens with an empty text box.
                return f.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Shared by all instances; null until the first successful load.
        /// </summary>
        private static string scsFilePath;
        /// <summary>
        /// Private so the form is only reached through ShowLegalNotice.
        /// </summary>
        private SecuredCloudStorageLegalForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
        }

        /// <summary>
        /// Loads the first file found into the text box; false, with the last name tried, when none exists.
        /// </summary>
        private bool loadFile(DevExpress.XtraEditors.MemoEdit destTextBox, string baseFileName, string cultureTwoLetterISOCode,
            out string file)
        {
            // The exact name, then name_culture.txt, then name_en-US.txt.
            file = baseFileName;
            if (!System.IO.File.Exists(file))
                file = baseFileName + "_" + cultureTwoLetterISOCode + ".txt";
            if (!System.IO.File.Exists(file))
                file = baseFileName + "_en-US.txt";
            // On failure the out value holds the en-US name, which the caller discards.
            if (!System.IO.File.Exists(file))
                return false;
            // HtmlDecode turns entities such as &amp; into plain characters before display.
            destTextBox.Text = System.Net.WebUtility.HtmlDecode(System.IO.File.ReadAllText(file));
            return true;
        }

        /// <summary>
        /// Unticking the box disables OK again.
        /// </summary>
        private void acceptCBox_CheckedChanged(object sender, EventArgs e)
        {
            // OK is enabled only while the box is ticked.
            okButton.Enabled = acceptCBox.Checked;
        }

        protected override void Dispose( bool disposing )
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components  = null;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
        private SaveFileDialog saveFileDialog_lngi;
        private MelnoLia.Controls.BorderedPanel mainPanel;
        private System.Windows.Forms.Label titleLabel;
    private DevExpress.XtraEditors.MemoEdit scsEdit_lngi;
        private CheckBox acceptCBox;

	
	/// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
	/// </summary>

        private void InitializeComponent()
        {
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.okButton = new MelnoLia.ExDevExpressControls.ExSimpleButton();
            this.saveFileDialog_lngi = new SaveFileDialog();
            this.mainPanel = new MelnoLia.Controls.BorderedPanel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.scsEdit_lngi = new DevExpress.XtraEditors.MemoEdit();
            this.acceptCBox = new CheckBox();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.titleLabel.Location = new System.Drawing.Point(12, 9);
            this.titleLabel.Text = "Secured cloud storage: terms and conditions";
            this.scsEdit_lngi.Name = "scsEdit_lngi";
            this.scsEdit_lngi.Properties.ReadOnly = true;
            this.scsEdit_lngi.Properties.ScrollBars = ScrollBars.Vertical;
            this.scsEdit_lngi.Bounds = new System.Drawing.Rectangle(8, 8, 560, 360);
            this.acceptCBox.AutoSize = true;
            this.acceptCBox.Location = new System.Drawing.Point(8, 380);
            this.acceptCBox.Name = "acceptCBox";
            this.acceptCBox.Text = "I accept the terms and conditions";
            this.acceptCBox.CheckedChanged += new EventHandler(this.acceptCBox_CheckedChanged);
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Enabled = false;
            this.okButton.Name = "okButton";
            this.okButton.Bounds = new System.Drawing.Rectangle(388, 410, 85, 27);
            this.okButton.Text = "OK";
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Bounds = new System.Drawing.Rectangle(483, 410, 85, 27);
            this.cancelButton.Text = "Cancel";
            this.mainPanel.Controls.AddRange(new Control[] { this.scsEdit_lngi, this.acceptCBox, this.okButton, this.cancelButton });
            this.mainPanel.Bounds = new System.Drawing.Rectangle(12, 34, 576, 446);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(600, 492);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.titleLabel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SecuredCloudStorageLegalForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Secured cloud storage";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        

        
    }
}
