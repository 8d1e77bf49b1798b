using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// Folder picker of the settings dialog: chooses a folder, starting at SelectedPath.
	/// </summary>
	public class FolderSelectDialog
	{
		public string SelectedPath { get; set; }

		public DialogResult ShowDialog()
		{
			using (FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = SelectedPath })
			{
				DialogResult result = dialog.ShowDialog();
				if (result == DialogResult.OK)
				{
					SelectedPath = dialog.SelectedPath;
				}
				return result;
			}
		}
	}
}
