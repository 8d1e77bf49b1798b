using System.Windows.Forms;

namespace IdPhotos
{
    /// <summary>
    /// The photo window's working panel: which photo window is current, the state the main window
    /// resets when it frees memory or goes to the tray, and the crop rulers' layout it saves.
    /// </summary>
    public class PhotoPanel : Form
    {
        /// <summary>
        /// The photo window in front (null while none is open).
        /// </summary>
        public static PhotoChildForm current;

        /// <summary>
        /// Set once an unexpected exception has been dispatched; the main window then closes
        /// without questions.
        /// </summary>
        public static bool StopDispatchEventBecauseOfUnexpectedException;

        public static readonly CutRulers CutRulersControl = new CutRulers();

        /// <summary>
        /// The photo window this panel belongs to.
        /// </summary>
        public PhotoChildForm ph_form;

        public bool IsClosedForm { get; set; }
        public bool ResetBoundaryImage { get; set; }
        public bool IsForcedResetState { get; set; }
        public bool SomePreviewIsInProgress { get; set; }

        /// <summary>
        /// Drops the images the panel holds (the boundary image when ResetBoundaryImage is set).
        /// </summary>
        public void ResetAllComponents()
        {
            if (ResetBoundaryImage && BackgroundImage != null) {
                BackgroundImage.Dispose();
                BackgroundImage = null;
            }
            ResetBoundaryImage = false;
        }

        /// <summary>
        /// The photo window's language menu follows the main window's.
        /// </summary>
        public static void rebuildLanguageMenu()
        {
            if (current != null)
                current.LanguageChanged();
        }

        /// <summary>
        /// A button sound has played (see Sound.PlayMP3).
        /// </summary>
        public static void ButtonSoundProcessed(int playedCount)
        {
        }

        /// <summary>
        /// The crop rulers: how their lines and crosses are laid out.
        /// </summary>
        public class CutRulers
        {
            public string LinesLayout { get; set; }
            public string CrossesLayout { get; set; }
            public int CrossVisibleMinSize { get; set; }
        }

        public static class FormIconCursor
        {
            public static class DisplayResetableForm
            {
                /// <summary>
                /// Raised to have the watched and Wi-Fi folder buttons (on the main window) show
                /// their folders' state.
                /// </summary>
                public static event System.EventHandler ApplicationWatcherIconsRequested;

                public static void LoadApplicationWatcherIcons()
                {
                    if (ApplicationWatcherIconsRequested != null)
                        ApplicationWatcherIconsRequested(null, System.EventArgs.Empty);
                }
            }
        }
    }
}
