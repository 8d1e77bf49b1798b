using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

namespace MelnoLia.ExDevExpressControls
{
    public partial class ExSimpleButtonViewInfo : SimpleButtonViewInfo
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

        /// <summary>
        /// Shared by every button: a paint whose clip equals it only recalculates the layout
        /// (see ExSimpleButton.OnPaint).
        /// </summary>
        public static Rectangle LayoutChangedRect;
    }
}
