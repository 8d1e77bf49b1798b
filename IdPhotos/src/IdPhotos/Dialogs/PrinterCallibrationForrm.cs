using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdPhotos.HelperClasses;
using MelnoLia.Imaging;

namespace IdPhotos.Dialogs.PrinterCalibration
{
	/// <summary>
	/// Printer calibration: for a printer and its paper, the ICC profile the prints are matched
	/// with (and its intent), kept in the printers' profile file (PrintersProfile.xml).
	/// </summary>
	public class PrinterCallibrationForrm : XtraForm
	{
		private readonly ComboBox printerComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		/// <summary>
		/// DropDown lets a paper name be typed that the list lacks, as for the two layout printers,
		/// which have no system papers.
		/// </summary>
		private readonly ComboBox paperComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
		private readonly TextBox profileTextBox = new TextBox();
		private readonly Button browseButton = new Button { Text = "…" };
		private readonly ComboBox intentComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly ComboBox processorComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckBox blackPointCheckBox = new CheckBox { Text = "Black point compensation" };
		private readonly Label cameraLabel = new Label();
		private readonly Button saveButton = new Button { Text = "Save" };
		private readonly Button closeButton = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
		private readonly PrinterProfileManager manager;

		public PrinterCallibrationForrm()
		{
			Text = "Printer calibration";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ClientSize = new Size(520, 280);
			addRow("Printer", printerComboBox, 15);
			addRow("Paper", paperComboBox, 50);
			addRow("ICC profile", profileTextBox, 85);
			// Leaves room for the browse button at the row's right.
			profileTextBox.Width -= 30;
			browseButton.SetBounds(profileTextBox.Right + 4, 84, 26, 24);
			addRow("Intent", intentComboBox, 120);
			addRow("Colour management", processorComboBox, 150);
			blackPointCheckBox.SetBounds(130, 182, 300, 24);
			cameraLabel.SetBounds(15, 215, 490, 20);
			saveButton.SetBounds(320, 242, 90, 28);
			closeButton.SetBounds(415, 242, 90, 28);
			Controls.AddRange(new Control[] { browseButton, blackPointCheckBox, cameraLabel, saveButton, closeButton });
			// Items are boxed enum values, so setting SelectedItem to an IcmIntent in showProfile
			// finds the matching item by value.
			intentComboBox.Items.AddRange(Array.ConvertAll((IcmIntent[])Enum.GetValues(typeof(IcmIntent)), i => (object)i));
			intentComboBox.SelectedIndex = 0;
			// No index is set here; showProfile always sets the selection before Save can run.
			processorComboBox.Items.AddRange(Array.ConvertAll((BaseProfile.IcmProcessors[])Enum.GetValues(typeof(BaseProfile.IcmProcessors)), i => (object)i));
			// The printers the print window offers (its virtual file printer, the SDK printers, the system printers).
			foreach (IdPhotos.CustomControls.PrinterInfo printer in IdPhotos.CustomControls.Printer.printersInfo)
			{
				printerComboBox.Items.Add(printer.Name);
			}
			printerComboBox.Items.Add(PrinterProfileManager.LayoutExportPrinterName);
			printerComboBox.Items.Add(PrinterProfileManager.LayoutMinilabPrinterName);
			// Both handlers and manager must exist before the selection at the end of the
			// constructor, which fills the papers and shows a profile.
			printerComboBox.SelectedIndexChanged += (s, e) => fillPapers();
			// Fires on every typed character, so the shown profile follows the name as it is
			// typed.
			paperComboBox.TextChanged += (s, e) => showProfile();
			browseButton.Click += browseButton_Click;
			saveButton.Click += saveButton_Click;

			string path = PrinterProfileManager.GetFilePath();
			// With no file yet, it starts with no profiles.
			manager = File.Exists(path) ? PrinterProfileManager.ImportFromFile(path) : new PrinterProfileManager();
			// There is always an item, since the two layout printers are added above.
			printerComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Opened for the tethered camera's prints: the camera is named in the window.
		/// </summary>
		public PrinterCallibrationForrm(string cameraName, string deviceCode, string devicePath, string devicePort)
			: this()
		{
			// this() has already built and filled the window.
			Text += " - " + cameraName;
			CameraDeviceCode = deviceCode;
			cameraLabel.Text = cameraName + " (" + devicePath + ", " + devicePort + ")";
		}

		public string CameraDeviceCode { get; set; }

		private void addRow(string caption, Control editor, int top)
		{
			Controls.Add(new Label { Text = caption, Bounds = new Rectangle(15, top + 3, 110, 20) });
			editor.SetBounds(130, top, 375, 24);
			Controls.Add(editor);
		}

		private void fillPapers()
		{
			paperComboBox.Items.Clear();
			// Only a system printer has papers to ask for (Mono fails on naming any other).
			string printer = (string)printerComboBox.SelectedItem;
			// Only a name in InstalledPrinters is given to PrinterSettings.
			PrinterSettings settings = PrinterSettings.InstalledPrinters.Cast<string>().Contains(printer) ? new PrinterSettings { PrinterName = printer } : null;
			// IsValid is false for a printer that cannot be reached, which then lists no papers.
			if (settings != null && settings.IsValid)
			{
				foreach (PaperSize paper in settings.PaperSizes)
				{
					paperComboBox.Items.Add(paper.PaperName);
				}
			}
			// Setting Text fires showProfile only when the text changes, so the explicit call
			// below covers an unchanged text such as "" to "".
			paperComboBox.Text = paperComboBox.Items.Count > 0 ? (string)paperComboBox.Items[0] : "";
			showProfile();
		}

		private void showProfile()
		{
			// No profile kept for this printer and paper: Perceptual, colour management disabled,
			// no black point compensation.
			PrinterProfile profile = manager.GetProfileFor((string)printerComboBox.SelectedItem, paperComboBox.Text);
			profileTextBox.Text = profile?.IcmProfilePath ?? "";
			intentComboBox.SelectedItem = profile?.IcmIntent ?? IcmIntent.Perceptual;
			processorComboBox.SelectedItem = profile?.IcmProcessor ?? BaseProfile.IcmProcessors.Disabled;
			blackPointCheckBox.Checked = profile?.IcmBlackPointCompensation ?? false;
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

		/// <summary>
		/// Stores the profile for the printer and paper: a new one, or over the one they had.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e)
		{
			string printer = (string)printerComboBox.SelectedItem;
			string paper = paperComboBox.Text;
			// Fields not set below come from PrinterProfile.Zero, not from the profile kept
			// before.
			PrinterProfile profile = PrinterProfile.Zero(printer, paper);
			profile.IcmProfilePath = profileTextBox.Text;
			// The profile name is the file name without its extension; a path to Glossy.icc gives
			// "Glossy".
			profile.IcmProfileName = Path.GetFileNameWithoutExtension(profileTextBox.Text);
			profile.IcmIntent = (IcmIntent)intentComboBox.SelectedItem;
			profile.IcmProcessor = (BaseProfile.IcmProcessors)processorComboBox.SelectedItem;
			profile.IcmBlackPointCompensation = blackPointCheckBox.Checked;
			if (manager.GetProfileFor(printer, paper) == null)
			{
				manager.AddNewProfile(profile);
			}
			else
			{
				manager.OverwriteProfile(profile, printer, paper);
			}
			// Rewrites the whole profile file for all printers.
			manager.ExportToFile(PrinterProfileManager.GetFilePath());
			DialogResult = DialogResult.OK;
		}
	}
}
