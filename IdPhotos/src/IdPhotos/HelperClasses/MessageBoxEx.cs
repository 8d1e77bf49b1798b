using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace IdPhotos
{
	/// <summary>A message box in the given look and feel.</summary>
	public static class MessageBoxEx
	{
		public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return XtraMessageBox.Show(text, caption, buttons, icon, defaultButton);
		}
	}
}
