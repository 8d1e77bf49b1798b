using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace MelnoLia.ExDevExpressControls
{
    public class ExSimpleButtonViewInfo : SimpleButtonViewInfo
    {
        #region Constructors

        /// <summary>
        /// The owner button is passed straight to the base view info.
        /// </summary>
        public ExSimpleButtonViewInfo(SimpleButton owner)
            : base(owner)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null instead of a painter, so the base class gets no button painter from here.
        /// </summary>
        protected override EditorButtonPainter GetButtonPainter()
        {
            return null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the same style settings as ExEditorButtonPainter under the same names, so a
        /// setting added to one needs adding to the other.
        /// </summary>
        public Color BorderColor { get; set; }
        public ExEditorButtonPainter.ExButtonStyles ExButtonStyle { get; set; }
        public bool InvertTextColorIfNotOver { get; set; }
        public Color InvertedForeColor { get; set; }
        public Color BackgroundColorForFlats { get; set; }
        public bool CustomPressedColor { get; set; }

        #endregion
    }
}
