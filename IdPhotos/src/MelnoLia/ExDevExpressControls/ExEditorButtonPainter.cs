/*
 * Subclasses the DevExpress skinned editor button painter without adding any drawing of its own.
 */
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
        /// Only forwards the skin provider to the base painter.
        /// </summary>
        public ExEditorButtonPainter(ISkinProvider provider)
            : base(provider)
        {
        }

        #endregion

    }
}
