using System.Windows.Forms;
using PasswordProtection;

namespace AccessControl
{
    /// <summary>
    /// Asks for the user password, or the settings (administrator) password, (PasswordGate) before
    /// a protected window opens; true only when the typed password matches the stored hash.
    /// </summary>
    public static class PasswordPrompt
    {
        public static bool Request(IWin32Window owner, bool admin = false)
        {
            using (Form form = new Form { Text = "Password", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(300, 70), MinimizeBox = false, MaximizeBox = false })
            {
                TextBox passwordBox = new TextBox { Name = "passwordBox", UseSystemPasswordChar = true, Bounds = new System.Drawing.Rectangle(10, 10, 280, 20) };
                Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new System.Drawing.Rectangle(130, 38, 75, 25) };
                Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new System.Drawing.Rectangle(215, 38, 75, 25) };
                form.Controls.AddRange(new Control[] { passwordBox, okButton, cancelButton });
                form.AcceptButton = okButton;
                form.CancelButton = cancelButton;
                return form.ShowDialog(owner) == DialogResult.OK && PasswordGate.VerifyPassword(passwordBox.Text, admin);
            }
        }
    }
}
