/*
 * Static helpers for the WinForms control tree; the parent-form search climbs Parent links until
 * it meets a Form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IdPhotos.HelperClasses
{
    /// <summary>
    /// Summary description for ControlHelper.
    /// </summary>
    public class ControlHelper
    {
        /// <summary>
        /// Only ancestors are tested, so a Form passed in is not returned itself. A null control,
        /// or a chain that ends without any Form, yields null.
        /// </summary>
        public static Form TryToFindParentForm(Control ctrl)
        {
            Form parentForm = null;

            Control checkCtrl = ctrl;
            while (checkCtrl != null)
            {
               
                if (checkCtrl.Parent != null)
                {
                    if (checkCtrl.Parent is Form)
                    {
                        parentForm = (Form)checkCtrl.Parent;
                        break;
                    }

                    checkCtrl = checkCtrl.Parent;
                }
                else
                {
                    break;
                }
              
            }

            return parentForm;
        } //TryToFindParentForm


        public static void EnableAllChildControls(Control ctrl, bool enable, bool includeParent)
        {

        }

    } //nd class
} //nd namespace
