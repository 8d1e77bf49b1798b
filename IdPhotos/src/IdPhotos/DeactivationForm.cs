/*
 * A DevExpress form that holds a licence object and lays its controls out on a three-page
 * notebook. The first page has start and cancel buttons, the second has a please-wait label with a
 * marquee progress bar, and the third has an uninstall-code label, a masked text box and a finish
 * button.
 */
using System;
using System.Windows.Forms;

namespace IdPhotos
{
    public class DeactivationForm : DevExpress.XtraEditors.XtraForm
    {
        private LIC3.LicenceObject licObject;

        private bool uninstalled;


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label page2UninstallCodeLabel;
        private System.Windows.Forms.Label page0TitleLabel;
        private Pixel.Controls.Notebook notebook_lngi;
        private Pixel.Controls.NotebookPage notebookPage0;
        private Pixel.Controls.NotebookPage notebookPage2;
        private Pixel.Controls.NotebookPage notebookPage1;
        private System.Windows.Forms.MaskedTextBox page2CodeText_lngi;
        private System.Windows.Forms.Label page1PleaseWaitLabel;
        private DevExpress.XtraEditors.MarqueeProgressBarControl page1PleaseWaitProgress_lngi;
        private System.Windows.Forms.Label page2DeactiveLabel;
        private MelnoLia.Controls.BorderedPanel borderedPanel2;
        private MelnoLia.Controls.BorderedPanel page2ImportantPanel_lngi;
        private System.Windows.Forms.PictureBox page2ImportantPictureBox_lngi;
        private System.Windows.Forms.Label page2ImportantLabel;
        private System.Windows.Forms.Label page2ImportantInfoLabel;
        private System.Windows.Forms.Label page0CancelLabel;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0CancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page0StartButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton page2FinishButton;
        private System.Windows.Forms.Label page0StartLabel;
        private MelnoLia.Controls.BorderedPanel borderedPanel1;
        private MelnoLia.Controls.BorderedPanel borderedPanel3;
        private System.Windows.Forms.Label page0InfoLabel;


        public DeactivationForm(LIC3.LicenceObject licObject)
        {
        }

        /// <summary>
        /// The parameter list matches the callback that LicenceObject.UninstallLicenceAsync invokes
        /// with the result and the uninstall code. That call comes from a background thread, so any
        /// control touched from here has to be reached through the form's UI thread. uninstallCode
        /// is null when licence verification fails before the licence service is asked.
        /// </summary>
        private void deactivateAsyncResultMethod(LIC3.LicenceObject.Result result, string uninstallCode)
        {
        }

        private void page0StartButton_Click(object sender, EventArgs e)
        {

        }

        private void page2FinishButton_Click(object sender, EventArgs e)
        {
         

        }


     

        private void DeactivationForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
        }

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
