using System.Windows.Forms;

namespace IdPhotos
{
	/// <summary>
	/// The program's plain dialog window: a fixed frame that sizes itself to the controls put on
	/// it, so its size is final once it is shown.
	/// </summary>
	internal class BaseForm : Form
	{
		public BaseForm()
		{
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.Manual;
			Padding = new Padding(10);
		}
	}
}
