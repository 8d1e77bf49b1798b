using System;
using System.Drawing;

namespace IdPhotos.Themes
{
    /// <summary>
    /// The program's default (light) theme: its colours and sizes, and the decoration images taken
    /// from the theme resources by name.
    /// </summary>
    internal class Theme_DEFAULT : ThemeBase
    {
        public override String ThemeName { get { return "Default"; } }
        public override String MainSkinName { get { return "pxMetropolisLight"; } }
        /// <summary>
        /// False, so this light theme uses colours as they are and does not invert them.
        /// </summary>
        public override bool IsColorInvertNeccessary { get { return false; } }
        public override Color InvertForeColor { get { return Color.White; } }
        public override Color MainFormActiveCaptionColor { get { return Color.FromArgb(45, 45, 48); } }
        public override Color MainFormInactiveCaptionColor { get { return Color.FromArgb(120, 120, 120); } }
        /// <summary>
        /// Same RGB as NestingFormLinkColor, but they are separate values, so changing one does not
        /// change the other.
        /// </summary>
        public override Color MainSecondColor { get { return Color.FromArgb(0, 122, 204); } }
        public override Color MainBackColor { get { return Color.FromArgb(240, 240, 240); } }
        public override Color MainWorkAreaBackColor { get { return Color.White; } }
        public override Color MainTitleLabelForeColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color MainGuideLabelForeColor { get { return Color.FromArgb(90, 90, 90); } }
        public override Color MainPanelsBackColor { get { return Color.FromArgb(248, 248, 248); } }
        /// <summary>
        /// The 204 gray is repeated in several border, divider and separator colours; each must be
        /// changed on its own to stay consistent.
        /// </summary>
        public override Color MainPanelsBorderColor { get { return Color.FromArgb(204, 204, 204); } }
        public override Color MainValidatePanelBackColor { get { return Color.FromArgb(255, 244, 206); } }
        public override Color MainActiveEditTextBoxForeColor { get { return Color.Black; } }
        public override Color MainInactiveEditTextBoxForeColor { get { return Color.Gray; } }
        public override Color MainInfoLabelsForeColor { get { return Color.FromArgb(68, 68, 68); } }
        public override Color MainFlatButtonsForeColor { get { return Color.FromArgb(51, 51, 51); } }
        /// <summary>
        /// Taken from ThemeBase's DefaultButtonBorderColor rather than fixed here, so it follows
        /// any change made there.
        /// </summary>
        public override Color MainFlatButtonBorderColor { get { return DefaultButtonBorderColor; } }
        public override Color MainButtonsForeColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color MainDividingLineColor { get { return Color.FromArgb(204, 204, 204); } }
        public override Color MainBarSeparatorColor { get { return Color.FromArgb(204, 204, 204); } }
        public override Color StatusBarSeparatorColor { get { return Color.FromArgb(204, 204, 204); } }
        public override Color StatusBarMainLabelColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color StatusBarAddLabelColor { get { return Color.Gray; } }
        public override Color DialogBackColor { get { return Color.FromArgb(240, 240, 240); } }
        public override Color FunWorkAreaPanelsBorderColor { get { return Color.FromArgb(204, 204, 204); } }
        public override Color FunWorkAreaBackColor { get { return Color.White; } }
        public override Color FunTitleLabelForeColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color FunOutsideLabelForeColor { get { return Color.Gray; } }
        public override Color PicRepoListSelectedMainTextColor { get { return Color.White; } }
        public override Color PicRepoListSelectedAddTextColor { get { return Color.FromArgb(220, 220, 220); } }
        public override Color PicRepoListNoSelectedMainTextColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color PicRepoListNoSelectedAddTextColor { get { return Color.Gray; } }
        public override Color PicRepoListBackground { get { return Color.White; } }
        public override Color PicRepoListDivideLineColor { get { return Color.FromArgb(230, 230, 230); } }
        public override Color PagesViewBackColor { get { return Color.FromArgb(220, 220, 220); } }
        public override Color MainPanelsSecondBackColor { get { return Color.FromArgb(235, 235, 235); } }
        public override Color NestingFormLinkColor { get { return Color.FromArgb(0, 122, 204); } }
        public override Color NestingFormDisabledLinkColor { get { return Color.Gray; } }
        public override Color NestingConfigInfoLabelForeColor { get { return Color.FromArgb(68, 68, 68); } }
        public override Color SelectIdFormBackColor { get { return Color.White; } }
        public override Color SplashFontWeakColor { get { return Color.Gray; } }
        public override Color SplashFontStrongColor { get { return Color.FromArgb(51, 51, 51); } }
        public override Color SplashFontWarningColor { get { return Color.Firebrick; } }
        /// <summary>
        /// The panel width and its indent are plain integers that layout code uses directly; a
        /// change affects every form that reads them.
        /// </summary>
        public override int MainFunctionPanelWidth { get { return 220; } }
        public override int MainFunctionPanelIndend { get { return 10; } }

        /// <summary>
        /// Each image is looked up by its name in the theme resources, so renaming a resource
        /// breaks the property with the same name.
        /// </summary>
        public Image MainMdLogo { get { return Theme.GetImage("MainMdLogo"); } }
        public Image MainDividingLine { get { return Theme.GetImage("MainDividingLine"); } }
        public Image MainDecorationBar { get { return Theme.GetImage("MainDecorationBar"); } }
        public Image InfoErrorIcon { get { return Theme.GetImage("InfoErrorIcon"); } }
    }
}
