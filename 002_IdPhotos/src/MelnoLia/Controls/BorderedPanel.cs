namespace MelnoLia.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class BorderedPanel : Panel
    {
        private Color borderColor;
        private ButtonBorderStyle borderStyle;

        public BorderedPanel()
        {
            this.borderStyle = ButtonBorderStyle.None;
        }

        /// <summary>
        /// Draws the border after the base paint, so the border sits on top of the background.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, this.borderColor, this.borderStyle);
        }

        /// <summary>
        /// The border follows ClientRectangle, so the whole control is repainted on resize;
        /// otherwise old border lines would remain.
        /// </summary>
        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            this.Refresh();
        }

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
        /// Hides Panel.BorderStyle, which the designer would otherwise show with a different enum.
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
                // Changing the style resets the colour to DefaultForeColor, so set BorderStyle
                // before BorderColor.
                if (value != this.borderStyle)
                {
                    this.borderColor = Control.DefaultForeColor;
                }
                this.borderStyle = value;
                this.Refresh();
            }
        }
    }
}
