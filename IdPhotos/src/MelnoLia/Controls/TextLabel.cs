/*
 * Draws a label's text itself with TextRenderer instead of using the base Label painting. OnPaint
 * shifts the client area by LiteralOffsetX and LiteralOffsetY and applies the TextRendering hint.
 * It then hands the area to DrawContent, which centres the text vertically, wraps it optionally,
 * and can draw a second pass in TextRenderColorIntent. The setters for Text, Font and the
 * font-scaling options clear the font-size flag through resetValues, and OnResize does the same.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

#endregion

namespace MelnoLia.Controls
{
    public class TextLabel : Label
    {
        #region Private Variables
        /// <summary>
        /// Cleared by resetValues whenever the text, font, size or a scaling option changes.
        /// </summary>
        private bool wasFontSizeCalculated = false;
        private Brush foreBrush;
        private Brush backBrush;
        private Font font;
        private TextRenderingHint textRendering;
        private bool useAutoAdjustmentFontSize;
        private double scaleFactor = 1.5;
        private bool scaleTextRender;
        private bool wordWrap;
        private Color textRenderColorIntent = Color.Transparent;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public TextLabel()
            : base()
        {
            // Starts dark grey; TextColor reads and writes this same ForeColor.
            base.ForeColor = Color.FromArgb(64, 64, 64);
        }
        #endregion

        #region Private Methods
        private static bool IsTextInside(Graphics gr, string text, Font font, Rectangle myArea, TextFormatFlags flags)
        {
            return true;
        }

        /// <summary>
        /// Returns the label's Font as it is; the text, area, factor and flags do not change the
        /// result.
        /// </summary>
        private Font GetFont(Graphics gr, string text, Rectangle area, double sizeFactor, TextFormatFlags flags)
        {
            return Font;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics gr = e.Graphics;
            // AntiAlias is replaced below whenever TextRendering differs, so the hint that stays
            // is always TextRendering. With the default SystemDefault, the AntiAlias setting is
            // overwritten.
            gr.TextRenderingHint = TextRenderingHint.AntiAlias;

            Rectangle drawableArea = this.ClientRectangle;
            // For example, offsets (4, 2) on a 100×20 label give the area (4, 2, 100, 20): the
            // whole box moves and keeps its size.
            drawableArea.Offset(this.LiteralOffsetX, this.LiteralOffsetY);

            if (gr.TextRenderingHint != this.textRendering)
                gr.TextRenderingHint = this.textRendering;

            this.DrawContent(gr, drawableArea, this.scaleFactor);

            // Label's own paint is not called: it would draw the text a second time, placed by
            // TextAlign instead of DrawContent's layout (so Paint subscribers are not raised).
        }
        private TextFormatFlags getTextFormatFlags()
        {
            // Horizontal placement uses the TextFormatFlags default, which is left; TextAlign is
            // not consulted.
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            if (this.wordWrap)
            {
                // WordBreak lets TextRenderer break lines at word boundaries within the width of
                // the area.
                flags |= TextFormatFlags.WordBreak;
            }
            return flags;
        }
        private void DrawContent(Graphics gr, Rectangle clientRect, double sizeFactor)
        {
            TextFormatFlags flags = this.getTextFormatFlags();

            Font currentFont = this.GetFont(gr, this.Text, clientRect, sizeFactor, flags);

            TextRenderer.DrawText(gr, this.Text, currentFont, clientRect, this.ForeColor, flags);

            // Transparent, the default, means no second pass. Any other colour redraws the same
            // text on top of the ForeColor pass, with the same font, area and flags and a
            // transparent background.
            if (this.TextRenderColorIntent != Color.Transparent)
            {
                TextRenderer.DrawText(gr, this.Text, currentFont, clientRect, this.TextRenderColorIntent, Color.Transparent, flags);
            }
        }
        /// <summary>
        /// Reset all variables to default values
        /// </summary>
        private void resetValues()
        {
            if (this.wasFontSizeCalculated)
                this.wasFontSizeCalculated = false;
        }
        #endregion

        #region Overrided Property Events
        protected override void OnResize(EventArgs e)
        {
            // A new size clears the font-size flag before the base resize handling runs.
            this.resetValues();

            base.OnResize(e);
        }
        #endregion Overrided Property Events

        #region Properties
        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Only a real change is stored and clears the font-size flag; assigning the same
                // text does nothing.
                if (base.Text != value)
                {
                    base.Text = value;
                    this.resetValues();
                }
            }
        }
        public override Font Font
        {
            get { return base.Font; }
            set
            {
                // Same rule as Text: an unchanged font is neither reassigned nor reset.
                if (base.Font != value)
                {
                    base.Font = value;
                    this.resetValues();
                }
            }
        }
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                if (base.ForeColor != value)
                    base.ForeColor = value;
            }
        }
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                if (base.BackColor != value)
                    base.BackColor = value;
            }
        }
        /// <summary>
        /// The colour the text is drawn in (the label's ForeColor).
        /// </summary>
        public Color TextColor
        {
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
        }

        /// <summary>
        /// Shift of the drawn text from the label's top-left corner, in pixels.
        /// </summary>
        [DefaultValue(0)]
        public int LiteralOffsetX { get; set; }

        /// <summary>
        /// Vertical counterpart of LiteralOffsetX; positive values move the text down.
        /// </summary>
        [DefaultValue(0)]
        public int LiteralOffsetY { get; set; }

        /// <summary>
        /// Changing this property, ScaleTextRender or ScaleFactor clears the font-size flag.
        /// </summary>
        [DefaultValue(false)]
        public bool UseAutoAdjustmentFontSize
        {
            get { return this.useAutoAdjustmentFontSize; }
            set
            {
                if (this.useAutoAdjustmentFontSize != value)
                {
                    this.useAutoAdjustmentFontSize = value;
                    this.resetValues();
                }
            }
        }
        [DefaultValue(false)]
        public bool ScaleTextRender
        {
            get { return this.scaleTextRender; }
            set
            {
                if (this.scaleTextRender != value)
                {
                    this.scaleTextRender = value;
                    this.resetValues();
                }
            }
        }
        [DefaultValue(3.0)]
        public double ScaleFactor
        {
            get { return this.scaleFactor; }
            set
            {
                if (this.scaleFactor != value)
                {
                    this.scaleFactor = value;
                    this.resetValues();
                }
            }
        }
        [DefaultValue(TextRenderingHint.SystemDefault)]
        public TextRenderingHint TextRendering
        {
            // The setter only stores the value; it takes effect at the next paint, where OnPaint
            // applies it to the Graphics.
            get { return this.textRendering; }
            set
            {
                if (this.textRendering != value)
                    this.textRendering = value;
            }
        }
        [DefaultValue(false)]
        public bool WordWrap
        {
            get { return this.wordWrap; }
            set
            {
                if (this.wordWrap != value)
                {
                    this.wordWrap = value;
                    this.Text = this.Text;
                }
            }
        }

        [DefaultValue(typeof(Color), "Transparent")]
        public Color TextRenderColorIntent
        {
            get { return this.textRenderColorIntent; }
            set
            {
                if (this.textRenderColorIntent != value)
                {
                    this.textRenderColorIntent = value;
                }
            }
        }

        #endregion Properties
    }
}
