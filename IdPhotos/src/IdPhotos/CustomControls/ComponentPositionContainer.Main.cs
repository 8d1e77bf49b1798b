using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
	public partial class ComponentPositionContainer
	{
		private bool autoDrawControlAreaFrame = true;

		/// <summary>
		/// Whether the element draws a frame around its area (the theme turns it off).
		/// </summary>
		public bool AutoDrawControlAreaFrame
		{
			get { return autoDrawControlAreaFrame; }
			set { autoDrawControlAreaFrame = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (autoDrawControlAreaFrame)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
