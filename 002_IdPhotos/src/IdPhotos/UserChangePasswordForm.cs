using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Dialog for setting or clearing the user password; the password is typed twice to catch
    /// typing errors.
    /// </summary>
    public class UserChangePasswordForm : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProvider;
        private MelnoLia.ExDevExpressControls.ExSimpleButton cancelButton;
        private MelnoLia.ExDevExpressControls.ExSimpleButton okButton;
        private MelnoLia.Controls.BorderedPanel mainPanel;
        private TextBox newTextBox2;
        private Label retypeLabel;
        private TextBox newTextBox1;
        private Label typeLabel;
        private PictureBox pictureBox1;

        #region Visual Studio Designer Generated Code
        /// <summary>
        /// Private, so the form is only opened through ExecuteToSet or ExecuteToClear.
        /// </summary>
        private UserChangePasswordForm()
        {
            InitializeComponent();

            // Colours are applied after InitializeComponent so they override designer values.
            setUIColors();
        }

        protected override void Dispose(bool disposing)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIColors()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void okButton_Click(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteToSet(Form parentWindow)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteToClear(IWin32Window parentWindow)
        {
            return true;
        }
    }
}
