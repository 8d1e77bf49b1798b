/*
 * Extends the DevExpress SimpleButton with a custom view info that carries flat-style theme
 * colours. It also adds colour switching for hover, press and disabled states, a checked state
 * painted as pressed, and a small indicator dot. CreateViewInfo copies the button's theme
 * properties into a new ExSimpleButtonViewInfo, and ExButtonStyle is stored on that view info. The
 * mouse and enabled-state overrides update two flags and call ApplyColors, which picks BackColor
 * and ForeColor from the colour properties. OnPaint either recalculates the view info for a
 * pending layout rectangle, or paints normally and adds the dot.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;

namespace MelnoLia.ExDevExpressControls
{
    public class ExSimpleButton : SimpleButton
    {
        #region Private Variables
        /// <summary>
        /// Default theme colours, used until the designer or caller sets others.
        /// </summary>
        private Color borderColor = Color.Wheat;
        private bool invertTextColorIfNotOver = false;
        Color invertedForeColor = Color.Wheat;
        Color backgroundColorForFlats = Color.CadetBlue;
        #endregion

        #region Constructor(s)
        public ExSimpleButton()
        {
            InitializeComponent();
        }

        #endregion Constructor(s)

        #region Overriden functions

        /// <summary>
        /// The base class calls this to build its view info, and the theme values are copied at
        /// that moment. The setters below store values only on the button, so later changes reach
        /// painting when a view info is next created.
        /// </summary>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            BaseStyleControlViewInfo CurrentViewInfo = new ExSimpleButtonViewInfo(this);

            ExSimpleButtonViewInfo viewInfo = CurrentViewInfo as ExSimpleButtonViewInfo;
            if (null != viewInfo)
            {
                if (InvertTextColorIfNotOver)
                {
                    viewInfo.InvertedForeColor = InvertedForeColor;
                }

                viewInfo.ExButtonStyle = this.ExButtonStyle;
                viewInfo.BackgroundColorForFlats = this.BackgroundColorForFlats;
                viewInfo.BorderColor = this.BorderColor;
                viewInfo.InvertTextColorIfNotOver = this.InvertTextColorIfNotOver;
                viewInfo.InvertedForeColor = this.InvertedForeColor;
            }

            return CurrentViewInfo;
        }

        protected override void  OnPaint(PaintEventArgs e)
        {
            // Resets the cursor to the arrow on every paint.
            Cursor = Cursors.Default;
            // LayoutChangedRect is a static member of ExSimpleButtonViewInfo and is shared by
            // every button. A paint whose clip rectangle equals it only recalculates the view info
            // and clears it to Empty, drawing nothing in that pass.
            if (e.ClipRectangle.Equals(ExSimpleButtonViewInfo.LayoutChangedRect))
            {
                ViewInfo.CalcViewInfo();
                ExSimpleButtonViewInfo.LayoutChangedRect = Rectangle.Empty;
            }
            else
            {
                // The dot is drawn after the base paint, so it stays on top of the button face.
                base.OnPaint(e);
                DrawIndicatorIcon(e.Graphics);
            }
        }

        #endregion Overriden functions

        #region Public Properties

        [Category("ThemeColors")]
        public Color BackgroundColorForFlats
        {
            get { return backgroundColorForFlats; }
            set { backgroundColorForFlats = value; }
        }

        [Category("ThemeColors")]
        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; }
        }

        [Category("ThemeColors")]
        public ExEditorButtonPainter.ExButtonStyles ExButtonStyle
        {
            get
            {
                // The style is kept on the view info rather than in a field; the cast expects
                // ViewInfo to be the ExSimpleButtonViewInfo built by CreateViewInfo.
                return ((ExSimpleButtonViewInfo)ViewInfo).ExButtonStyle;
            }
            set
            {
                ((ExSimpleButtonViewInfo)ViewInfo).ExButtonStyle = value;
            }
        }

        [Category("ThemeColors")]
        public bool InvertTextColorIfNotOver
        {
            get { return invertTextColorIfNotOver; }
            set { invertTextColorIfNotOver = value; }
        }

        [Category("ThemeColors")]
        public Color InvertedForeColor
        {
            get { return invertedForeColor; }
            set { invertedForeColor = value; }
        }

        #endregion Public Properties

        #region Colours, check state and indicator

        private Color buttonColor, mouseOverButtonColor, textColor, mouseOverTextColor, disabledBackColor;
        private Color hoverColor, pressedColor;
        /// <summary>
        /// The mouse overrides update mouseOver and mouseDown before ApplyColors reads them.
        /// </summary>
        private bool isChecked, showIndicatorIcon, mouseOver, mouseDown, useCustomColors;

        /// <summary>Back and text colours, and their hovered versions; an empty colour leaves the current one.</summary>
        public Color ButtonColor { get { return buttonColor; } set { buttonColor = value; ApplyColors(); } }
        public Color MouseOverButtonColor { get { return mouseOverButtonColor; } set { mouseOverButtonColor = value; ApplyColors(); } }
        public Color TextColor { get { return textColor; } set { textColor = value; ApplyColors(); } }
        public Color MouseOverTextColor { get { return mouseOverTextColor; } set { mouseOverTextColor = value; ApplyColors(); } }
        public Color ShadowColor { get; set; }
        public Color TextShadowColor { get; set; }
        public Color DisabledBackColor { get { return disabledBackColor; } set { disabledBackColor = value; ApplyColors(); } }

        /// <summary>With UseCustomColors set, a hovered button shows HoverColor and a pressed one PressedColor.</summary>
        public bool UseCustomColors { get { return useCustomColors; } set { useCustomColors = value; ApplyColors(); } }
        public Color HoverColor { get { return hoverColor; } set { hoverColor = value; ApplyColors(); } }
        public Color PressedColor { get { return pressedColor; } set { pressedColor = value; ApplyColors(); } }
        public string ToolTipTitle { get; set; }

        /// <summary>The state set in the designer.</summary>
        public MelnoLia.Design.ExButtonStates State { get; set; }

        /// <summary>The colour style set in the designer.</summary>
        public MelnoLia.Settings.ExControlColor ColorStyle { get; set; }

        /// <summary>A checked button paints pressed.</summary>
        public bool Checked { get { return isChecked; } set { isChecked = value; Invalidate(); } }

        /// <summary>Shows a dot in the top right corner (new files waiting).</summary>
        public bool ShowIndicatorIcon { get { return showIndicatorIcon; } set { showIndicatorIcon = value; Invalidate(); } }

        protected override DevExpress.Utils.Drawing.ObjectState PaintState
        {
            // Adding Pressed to the base state makes a checked button draw pressed while keeping
            // its other state bits.
            get { return isChecked ? base.PaintState | DevExpress.Utils.Drawing.ObjectState.Pressed : base.PaintState; }
        }

        private void ApplyColors()
        {
            // The first match wins. A disabled button uses DisabledBackColor if it is set. Then,
            // only with UseCustomColors, PressedColor applies while the mouse is down and
            // HoverColor while it is over. After that comes MouseOverButtonColor while over, else
            // ButtonColor. Example: with custom colours on, the mouse held down over the button,
            // and both PressedColor and HoverColor set, PressedColor is chosen.
            Color back = !Enabled && !disabledBackColor.IsEmpty ? disabledBackColor
                : useCustomColors && mouseDown && !pressedColor.IsEmpty ? pressedColor
                : useCustomColors && mouseOver && !hoverColor.IsEmpty ? hoverColor
                : mouseOver && !mouseOverButtonColor.IsEmpty ? mouseOverButtonColor : buttonColor;
            // The text colour ignores press, disabled state and UseCustomColors; only hovering
            // with MouseOverTextColor set changes it.
            Color fore = mouseOver && !mouseOverTextColor.IsEmpty ? mouseOverTextColor : textColor;
            // An empty result leaves BackColor or ForeColor as it was.
            if (!back.IsEmpty) BackColor = back;
            if (!fore.IsEmpty) ForeColor = fore;
        }

        /// <summary>
        /// The flag and colours change before the base handler raises the public event, so
        /// subscribers already see the new colours.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) { mouseOver = true; ApplyColors(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { mouseOver = false; ApplyColors(); base.OnMouseLeave(e); }
        protected override void OnEnabledChanged(EventArgs e) { ApplyColors(); base.OnEnabledChanged(e); }
        protected override void OnMouseDown(MouseEventArgs e) { mouseDown = true; ApplyColors(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { mouseDown = false; ApplyColors(); base.OnMouseUp(e); }

        /// <summary>Makes this the OK button of its form: Enter presses it and it closes the form with OK.</summary>
        public void setAsPresetAcceptButton()
        {
            // FindForm returns null while the button is not yet on a form; in that case only
            // DialogResult is set, so call this after adding the button.
            DialogResult = DialogResult.OK;
            Form form = FindForm();
            if (form != null) form.AcceptButton = this;
        }

        /// <summary>Makes this the Cancel button of its form: Escape presses it and it closes the form with Cancel.</summary>
        public void setAsPresetCancelButton()
        {
            DialogResult = DialogResult.Cancel;
            Form form = FindForm();
            if (form != null) form.CancelButton = this;
        }

        private void DrawIndicatorIcon(Graphics g)
        {
            // Draws an 8-pixel circle 3 pixels from the top and 4 from the right edge; a button
            // 100 pixels wide gets it from x 88 to 96.
            if (showIndicatorIcon)
                g.FillEllipse(Brushes.OrangeRed, Width - 12, 3, 8, 8);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets only the default size of 164×95.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExSimpleButton
            // 
            this.Size = new System.Drawing.Size(164, 95);
            this.ResumeLayout(false);
        }

        #endregion Private Methods
    }
}
