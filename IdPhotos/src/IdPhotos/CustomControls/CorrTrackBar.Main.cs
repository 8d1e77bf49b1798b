using System.Drawing;
using System.Windows.Forms;

namespace IdPhotos.CustomControls
{
    public partial class CorrTrackBar
    {
        private Color borderColor = Color.Empty;

        /// <summary>
        /// The colour of the frame drawn around the bar (none while empty).
        /// </summary>
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!borderColor.IsEmpty)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, borderColor, ButtonBorderStyle.Solid);
        }
    }
}
