using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
	/// <summary>
	/// A panel that holds one component of a window layout; unless the theme turns it off, it
	/// draws a dashed frame around its area so the places of the components can be seen.
	/// </summary>
	public class ComponentPositionContainer : Panel
	{
		private bool autoDrawControlAreaFrame = true;

		public bool AutoDrawControlAreaFrame
		{
			get { return autoDrawControlAreaFrame; }
			set { autoDrawControlAreaFrame = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (autoDrawControlAreaFrame)
			{
				using (Pen pen = new Pen(SystemColors.ControlDark) { DashStyle = DashStyle.Dash })
					e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
			}
		}
	}
}
