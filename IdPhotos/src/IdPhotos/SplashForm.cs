using System;
using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// The start window shown while the main window is being built. It is shown on the main
	/// thread and closes itself at the first idle moment of the message loop, that is once the
	/// main window is up; AbortIt closes it when the start fails.
	/// </summary>
	internal class SplashForm : Form
	{
		private static SplashForm splash;

		private SplashForm()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 180);
			BackColor = Color.White;

			Label nameLabel = new Label();
			nameLabel.Text = Application.ProductName;
			nameLabel.Font = new Font(FontFamily.GenericSansSerif, 20f);
			nameLabel.TextAlign = ContentAlignment.MiddleCenter;
			nameLabel.Dock = DockStyle.Fill;
			Controls.Add(nameLabel);
		}

		public static void ShowIt()
		{
			splash = new SplashForm();
			splash.Show();
			splash.Refresh();
			Application.Idle += application_Idle;
		}

		public static void AbortIt()
		{
			if (splash != null)
			{
				Application.Idle -= application_Idle;
				splash.Close();
				splash = null;
			}
		}

		private static void application_Idle(object sender, EventArgs e)
		{
			AbortIt();
		}
	}
}
