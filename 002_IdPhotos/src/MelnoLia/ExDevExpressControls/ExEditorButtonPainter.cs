using System.Drawing;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Text;
using System.Windows.Forms;
using DevExpress.Skins;

namespace MelnoLia.ExDevExpressControls
{
    public partial class ExEditorButtonPainter : SkinEditorButtonPainter
    {
        #region Constructors

        /// <summary>
        /// The skin provider is passed straight to the base painter.
        /// </summary>
        public ExEditorButtonPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the default colour, which is empty, instead of a computed text colour.
        /// </summary>
        protected override System.Drawing.Color GetForeColor(EditorButtonObjectInfoArgs e)
        {
            return default(Color);
        }

        /// <summary>
        /// Draws nothing, so buttons using this painter render no base skin.
        /// </summary>
        public override void DrawObject(ObjectInfoArgs e)
        {            
        }

        #endregion

        #region Properties

        /// <summary>
        /// These style settings mirror those on ExSimpleButtonViewInfo and are set on the painter,
        /// not read from the skin.
        /// </summary>
        public Color BorderColor { get; set; }
        public ExButtonStyles ExButtonStyle { get; set; }
        public bool InvertTextColorIfNotOver { get; set; }
        public Color InvertedForeColor { get; set; }
        public Color BackgroundColorForFlats { get; set; }
        public bool CustomPressedColor { get; set; }

        #endregion

    }
}
