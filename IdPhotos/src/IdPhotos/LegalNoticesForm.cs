/*
 * Shows a read-only dialog with three tabs of legal text read from files in the program folder,
 * and lets the user copy or save the text of the tab that is open. ShowLegalNotice builds the
 * form, fills each memo through loadFile, stores the names loadFile resolved in the static paths
 * and then shows the form modally. Any exception on the way is logged and reported in a message
 * box instead.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using MelnoLia.ExDevExpressControls;
using MelnoLia.Controls;
using DevExpress.XtraEditors;

namespace IdPhotos
{
    public partial class LegalNoticesForm : XtraForm
    {
        /// <summary>
        /// These static fields start at the notices' base names in the program folder and keep the
        /// resolved file names, so later openings reuse whichever variant was found first.
        /// </summary>
        private static string copyrightsFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Copyrights");
        private static string licenseFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "License");
        private static string scsFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SCS");

        /// <summary>
        /// The constructor is private, so the dialog is only ever made here.
        /// </summary>
        public static void ShowLegalNotice(Form owner)
        {
            string copyrightsFile, licenseFile, scsFile;
            try
            {
                LegalNoticesForm f = new LegalNoticesForm();
                // loadFile always assigns its out name, even when no file was found: it is then
                // the last name tried.
                f.loadFile(f.copyrightsEdit_lngi, copyrightsFilePath, "copyrights", out copyrightsFile);
                f.loadFile(f.licenseEdit_lngi, licenseFilePath, "license", out licenseFile);
                f.loadFile(f.scsEdit_lngi, scsFilePath, "SCS", out scsFile);

                if (string.IsNullOrEmpty(copyrightsFile) && string.IsNullOrEmpty(licenseFile) && string.IsNullOrEmpty(scsFile))
                {
                    MessageBox.Show("Legal notice files are missing", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                copyrightsFilePath = copyrightsFile;
                licenseFilePath = licenseFile;
                scsFilePath = scsFile;

                f.ShowDialog(owner);
            }
            catch (Exception e)
            {
                ExceptionHelper.LogException(e, "Legal notices", null);
                MessageBox.Show("Cannot display legal notice. Details are logged to log file", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private LegalNoticesForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Tries baseFileName as given, then baseFileName_&lt;code&gt;.txt, then
        /// baseFileName_en-US.txt, and stops at the first that exists. For example, base "License"
        /// with code "license" tries "License", then "License_license.txt", then
        /// "License_en-US.txt". Returns false when none exists and leaves the memo unchanged.
        /// </summary>
        private bool loadFile(MemoEdit destTextBox, string baseFileName, string cultureTwoLetterISOCode, out string file)
        {
            file = baseFileName;
            if (!File.Exists(file))
            {
                file = baseFileName + "_" + cultureTwoLetterISOCode + ".txt";
                if (!File.Exists(file))
                {
                    string defaultLanguageRegionCode = "en-US";
                    file = baseFileName + "_" + defaultLanguageRegionCode + ".txt";
                    if (!File.Exists(file))
                        return false;
                }
            }

            // Read errors are not caught here; they reach the catch in ShowLegalNotice.
            var f = File.ReadAllText(file);
            try
            {
                // Turns HTML entities into characters, e.g. "&amp;" becomes "&".
                f = System.Net.WebUtility.HtmlDecode(f);
                destTextBox.Text = f;
                return true;
            }
            catch
            {
                // On failure the memo is cleared.
                destTextBox.Text = "";
                return false;
            }
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            // Selects the whole text on the open tab; any tab other than the first two falls to
            // the third memo.
            if (tabControl.SelectedTabPage == copyrightsTabPage)
                copyrightsEdit_lngi.SelectAll();
            else if (tabControl.SelectedTabPage == licenseTabPage)
                licenseEdit_lngi.SelectAll();
            else
                scsEdit_lngi.SelectAll();

            // Pumps pending messages so the selection is painted, then pauses 100 ms before the
            // clipboard is set.
            Application.DoEvents();
            Thread.Sleep(100);

            // Puts that same tab's text on the clipboard, picked by the same tab test as the
            // selection.
            Clipboard.SetDataObject(tabControl.SelectedTabPage == copyrightsTabPage ? copyrightsEdit_lngi.Text : tabControl.SelectedTabPage == licenseTabPage ? licenseEdit_lngi.Text : scsEdit_lngi.Text);
        }

        private void saveButton_lngi_Click(object sender, EventArgs e)
        {
            // Writes the open tab's text to the chosen file, replacing it if it exists; nothing
            // happens when the dialog is cancelled.
            if (saveFileDialog_lngi.ShowDialog() == DialogResult.OK)
                File.WriteAllText(saveFileDialog_lngi.FileName, tabControl.SelectedTabPage == copyrightsTabPage ? copyrightsEdit_lngi.Text : tabControl.SelectedTabPage == licenseTabPage ? licenseEdit_lngi.Text : scsEdit_lngi.Text);
        }
    }
}
