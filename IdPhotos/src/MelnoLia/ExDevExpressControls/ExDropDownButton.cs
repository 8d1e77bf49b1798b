/*
 * A DevExpress drop-down button subclass that adds nothing to its base.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MelnoLia.ExDevExpressControls
{
  public class ExDropDownButton : DropDownButton
  {
    public ExDropDownButton()
    {
    }
  }
}
