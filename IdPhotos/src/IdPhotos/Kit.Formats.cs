using System;

namespace IdPhotos
{
    /// <summary>
    /// Program-wide values the format selector reads.
    /// </summary>
    public static partial class Kit
    {
        /// <summary>Developer mode: the selector shows a format's ID and dpi for the searched ID.</summary>
        public static bool debugMode;

        /// <summary>Draw with anti-aliasing and high-quality scaling (DefaultStyle).</summary>
        public static bool advancedGraphics = true;

        /// <summary>The passport-studio look (its own drop-down arrow).</summary>
        public static bool passportMode;

        /// <summary>The document-photo printing wizard is on: the selector offers its reset button.</summary>
        public static bool docPhotoPrintingWizardEnable = true;

        /// <summary>The video tutorial page about choosing a format.</summary>
        public const string HTML_PAGE_VIDEO_SPECS_SELECTION = "Tutorials/VideoTutorials.aspx";

        /// <summary>Opens one of the program's HTML video pages; set by the main window.</summary>
        public static Action<string> launchHtmlVideo;
    }
}
