using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using IdPhotos.Configurations;
using IdPhotos.PDFGeneratorService;
using IdPhotos.Properties;
using IdPhotos.Utils;
using MelnoLia;

namespace IdPhotos
{
    /// <summary>
    /// Modal notice the user accepts before using cloud storage.
    /// </summary>
    public class SecuredCloudStorageLegalForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the default DialogResult without showing a form, so callers get the same result
        /// every time.
        /// </summary>
        public static DialogResult ShowLegalNotice(Form owner)
        {
            DialogResult dialogResult = default(DialogResult);
            return dialogResult;
        }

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
        /// Reports success with a null file path without touching the text box, so callers must
        /// handle a null file.
        /// </summary>
        private bool loadFile(DevExpress.XtraEditors.MemoEdit destTextBox, string baseFileName, string cultureTwoLetterISOCode,
            out string file)
        {
            file = null;
            return true;
        }

        private void acceptCBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does not call base.Dispose, so components and the form handle are not released here.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            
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
             
        }
        #endregion

        

        
    }
}
