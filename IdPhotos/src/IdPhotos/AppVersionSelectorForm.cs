using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// Asked at start when a newer program is installed: OK starts the new program, Ignore
	/// continues with this one, Cancel ends.
	/// </summary>
	internal class AppVersionSelectorForm : Form
	{
		public AppVersionSelectorForm()
		{
			Text = Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new Size(460, 130);

			Label infoLabel = new Label();
			infoLabel.Text = "A newer version of the program is installed on this computer.";
			infoLabel.SetBounds(15, 15, 430, 40);
			Controls.Add(infoLabel);

			Button newButton = new Button();
			newButton.Text = "Start the new version";
			// The caller reads OK, Ignore or Cancel from ShowDialog.
			newButton.DialogResult = DialogResult.OK;
			newButton.SetBounds(15, 80, 150, 30);
			Controls.Add(newButton);

			Button thisButton = new Button();
			thisButton.Text = "Use this version";
			thisButton.DialogResult = DialogResult.Ignore;
			thisButton.SetBounds(175, 80, 150, 30);
			Controls.Add(thisButton);

			Button cancelButton = new Button();
			cancelButton.Text = "Cancel";
			cancelButton.DialogResult = DialogResult.Cancel;
			cancelButton.SetBounds(335, 80, 110, 30);
			Controls.Add(cancelButton);

			// Enter starts the new version. Esc, like closing the window, gives Cancel.
			AcceptButton = newButton;
			CancelButton = cancelButton;
		}
	}
}
