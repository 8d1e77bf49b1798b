namespace TabActions
{
    /// <summary>
    /// The after-action dialog's choices: the action just finished, the follow-up it offers and what
    /// the user chose.
    /// </summary>
    public partial class TabActionsMessageBox
    {
        public enum TabAction
        {
            Export,
            Print,
            Save,
            Burn,
            Send
        }

        public enum FollowUpOption
        {
            NewIDPhoto
        }

        public enum TabActionResult
        {
            Nothing,
            CloseTab,
            Retry,
            NewIDPhoto,
            NextIDPhoto
        }
    }
}

namespace TabActions
{
    /// <summary>
    /// The dialog's image button: the program's ExSimpleButton, with the painter style and the focus
    /// frame switch the dialog sets.
    /// </summary>
    public class ImageButton : MelnoLia.ExDevExpressControls.ExSimpleButton
    {
        public SkinPainting.ButtonPainter.ButtonStyle Style { get; set; }

        public bool ShowFocusRectangle { get; set; } = true;

        protected override bool ShowFocusCues => ShowFocusRectangle && base.ShowFocusCues;
    }
}

namespace XGBdRDygJmB7xKyYT7
{
    /// <summary>
    /// The dialog's name for the program's MelnoLia.WinForms.DialogHelper.
    /// </summary>
    public static class DialogHelper
    {
        public static System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.Form dialog, System.Windows.Forms.IWin32Window owner)
        {
            return MelnoLia.WinForms.DialogHelper.ShowModalDialog(dialog, owner);
        }
    }
}
