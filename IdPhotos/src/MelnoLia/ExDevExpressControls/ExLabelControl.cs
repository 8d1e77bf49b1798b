/*
 * Subclasses the DevExpress LabelControl with a paint override that only calls the base, so it
 * renders exactly like the stock label.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.Utils.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;

namespace MelnoLia.ExDevExpressControls
{
	public class ExLabelControl : LabelControl
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
		}
	}
}
