using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using IdPhotos.Properties;

namespace IdPhotos.Dialogs.MonitorCalibration
{
	/// <summary>
	/// Monitor calibration: the monitor's ICC profile, with which the photos are shown, and
	/// whether the preview imitates the printer's colours; kept in the settings (monitorProfileXml).
	/// </summary>
	public class MonitorCallibrationForm : XtraForm
	{
		private readonly TextBox profileTextBox = new TextBox();
		private readonly Button browseButton = new Button { Text = "…" };
		private readonly CheckBox matchPrintsCheckBox = new CheckBox { Text = "Show the colours the printer prints" };
		private readonly Button saveButton = new Button { Text = "Save" };
		private readonly Button closeButton = new Button { Text = "Close", DialogResult = DialogResult.Cancel };

		public MonitorCallibrationForm()
		{
			Text = "Monitor calibration";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(520, 140);
			Controls.Add(new Label { Text = "ICC profile", Bounds = new Rectangle(15, 18, 110, 20) });
			profileTextBox.SetBounds(130, 15, 345, 24);
			browseButton.SetBounds(479, 14, 26, 24);
			matchPrintsCheckBox.SetBounds(130, 50, 375, 24);
			saveButton.SetBounds(320, 100, 90, 28);
			closeButton.SetBounds(415, 100, 90, 28);
			Controls.AddRange(new Control[] { profileTextBox, browseButton, matchPrintsCheckBox, saveButton, closeButton });
			browseButton.Click += browseButton_Click;
			saveButton.Click += saveButton_Click;

			// The dialog opens with the kept profile's values.
			MonitorProfile profile = Load();
			profileTextBox.Text = profile.IcmProfilePath ?? "";
			matchPrintsCheckBox.Checked = profile.IcmMatchPrintsColor;
		}

		/// <summary>The monitor profile kept in the settings (an empty one when there is none).</summary>
		public static new MonitorProfile Load()
		{
			string xml = Settings.Default.monitorProfileXml;
			return string.IsNullOrEmpty(xml) ? MonitorProfile.Zero() : MonitorProfile.ImportFromXml(xml);
		}

		private void browseButton_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog dialog = new OpenFileDialog { Filter = "ICC profiles|*.icc;*.icm|All files|*.*" })
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					profileTextBox.Text = dialog.FileName;
				}
			}
		}

		private void saveButton_Click(object sender, EventArgs e)
		{
			// Reloads the kept profile and changes only these two fields, so anything else it
			// holds is kept.
			MonitorProfile profile = Load();
			profile.IcmProfilePath = profileTextBox.Text;
			profile.IcmMatchPrintsColor = matchPrintsCheckBox.Checked;
			Settings.Default.monitorProfileXml = profile.ExportToXml();
			// Written to the user's settings at once, not on program exit.
			Settings.Default.Save();
			DialogResult = DialogResult.OK;
		}
	}
}
