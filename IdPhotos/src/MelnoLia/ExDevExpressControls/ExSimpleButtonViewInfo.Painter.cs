/*
 * Holds a custom button's extra appearance settings and passes them to a custom button painter.
 * The first GetButtonPainter call builds the painter from the default look and feel, copying in
 * the current setting values, and later calls reuse it. Each setter stores its value in a backing
 * field and, once the painter exists, passes the value on to it as well. Settings changed before
 * or after the painter is created therefore both reach the drawing code.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System.Drawing;
using DevExpress.XtraEditors.Drawing;

namespace MelnoLia.ExDevExpressControls
{
    public partial class ExSimpleButtonViewInfo : SimpleButtonViewInfo
    {
        private Color borderColor;

        /// <summary>
        /// Null until GetButtonPainter first runs; the setters only check it and never create the
        /// painter themselves.
        /// </summary>
        private ExEditorButtonPainter exEditorButtonPainter;
        private ExEditorButtonPainter.ExButtonStyles exbuttonStyle;
        private bool invertTextColorIfNotOver;
        private Color invertedForeColor;
        private Color backgroundColorForFlats;
        private Color customBackgroundForPressedFlats;
        private bool customPressedColor;

        /// <summary>
        /// On the first call, builds the painter with a snapshot of all six settings and caches it.
        /// Every later call returns that same instance, so its values change only through the
        /// setters below.
        /// </summary>
        protected override DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter()
        {
            return exEditorButtonPainter ??
                   (exEditorButtonPainter =
                    new ExEditorButtonPainter(UserLookAndFeel.Default)
                    {
                        BorderColor = BorderColor,
                        BackgroundColorForFlats = BackgroundColorForFlats,
                        ExButtonStyle = ExButtonStyle,
                        InvertedForeColor = InvertedForeColor,
                        InvertTextColorIfNotOver = InvertTextColorIfNotOver,
                        CustomPressedColor = customPressedColor
                    }
                    );
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                // Forwarding is skipped while the painter does not exist yet, because
                // GetButtonPainter copies the stored value when it builds the painter. The setters
                // below follow the same pattern.
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.BorderColor = borderColor;
            }
        }
        public ExEditorButtonPainter.ExButtonStyles ExButtonStyle
        {
            get
            {
                return exbuttonStyle;
            }
            set
            {
                exbuttonStyle = value;
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.ExButtonStyle = exbuttonStyle;
            }
        }

        public bool InvertTextColorIfNotOver
        {
            get
            {
                return invertTextColorIfNotOver;
            }
            set
            {
                invertTextColorIfNotOver = value;
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.InvertTextColorIfNotOver = invertTextColorIfNotOver;
            }
        }



        public Color InvertedForeColor
        {
            get
            {
                return invertedForeColor;
            }
            set
            {
                invertedForeColor = value;
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.InvertedForeColor = invertedForeColor;
            }
        }

        public Color BackgroundColorForFlats
        {
            get { return backgroundColorForFlats; }
            set
            {
                backgroundColorForFlats = value;
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.BackgroundColorForFlats = backgroundColorForFlats;
            }
        }

        public bool CustomPressedColor
        {
            get { return customPressedColor; }
            set
            {
                customPressedColor = value;
                // Forwards the incoming value, which is the same as the field just assigned.
                if (exEditorButtonPainter != null)
                    exEditorButtonPainter.CustomPressedColor = value;
            }
        }
    }
}
