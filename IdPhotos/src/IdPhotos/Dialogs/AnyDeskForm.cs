using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos.Dialogs.AnyDesk
{
	/// <summary>
	/// Help menu Remote support: starts the AnyDesk remote-support program when it is installed
	/// (beside the program or on the path), and says so when it is not.
	/// </summary>
	public class AnyDeskForm : XtraForm
	{
		private readonly Label statusLabel = new Label();
		private readonly Button startButton = new Button();
		private readonly Button closeButton = new Button();

		public AnyDeskForm()
		{
			Text = "Remote support";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(420, 150);
			statusLabel.SetBounds(20, 20, 380, 70);
			startButton.SetBounds(210, 105, 90, 28);
			startButton.Text = "Start";
			startButton.Click += startButton_Click;
			closeButton.SetBounds(310, 105, 90, 28);
			closeButton.Text = "Close";
			closeButton.DialogResult = DialogResult.Cancel;
			Controls.AddRange(new Control[] { statusLabel, startButton, closeButton });

			string program = FindProgram();
			startButton.Enabled = program != null;
			statusLabel.Text = program != null
				? "AnyDesk found: " + program + Environment.NewLine + "Start it and tell the support team the address it shows."
				: "AnyDesk is not installed on this computer.";
		}

		/// <summary>
		/// The AnyDesk program beside this program or on the path; null when there is none.
		/// </summary>
		public static string FindProgram()
		{
			string[] names = { "AnyDesk.exe", "anydesk" };
			string[] folders = new[] { Application.StartupPath }
				.Concat((Environment.GetEnvironmentVariable("PATH") ?? "").Split(Path.PathSeparator)).ToArray();
			return folders.Where(folder => folder.Length > 0)
				.SelectMany(folder => names.Select(name => Path.Combine(folder, name)))
				.FirstOrDefault(File.Exists);
		}

		private void startButton_Click(object sender, EventArgs e)
		{
			Process.Start(FindProgram());
			statusLabel.Text = "AnyDesk started.";
		}
	}
}
