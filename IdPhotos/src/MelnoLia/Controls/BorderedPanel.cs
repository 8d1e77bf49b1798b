/*
 * Panel that paints an optional coloured header band along its top and a border around its client
 * area. Square one-pixel borders go through ControlPaint.DrawBorder with the chosen
 * ButtonBorderStyle, while any rounded corner or a width above one switches to an anti-aliased
 * GraphicsPath built by roundedPath and addCorner. Property setters store their value and
 * invalidate or refresh, and OnResize repaints, so the border follows the current size.
 */
namespace MelnoLia.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class BorderedPanel : Panel
    {
        private Color borderColor;
        private ButtonBorderStyle borderStyle;

        public BorderedPanel()
        {
            this.borderStyle = ButtonBorderStyle.None;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The band spans the full width and is as tall as the larger of Padding.Top and
            // BorderWidth; e.g. top padding 8 with width 1 gives an 8-pixel band, painted before
            // the border so the border lies over it.
            if (this.headerColor != Color.Empty)
            {
                using (SolidBrush brush = new SolidBrush(this.headerColor))
                    e.Graphics.FillRectangle(brush, 0, 0, this.Width, Math.Max(this.Padding.Top, this.borderWidth));
            }
            // In this branch the line is drawn with a solid pen whatever BorderStyle holds; the
            // branch returns so ControlPaint does not draw a second border.
            if (this.roundedTopLeft > 0 || this.roundedTopRight > 0 || this.roundedBottomLeft > 0 || this.roundedBottomRight > 0 || this.borderWidth > 1)
            {
                // Rounded corners and wide borders are drawn as a path; the square one-pixel border
                // goes through ControlPaint as before.
                if (this.borderStyle == ButtonBorderStyle.None && this.borderWidth == 0)
                    return;
                // The pen is at least one pixel wide, the same width roundedPath insets by, so the
                // stroke stays inside the client rectangle.
                using (System.Drawing.Drawing2D.GraphicsPath path = roundedPath(this.ClientRectangle, this.borderWidth))
                using (Pen pen = new Pen(this.borderColor, Math.Max(1, this.borderWidth)))
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(pen, path);
                }
                return;
            }
            // With BorderStyle None this draws nothing, so a default panel shows no border.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, this.borderColor, this.borderStyle);
        }

        /// <summary>
        /// Shrinks the bounds by half the pen width on each side, plus one pixel on the right and
        /// bottom, then adds the corners clockwise from top-left; e.g. a 100x50 area with width 4
        /// gives inset 2 and a 95x45 rectangle at (2,2). GraphicsPath joins each corner to the one
        /// before with a straight edge, and CloseFigure joins the last to the first.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath roundedPath(Rectangle bounds, int width)
        {
            float inset = Math.Max(1, width) / 2f;
            RectangleF r = new RectangleF(bounds.X + inset, bounds.Y + inset, bounds.Width - 2 * inset - 1, bounds.Height - 2 * inset - 1);
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            addCorner(path, r.Left, r.Top, this.roundedTopLeft, 180);
            // An arc's box is 2r square and anchored at its top-left, so right and bottom corners
            // are moved back by twice their radius.
            addCorner(path, r.Right - 2 * this.roundedTopRight, r.Top, this.roundedTopRight, 270);
            addCorner(path, r.Right - 2 * this.roundedBottomRight, r.Bottom - 2 * this.roundedBottomRight, this.roundedBottomRight, 0);
            addCorner(path, r.Left, r.Bottom - 2 * this.roundedBottomLeft, this.roundedBottomLeft, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// A positive radius adds a quarter arc from startAngle; zero or negative adds a
        /// zero-length line at the corner point, so the path still turns at a square corner.
        /// </summary>
        private static void addCorner(System.Drawing.Drawing2D.GraphicsPath path, float x, float y, int radius, float startAngle)
        {
            if (radius > 0)
                path.AddArc(x, y, 2 * radius, 2 * radius, startAngle, 90);
            else
                path.AddLine(x, y, x, y);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Refresh repaints at once, since the border path depends on the new size.
            this.Refresh();
        }

        public enum EStyle
        {
            Default
        }

        /// <summary>
        /// Defaults match the DefaultValue attributes: a one-pixel border, square corners and no
        /// header band.
        /// </summary>
        private int borderWidth = 1;
        private int roundedTopLeft, roundedTopRight, roundedBottomLeft, roundedBottomRight;
        private Color headerColor = Color.Empty;

        /// <summary>
        /// Width of the border line in pixels.
        /// </summary>
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return this.borderWidth; }
            set { this.borderWidth = value; this.Invalidate(); }
        }

        [DefaultValue(0)]
        public int RoundedCornerTopLeftRadius
        {
            get { return this.roundedTopLeft; }
            set { this.roundedTopLeft = value; this.Invalidate(); }
        }

        [DefaultValue(0)]
        public int RoundedCornerTopRightRadius
        {
            get { return this.roundedTopRight; }
            set { this.roundedTopRight = value; this.Invalidate(); }
        }

        [DefaultValue(0)]
        public int RoundedCornerBottomLeftRadius
        {
            get { return this.roundedBottomLeft; }
            set { this.roundedBottomLeft = value; this.Invalidate(); }
        }

        [DefaultValue(0)]
        public int RoundedCornerBottomRightRadius
        {
            get { return this.roundedBottomRight; }
            set { this.roundedBottomRight = value; this.Invalidate(); }
        }

        /// <summary>
        /// One radius for all four corners.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int BorderRadius
        {
            // Reads back only the top-left radius and is hidden from designer serialisation, so
            // the four separate radius properties are what get saved.
            get { return this.roundedTopLeft; }
            set { this.roundedTopLeft = this.roundedTopRight = this.roundedBottomLeft = this.roundedBottomRight = value; this.Invalidate(); }
        }

        [DefaultValue(EStyle.Default)]
        public EStyle Style { get; set; }

        /// <summary>
        /// When set, the designer's layout of the panel's children is kept as it is.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowCustomLayout { get; set; }

        /// <summary>
        /// Colour of the band along the top edge (as high as the top padding); empty: none.
        /// </summary>
        public Color HeaderColor
        {
            get { return this.headerColor; }
            set { this.headerColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// The panel's colour: its border and its header band.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color Color
        {
            // Shares the borderColor field with BorderColor; this setter invalidates for a later
            // paint, while BorderColor's setter repaints at once.
            get { return this.borderColor; }
            set { this.borderColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// The control within the panel that takes the focus when the panel is tabbed into.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Control Misc_FocusableButton { get; set; }

        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }
            set
            {
                this.borderColor = value;
                this.Refresh();
            }
        }

        /// <summary>
        /// Hides Panel.BorderStyle with new, so code holding the control as a Panel reaches the
        /// base property, not this one.
        /// </summary>
        [DefaultValue(ButtonBorderStyle.None)]
        public new ButtonBorderStyle BorderStyle
        {
            get
            {
                return this.borderStyle;
            }
            set
            {
                // Changing the style gives the colour DefaultForeColor when no colour has been set.
                if (value != this.borderStyle && this.borderColor.IsEmpty)
                {
                    this.borderColor = Control.DefaultForeColor;
                }
                this.borderStyle = value;
                this.Refresh();
            }
        }
    }
}
