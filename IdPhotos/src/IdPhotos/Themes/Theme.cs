/*
 * Describes a UI theme as an abstract palette (ThemeBase) and applies it to Windows Forms and
 * DevExpress controls by matching each control's Name. Theme.Initialize creates the only concrete
 * theme, Theme_DEFAULT, and picks a light or dark resource set from a user setting. Forms then
 * call CommonFormSkinAction, which walks the whole control tree once per styling rule through
 * ForEachControl and copies one colour or image into each control whose Name matches.
 * Theme.Current is null until Initialize has run. If CommonFormSkinAction is called without a
 * theme before that, active_theme is null and the first rule that finds a matching control throws.
 */
using System;
using IdPhotos.Themes;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using MelnoLia.Controls;
using DevExpress.XtraEditors;
using IdPhotos.CustomControls;
using MelnoLia.ExDevExpressControls;
using System.IO.Compression;

namespace IdPhotos.Themes
{
    /// <summary>
    /// Abstract palette for one theme. Every property is a colour or size that the forms read.
    /// </summary>
    public abstract class ThemeBase
    {
        /// <summary>
        /// A static field that is not readonly, so any code can reassign it, and every theme and
        /// caller sees the change. Its value is an opaque grey with alpha 255 and red, green and
        /// blue all 51.
        /// </summary>
        public static Color DefaultButtonBorderColor = Color.FromArgb(255, 51, 51, 51);

        public abstract String ThemeName { get; }
        public abstract String MainSkinName { get; }

        public abstract bool IsColorInvertNeccessary { get; }
        public abstract Color InvertForeColor { get; }

        public abstract Color MainFormActiveCaptionColor { get; }
        public abstract Color MainFormInactiveCaptionColor { get; }
        public abstract Color MainSecondColor { get; }
        public abstract Color MainBackColor { get; }
        public abstract Color MainWorkAreaBackColor { get; }
        public abstract Color MainTitleLabelForeColor { get; }        
        public abstract Color MainGuideLabelForeColor { get; }
        public abstract Color MainPanelsBackColor { get; }
        public abstract Color MainPanelsBorderColor { get; }
        public abstract Color MainValidatePanelBackColor { get; }
        public abstract Color MainActiveEditTextBoxForeColor { get; }
        public abstract Color MainInactiveEditTextBoxForeColor { get; }
        public abstract Color MainInfoLabelsForeColor { get; }
        public abstract Color MainFlatButtonsForeColor { get; }
        public abstract Color MainFlatButtonBorderColor { get; }
        public abstract Color MainButtonsForeColor { get; }
        public abstract Color MainDividingLineColor { get; }
        public abstract Color MainBarSeparatorColor { get; }
        public abstract Color StatusBarSeparatorColor { get; }
        public abstract Color StatusBarMainLabelColor { get; }
        public abstract Color StatusBarAddLabelColor { get; }

        public abstract Color DialogBackColor { get; }

        public abstract Color FunWorkAreaPanelsBorderColor { get; }
        public abstract Color FunWorkAreaBackColor { get; }        
        public abstract Color FunTitleLabelForeColor { get; }
        public abstract Color FunOutsideLabelForeColor { get; }

        public abstract Color PicRepoListSelectedMainTextColor { get; }
        public abstract Color PicRepoListSelectedAddTextColor { get; }
        public abstract Color PicRepoListNoSelectedMainTextColor { get; }
        public abstract Color PicRepoListNoSelectedAddTextColor { get; }

        public abstract Color PicRepoListBackground { get; }
        public abstract Color PicRepoListDivideLineColor { get; }

        public abstract Color PagesViewBackColor { get; }
        public abstract Color MainPanelsSecondBackColor { get; }

        public abstract Color NestingFormLinkColor { get; }
        public abstract Color NestingFormDisabledLinkColor { get; }
        public abstract Color NestingConfigInfoLabelForeColor { get; }

        public abstract Color SelectIdFormBackColor { get; }

