/*
 * Paints skinned editor buttons with extra styles and color options. DrawObject refreshes the
 * button info, picks one background path (custom pressed fill in dark theme, flat fill and border
 * when idle, or the regular skin button), then draws the content last so text sits on top.
 * GetForeColor swaps the text color for idle buttons when inversion is on. Brushes and pens are
 * created on first use and cached, and the color setters clear their cache so the next paint
 * rebuilds them with the new color.
 */
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing.Imaging;

namespace MelnoLia.ExDevExpressControls
{
    ///<summary>
    ///ExEditorButtonPainter
    ///---------------------
    ///Extended version of DevExpress.XtraEditors.Drawing.SkinEditorButtonPainter
    /// 
    /// Additional properties:
    ///  * ExEditorButtonPainter.ExButtonStyle: Set the button style
    ///  * ExEditorButtonPainter.InvertTextColorIfNotOver: If true, the textcolor will be changed to the set one in property 'InvertedForeColor' if the mouse is not over the control
    ///  * ExEditorButtonPainter.InvertedForeColor: the textcolor to set if the property InvertTextColorIfNotOver is set to true and the mouse is not over the control
    ///  * ExEditorButtonPainter.BackgroundColorForFlats: The backgroundcolor to paint if ButtonStyle is not Normal
    ///  * ExEditorButtonPainter.BorderColor: The bordercolor to paint if ButtonStyle is Flat
    ///</summary>
    public partial class ExEditorButtonPainter : SkinEditorButtonPainter
    {
        /// <summary>
        /// Static, so one value is shared by every painter instance; it is the only switch for the
        /// custom pressed colors.
        /// </summary>
        public static bool IsDarkTheme;

        public enum ExButtonStyles
        {
            Normal = 0,
            Flat = 1,
            FlatBorderless = 2,
            Small = 3
        }

        private Pen borderPen = null;
        private Brush backgroundBrush = null;
        private Brush backgroundBrushForPressedFlats = null;
        private Pen borderPenForPressedFlats = null;
        /// <summary>
        /// Color.Empty in orginalForeColor means the base color has not been captured yet.
        /// </summary>
        private Color borderColor, invertedForeColor, backgroundColorForFlats, orginalForeColor = Color.Empty;
        private bool customPressedColor = false;
            
        protected override Color GetForeColor(EditorButtonObjectInfoArgs e)
        {
            // The base color is captured once and reused, so later calls return the same value
            // until the InvertedForeColor setter clears it.
            if (orginalForeColor == Color.Empty)
            {
                orginalForeColor = base.GetForeColor(e);
            }
            if (InvertTextColorIfNotOver)
            {
                // Idle buttons (neither pressed nor hot) get the inverted color; Hot or Pressed
                // gets the captured original.
                if ((e.State & ObjectState.Pressed) != ObjectState.Pressed && (e.State & ObjectState.Hot) != ObjectState.Hot)
                {
                    return invertedForeColor;
                }
                else
                {
                    return orginalForeColor;
                }
            }
            else
            {
                // Without inversion the base color is read fresh on every call and the cache is
                // not used.
                return base.GetForeColor(e);
            }
        }

        public override void DrawObject(ObjectInfoArgs e)
        {
            UpdateButtonInfo((EditorButtonObjectInfoArgs)e);
            if (IsTextOnlyDrawing)
            {
                DrawContent((EditorButtonObjectInfoArgs)e);
                return;
            }

            if (ExButtonStyle!=ExButtonStyles.Normal)
            {
                // Masking out Selected lets Pressed|Selected match, while Pressed|Hot does not and
                // later reaches DrawButton.
                if (IsDarkTheme && this.CustomPressedColor == true && (e.State & ~ObjectState.Selected) == ObjectState.Pressed)
                {
                    /*Custom colorized pressed state*/
                    Color backgroundColor = Color.FromArgb(90, 90, 90);
                    if (backgroundBrushForPressedFlats == null)
                    {
                        backgroundBrushForPressedFlats = new SolidBrush(backgroundColor);
                    }
                    e.Graphics.FillRectangle(backgroundBrushForPressedFlats, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom));

                    if (borderPenForPressedFlats == null)
                    {
                        borderPenForPressedFlats = new Pen(Color.FromArgb(140, 140, 150));
                    }
                    // One pixel is taken off width and height because a one-pixel pen draws on the
                    // right and bottom edge, which would otherwise fall outside the bounds.
                    e.Graphics.DrawRectangle(borderPenForPressedFlats, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 1, e.Bounds.Height - 1));
                }
                else if ((e.State & ObjectState.Pressed) != ObjectState.Pressed && (e.State & ObjectState.Hot) != ObjectState.Hot)
                {
                    // Color.Empty means no fill, so whatever lies beneath the button shows
                    // through.
                    if (BackgroundColorForFlats != Color.Empty)
                    {
                        if (backgroundBrush == null)
                        {
                            backgroundBrush = new SolidBrush(BackgroundColorForFlats);
                        }
                        e.Graphics.FillRectangle(backgroundBrush, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Right, e.Bounds.Bottom));
                    }
                    // Only Flat gets a border; FlatBorderless and Small draw just the fill.
                    if (ExButtonStyle == ExButtonStyles.Flat)
                    {
                        if (borderPen == null)
                        {
                            borderPen = new Pen(BorderColor);
                        }
                        e.Graphics.DrawRectangle(borderPen, new Rectangle(e.Bounds.Left, e.Bounds.Top, e.Bounds.Width - 1, e.Bounds.Height - 1));
                    }
                }
                else
                {
                    // Pressed or hot buttons of a non-Normal style are painted by the normal skin
                    // button.
                    DrawButton(e);
                }
            }
            else
            {
                DrawButton(e);
            }
            // Content goes last so it is drawn over the background, whichever path ran.
            DrawContent((EditorButtonObjectInfoArgs)e);
        }

        /// <summary>
        /// Clearing the pen makes the next flat paint create a new one with this color.
        /// </summary>
        public Color BorderColor { get { return borderColor; } set { borderColor = value; borderPen = null; } }

        public ExButtonStyles ExButtonStyle { get; set; }

        public bool InvertTextColorIfNotOver { get; set; }

        /// <summary>
        /// Clearing the captured original makes GetForeColor read the base color again on its next
        /// call.
        /// </summary>
        public Color InvertedForeColor { get { return invertedForeColor; } set { invertedForeColor = value; orginalForeColor = Color.Empty; } }

        /// <summary>
        /// Clearing the brush makes the next idle flat paint build one with the new color.
        /// </summary>
        public Color BackgroundColorForFlats { get { return backgroundColorForFlats; } set { backgroundColorForFlats = value; backgroundBrush = null; } }

        public bool CustomPressedColor { get { return customPressedColor; } set { customPressedColor = value; } }
    }
        
}
