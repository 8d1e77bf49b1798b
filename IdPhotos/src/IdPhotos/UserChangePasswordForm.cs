/*
 * Modal dialog with two masked text boxes. OK closes it only when both entries match and are not
 * empty; ExecuteToSet then stores the first entry through PasswordGate and passes its admin flag
 * on. ExecuteToClear opens no dialog and stores an empty password once the prompt succeeds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// Dialog for setting or clearing the user password, or setting the settings password; the
    /// password is typed twice to catch typing errors.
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
        /// Private, so instances come only from ExecuteToSet, which disposes the form after reading
        /// its text.
        /// </summary>
        private UserChangePasswordForm()
        {
            InitializeComponent();

            setUIColors();
        }

        /// <summary>
        /// Disposes the designer container, which owns the error provider; the base form disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// okButton is the AcceptButton, so pressing Enter runs the same check. cancelButton's
        /// DialogResult closes the dialog as Cancel with no check, and Escape does the same through
        /// CancelButton.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new ErrorProvider(this.components);
            this.mainPanel = new MelnoLia.Controls.BorderedPanel { Dock = DockStyle.Fill };
            this.typeLabel = new Label { Text = "typeLabel", Bounds = new System.Drawing.Rectangle(10, 10, 280, 18) };
            this.newTextBox1 = new TextBox { Name = "newTextBox1", UseSystemPasswordChar = true, Bounds = new System.Drawing.Rectangle(10, 30, 280, 20) };
            this.retypeLabel = new Label { Text = "retypeLabel", Bounds = new System.Drawing.Rectangle(10, 58, 280, 18) };
            this.newTextBox2 = new TextBox { Name = "newTextBox2", UseSystemPasswordChar = true, Bounds = new System.Drawing.Rectangle(10, 78, 280, 20) };
            this.pictureBox1 = new PictureBox();
            this.okButton = new MelnoLia.ExDevExpressControls.ExSimpleButton { Text = "OK", Bounds = new System.Drawing.Rectangle(130, 110, 75, 25) };
            this.cancelButton = new MelnoLia.ExDevExpressControls.ExSimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(215, 110, 75, 25) };
            this.okButton.Click += this.okButton_Click;
            this.mainPanel.Controls.AddRange(new Control[] { this.typeLabel, this.newTextBox1, this.retypeLabel, this.newTextBox2, this.okButton, this.cancelButton });
            this.Controls.Add(this.mainPanel);
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(310, 145);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UserChangePasswordForm";
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUIColors()
        {
        }

        /// <summary>
        /// The error text is the retype label's caption, shown beside the second box. For example,
        /// "abc" and "abd" set that error and leave DialogResult unset, so the form stays open.
        /// "abc" twice clears the error and sets DialogResult.OK, which closes the modal dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void okButton_Click(object sender, EventArgs e)
        {
            // The two typings must agree and be non-empty; otherwise the form stays open.
            errorProvider.SetError(newTextBox2, newTextBox1.Text == newTextBox2.Text && newTextBox1.Text != "" ? "" : retypeLabel.Text);
            if (errorProvider.GetError(newTextBox2) == "")
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns false on Cancel or close and leaves the stored password unchanged. The text is
        /// read after ShowDialog returns but before the using block disposes the form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteToSet(Form parentWindow, bool admin = false)
        {
            using (UserChangePasswordForm form = new UserChangePasswordForm())
            {
                if (form.ShowDialog(parentWindow) != DialogResult.OK)
                    return false;
                PasswordProtection.PasswordGate.StorePassword(form.newTextBox1.Text, admin);
                return true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExecuteToClear(IWin32Window parentWindow)
        {
            // The current password is asked for before it is removed.
            if (!AccessControl.PasswordPrompt.Request(parentWindow))
                return false;
            // Stores an empty string to clear the password, calling StorePassword without the
            // admin argument that ExecuteToSet passes.
            PasswordProtection.PasswordGate.StorePassword("");
            return true;
        }
    }
}
