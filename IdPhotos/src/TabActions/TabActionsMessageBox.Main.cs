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
