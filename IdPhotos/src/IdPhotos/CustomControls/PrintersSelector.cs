using System.Drawing.Printing;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
	/// <summary>
	/// The printers page of the settings: the printers the system knows, each to be checked for use.
	/// </summary>
	public class PrintersSelector : UserControl
	{
		private readonly CheckedListBox printersList = new CheckedListBox();

		public PrintersSelector()
		{
			printersList.Dock = DockStyle.Fill;
			Controls.Add(printersList);
			Size = new System.Drawing.Size(400, 300);
			foreach (string printer in PrinterSettings.InstalledPrinters)
			{
				printersList.Items.Add(printer);
			}
		}
	}
}
