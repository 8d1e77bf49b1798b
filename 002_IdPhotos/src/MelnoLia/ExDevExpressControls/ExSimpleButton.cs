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
    /// <summary>
    /// SimpleButton whose view info carries a button style, theme colours and inverted text colour.
    /// </summary>
    public class ExSimpleButton : SimpleButton
    {
        #region Private Variables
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
        /// The property values are copied into each new view info as it is created. Later changes
        /// to the colour and invert properties do not reach an existing view info. ExButtonStyle is
        /// the exception, because it reads and writes the view info directly.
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

        /// <summary>
        /// Every paint resets the cursor and takes focus.
        /// </summary>
        protected override void  OnPaint(PaintEventArgs e)
        {
            Cursor = Cursors.Default;
            this.Focus();
            // A paint whose clip equals the shared static LayoutChangedRect only recalculates the
            // layout and draws nothing. Clearing the rectangle afterwards lets the next paint draw
            // normally, for every button.
            if (e.ClipRectangle.Equals(ExSimpleButtonViewInfo.LayoutChangedRect))
            {
                ViewInfo.CalcViewInfo();
                ExSimpleButtonViewInfo.LayoutChangedRect = Rectangle.Empty;
            }
            else
            {
                base.OnPaint(e);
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
                // The style lives only in the view info, not in a field of this control.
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

        #region Private Methods

        /// <summary>
        /// Sets the default size of 164 by 95. The designer overrides it for each instance.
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
