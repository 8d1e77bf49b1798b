/*
 * A subclass of the DevExpress GridLookUpEdit whose paint override calls straight through to the
 * base editor.
 */
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;

namespace MelnoLia.ExDevExpressControls
{
    public class ExGridLookupEdit : DevExpress.XtraEditors.GridLookUpEdit
    {        

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {                    
            base.OnPaint(e);
        }     

        public ExGridLookupEdit()
        {
        }
    }
}