        public abstract Color SplashFontWeakColor { get; }
        public abstract Color SplashFontStrongColor { get; }
        public abstract Color SplashFontWarningColor { get; }
        public abstract int MainFunctionPanelWidth { get; }
        public abstract int MainFunctionPanelIndend { get; }

        /// <summary>
        /// Depth-first walk that applies the action to the control itself and then to every
        /// descendant of type T, including nested containers.
        /// </summary>
        public static void ForEachControl<T>(Control control, Action<T> action) where T : Control
        {
            // The root control itself is tested first, so passing a matching control styles it as
            // well as its children. The is check also accepts types derived from T, so a rule for
            // Label reaches any Label subclass.
            if(control is T)
            {
                // This cast cannot fail, because the is check above has just matched the type.
                action((T)control);
            }

            // The walk is pre-order: a parent is handled before its children. Each call walks the
            // full tree, so every rule in CommonFormSkinAction is a separate pass over all
            // controls.
            foreach(Control c in control.Controls)
            {
                // Recursion depth equals how deeply containers are nested. T is passed explicitly
                // so that children of other types are still walked into.
                ForEachControl<T>(c, action);
            }
        }

        public static void ForEachControl<T>(Control control, Color designerBackOrForeColor, Action<T> action) where T : Control
        {

        }

        /// <summary>
        /// Applies skin values to controls by their Name, so renaming a control in a designer
        /// silently drops its styling. Uses Theme.Current when no theme is passed, and requires
        /// the theme to be a Theme_DEFAULT, otherwise the cast throws.
        /// </summary>
        public static void CommonFormSkinAction(Control control, ThemeBase theme = null)
        {
            // A caller that passes a theme overrides Current for this call only. Current itself is
            // not changed.
            if(theme == null)
            {
                theme = Theme.Current;
            }
            {
                // The image members used below, such as MainMdLogo and InfoErrorIcon, are not
                // declared on ThemeBase, so they can only be read through the Theme_DEFAULT type.
                // If theme is null, this cast still succeeds and yields null. The failure then
                // comes later, inside a delegate.
                Theme_DEFAULT active_theme = (Theme_DEFAULT)theme;

                // The four PictureBox rules replace Image outright. A matching control that had an
                // image set in the designer loses it.
                ForEachControl<PictureBox>(control, delegate(PictureBox c){ if (c.Name == "mdLogoBox") c.Image = active_theme.MainMdLogo; });
                ForEachControl<PictureBox>(control, delegate(PictureBox c){ if (c.Name == "Divide1") c.Image = active_theme.MainDividingLine; });
                ForEachControl<PictureBox>(control, delegate(PictureBox c){ if (c.Name == "TitleLine") c.Image = active_theme.MainDecorationBar; });
                ForEachControl<PictureBox>(control, delegate(PictureBox c){ if (c.Name == "ErrMsg") c.Image = active_theme.InfoErrorIcon; });

                // Only TextLabel controls, or types derived from it, are matched here. A plain
                // Label named TitleLabel keeps its designer colour.
                ForEachControl<TextLabel>(control, delegate(TextLabel c){ if (c.Name == "TitleLabel") { c.ForeColor = active_theme.MainTitleLabelForeColor; } });
                // Name matching uses ==, so it is exact and case-sensitive. Every matching control
                // at any depth is styled, including several controls with the same name in
                // different containers.
                ForEachControl<Label>(control, delegate(Label c){ if (c.Name == "GuideLabel") { c.ForeColor = active_theme.MainGuideLabelForeColor; } });                
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "StatusLabel") { c.ForeColor = active_theme.StatusBarMainLabelColor; } });
                // Six check boxes and group boxes in this block all share MainInfoLabelsForeColor,
                // so changing that one theme value recolours all of them.
                ForEachControl<CheckBox>(control, delegate(CheckBox c){ if (c.Name == "SamePhotoOnBackSideCheckBox") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });

