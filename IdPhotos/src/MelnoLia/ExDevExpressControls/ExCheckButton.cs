/*
 * Extends the DevExpress CheckButton with its own view info and a paint override. The checked
 * state paints with the view info's pressed colour unless CustomPressedColor is set. The theme
 * colour properties store plain values. ExButtonStyle reads and writes the style on FGCView when
 * one exists.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace MelnoLia.ExDevExpressControls
{
    public partial class ExCheckButton : CheckButton
    {
        /// <summary>
        /// Backing fields for the ThemeColors properties. Of these, only customPressedColor is read
        /// in this class.
        /// </summary>
        private Color borderColor;
        private bool invertTextColorIfNotOver;
        private Color invertedForeColor;
        private Color backgroundColorForFlats;
        private bool customPressedColor;

        /// <summary>
        /// The base control builds its ViewInfo from this object, which OnPaint then refreshes and
        /// reads the pressed colour from.
        /// </summary>
        protected override BaseStyleControlViewInfo CreateViewInfo()
        {
            return new ExCheckButtonViewInfo(this);
        }

        /// <summary>
        /// Painting is skipped until a window handle exists.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (IsHandleCreated == false)
            {
                return;
            }

            // In the designer, BackColor and BorderColor are overwritten on every paint with the
            // parent's BackColor, so values set in the designer do not show there.
            if (DesignMode)
            {
                BorderColor = Parent.BackColor;
                BackColor = Parent.BackColor;
            }

            // BackColor is swapped only for the duration of base.OnPaint and then restored, so the
            // stored colour is always the unchecked one. With CustomPressedColor set, the checked
            // state paints in the normal BackColor.
            Color oriBackgroundColor = this.BackColor;
            // The swap happens inside BeginUpdate and CancelUpdate on Appearance. The view info is
            // recomputed before painting and again after restoring, so the pressed colour lasts
            // for this one paint only.
            Appearance.BeginUpdate();
            if (Checked)
            {
                this.BackColor = (customPressedColor) ? this.BackColor : FGCViewInfo.Colors.PressedColor;
            }
            ViewInfo.UpdatePaintAppearance();
            base.OnPaint(e);
            this.BackColor = oriBackgroundColor;
            Appearance.CancelUpdate();
            ViewInfo.UpdatePaintAppearance();
        }

        [Category("ThemeColors")]
        public Color BackgroundColorForFlats
        {
            get { return backgroundColorForFlats; }
            set { backgroundColorForFlats = value; }
        }

        [Category("ThemeColors")]
        public Color BorderColor
        {
            get { return this.borderColor; }
            set
            {
                this.borderColor = value;
            }
        }

        [Category("ThemeColors")]
        public ExEditorButtonPainter.ExButtonStyles ExButtonStyle
        {
            // Without a view, the getter reports Small and the setter drops the value. Only a
            // present view triggers a repaint.
            get
            {
                if (this.FGCView != null)
                {
                    return FGCView.CurrentStyle;
                }

                return ExEditorButtonPainter.ExButtonStyles.Small;
            }

            set
            {
                if (FGCView != null)
                {
                    FGCView.CurrentStyle = value;
                    Invalidate();
                }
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

        [Category("ThemeColors")]
        [DefaultValue(false)]
        public bool CustomPressedColor
        {
            get { return customPressedColor; }
            set { customPressedColor = value; }
        }

        /// <summary>
        /// Sets the default theme colours and flags. The ExButtonStyle assignment goes through the
        /// setter above, so it takes effect only if a view already exists.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ExCheckButton
            // 
            this.Text = "偏暗";
            this.AllowFocus = false;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundColorForFlats = System.Drawing.Color.Transparent;
            this.BorderColor = System.Drawing.Color.Black;
            this.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CausesValidation = false;
            this.ExButtonStyle = global::MelnoLia.ExDevExpressControls.ExEditorButtonPainter.ExButtonStyles.Small;
            this.ForeColor = System.Drawing.Color.Black;
            this.InvertedForeColor = System.Drawing.Color.Black;
            this.InvertTextColorIfNotOver = true;
            this.LookAndFeel.UseWindowsXPTheme = true;
            this.ResumeLayout(false);
        }

        public ExCheckButton()
        {
            InitializeComponent();
        }
    }
}