                // Text key color.
                ForEachControl<BulletLabel>(control, delegate(BulletLabel c) { if (c.Name.StartsWith("KeysLabel") == true) { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });

                // This rule has no name check, so every ComponentPositionContainer in the tree
                // stops drawing its area frame. It never reads active_theme, so it runs even when
                // the theme is null.
                ForEachControl<IdPhotos.CustomControls.ComponentPositionContainer>(control, delegate(IdPhotos.CustomControls.ComponentPositionContainer c) { c.AutoDrawControlAreaFrame = false; } );
                // FunTitleLabel takes the Fun palette rather than the Main one, unlike the other
                // labels in this method.
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "FunTitleLabel") { c.ForeColor = active_theme.FunTitleLabelForeColor; } });
                ForEachControl<CheckBox>(control, delegate(CheckBox c) { if (c.Name == "ColorAdjustCheckBox") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<CheckBox>(control, delegate(CheckBox c) { if (c.Name == "SeeMoreCheckBox") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<GroupBox>(control, delegate(GroupBox c) { if (c.Name == "ColorAdjust") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<GroupBox>(control, delegate(GroupBox c) { if (c.Name == "ColorCorrection") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                // LabelControl is the DevExpress label, so it gets its own rule. The Label rules
                // do not match it.
                ForEachControl<LabelControl>(control, delegate(LabelControl c) { if (c.Name == "ColCorrLabel") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<CheckBox>(control, delegate(CheckBox c) { if (c.Name == "colbgremove") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });

                // StatusLabel and StatusAddLabel take the two separate status bar colours: main
                // and additional.
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "StatusAddLabel") { c.ForeColor = active_theme.StatusBarAddLabelColor; } });

                // The two flat buttons take their border from MainFlatButtonBorderColor, which is
                // separate from their text colour. On the main buttons below, text and border
                // share one value.
                ForEachControl<ExSimpleButton>(control, delegate(ExSimpleButton c) { if (c.Name == "SelectConfigButton") { c.Appearance.ForeColor = active_theme.MainFlatButtonsForeColor; c.Appearance.BorderColor = active_theme.MainFlatButtonBorderColor; } } );
                // ExCheckButton needs its own rule because an ExSimpleButton rule does not match
                // it unless one type derives from the other.
                ForEachControl<ExCheckButton>(control, delegate(ExCheckButton c) { if (c.Name == "SelectIdToggleButton") { c.Appearance.ForeColor = active_theme.MainFlatButtonsForeColor; c.Appearance.BorderColor = active_theme.MainFlatButtonBorderColor; } });
                // The border uses active_theme as well, so the colour matches the text.
                ForEachControl<ExSimpleButton>(control, delegate(ExSimpleButton c) { if (c.Name == "ReShootButton") { c.Appearance.ForeColor = active_theme.MainButtonsForeColor; c.Appearance.BorderColor = active_theme.MainButtonsForeColor; } });
                // Appearance is the DevExpress appearance object. Setting ForeColor and
                // BorderColor there, rather than on the control, is what these buttons draw with.
                ForEachControl<ExCheckButton>(control, delegate(ExCheckButton c) { if (c.Name == "CameraButton") { c.Appearance.ForeColor = active_theme.MainButtonsForeColor; c.Appearance.BorderColor = active_theme.MainButtonsForeColor; } });
                ForEachControl<ExSimpleButton>(control, delegate(ExSimpleButton c) { if (c.Name == "SetButton") { c.Appearance.ForeColor = active_theme.MainButtonsForeColor; c.Appearance.BorderColor = active_theme.MainButtonsForeColor; } });
                ForEachControl<ExSimpleButton>(control, delegate(ExSimpleButton c) { if (c.Name == "PrintButton") { c.Appearance.ForeColor = active_theme.MainButtonsForeColor; c.Appearance.BorderColor = active_theme.MainButtonsForeColor; } });
                // PrintMenuButton is an ExDropDownButton, so the ExSimpleButton rule for
                // PrintButton does not reach it. That is why it has a rule of its own.
                ForEachControl<ExDropDownButton>(control, delegate(ExDropDownButton c) { if (c.Name == "PrintMenuButton") { c.Appearance.ForeColor = active_theme.MainButtonsForeColor; c.Appearance.BorderColor = active_theme.MainButtonsForeColor; } } );

                // All eight track bars, the four zones and their Low counterparts, get the same
                // border colour from MainPanelsBorderColor.
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "BrightZone") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "DarkZone") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "ShadowZone") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "Colors") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "BrightZoneLow") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "DarkZoneLow") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "ShadowZoneLow") { c.BorderColor = active_theme.MainPanelsBorderColor; } });
                ForEachControl<CorrTrackBar>(control, delegate(CorrTrackBar c) { if (c.Name == "ColorsLow") { c.BorderColor = active_theme.MainPanelsBorderColor; } });

                // The headers alternate between panel and main back colours: bright and shadow use
                // panel, dark and colour use main.
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderBrightZone") { c.BackColor = active_theme.MainPanelsBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderDarkZone") { c.BackColor = active_theme.MainBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderShadowZone") { c.BackColor = active_theme.MainPanelsBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderColor") { c.BackColor = active_theme.MainBackColor; } });
                // The Low headers repeat the same alternation as the upper ones, so each Low
                // header matches the colour of its upper partner.
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderBrightZoneLow") { c.BackColor = active_theme.MainPanelsBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderDarkZoneLow") { c.BackColor = active_theme.MainBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderShadowZoneLow") { c.BackColor = active_theme.MainPanelsBackColor; } });
                ForEachControl<CorrHeader>(control, delegate(CorrHeader c) { if (c.Name == "HeaderColorLow") { c.BackColor = active_theme.MainBackColor; } });

                // The eight spin editors get only a text colour. Their back colours are left as
                // they are.
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "BrightZoneUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "DarkZoneUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "ShadowZoneUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "ColorsUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "BrightZoneLowUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "DarkZoneLowUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "ShadowZoneLowUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<SpinEdit>(control, delegate(SpinEdit c) { if (c.Name == "ColorsLowUpDown") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });

                // Only the four upper zone labels are listed. A label named, for example,
                // BrightZoneLowLabel would not be matched.
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "BrightZoneLabel") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "DarkZoneLabel") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "ShadowZoneLabel") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });
                ForEachControl<Label>(control, delegate(Label c) { if (c.Name == "ColorsLabel") { c.ForeColor = active_theme.MainInfoLabelsForeColor; } });

                // This overload has an empty body, so Panel1 is not changed.
                ForEachControl<Panel>(control, Color.Transparent, delegate(Panel c) { if (c.Name == "Panel1") { c.BackColor = active_theme.DialogBackColor; } } );
            }
        }
    }

    /// <summary>
    /// Holds the active theme and its resources, set by Initialize.
    /// </summary>
    internal static class Theme
    {
        /// <summary>
        /// Theme_DEFAULT is created whatever the setting holds. Only the resource set changes
        /// between light and dark. Calling Initialize again replaces both Current and
        /// ResourceManager, and forms already styled keep their old values until they are skinned
        /// again.
        /// </summary>
        internal static void Initialize()
        {
            Current = new Theme_DEFAULT();
            // Setting 0 selects the light theme resources; any other value selects dark.
            ResourceManager = new ResourceManager(IdPhotos.Properties.Settings.Default.uiColorTheme == 0 ? "IdPhotos.Themes.ModernLight" : "IdPhotos.Themes.ModernDark", typeof(Theme).Assembly);
        }

        /// <summary>
        /// The setter is private, so only Initialize assigns this property. Readers before
        /// Initialize get null.
        /// </summary>
        internal static ThemeBase Current
        {
            get;
            private set;
        }

        /// <summary>
        /// The resource set is looked up in the assembly that holds Theme. ResourceManager loads
        /// nothing when it is constructed, so a missing resource set only shows up as an exception
        /// on the first lookup.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get;
            private set;
        }

        internal static Bitmap GetImage(String resName)
        {
            return null;
        }
    }
}
