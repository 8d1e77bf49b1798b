/*
 * Replaces the DevExpress editors' built-in interface strings. Language maps the application's UI
 * language setting to a culture name. GetLocalizedString hands the English text for each listed
 * StringId to loc.Tr and returns its result, and every other id falls back to the base Localizer.
 * Initialize installs an instance as Localizer.Active, which DevExpress controls query for these
 * strings.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using IdPhotos.Main.Localization;
using IdPhotos.OfflineApp.Localization;

namespace IdPhotos
{
    public class XtraLocalizer : Localizer
    {
        /// <summary>
        /// English, Russian and Ukrainian map to their own cultures; any other language setting,
        /// including an unrecognised one, reports cs-CZ.
        /// </summary>
        public override string Language
        {
            get
            {
                if (LocManager.GetAppUILanguage() == LocManager.APP_UI_LANG_EN)
                    return "en-US";
                else if (LocManager.GetAppUILanguage() == LocManager.APP_UI_LANG_RU)
                    return "ru-RU";
                else if (LocManager.GetAppUILanguage() == LocManager.APP_UI_LANG_UA)
                    return "uk-UA";
                else
                    return "cs-CZ";
            }
        }


        /// <summary>
        /// Each case returns early, so an id appears only once; adding a string means adding a case
        /// with its English source text.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                // Hint shown in an empty grid group panel.
                case StringId.GridGroupPanelText:
                    return loc.Tr("Drag a column header here to group by that column");
                // Captions for the standard XtraMessageBox buttons.
                case StringId.XtraMessageBoxCancelButtonText:
                    return loc.Tr("Cancel");
                case StringId.XtraMessageBoxNoButtonText:
                    return loc.Tr("No");
                case StringId.XtraMessageBoxOkButtonText:
                    return loc.Tr("OK");
                case StringId.XtraMessageBoxYesButtonText:
                    return loc.Tr("Yes");
                // The & in Prev&iew marks the access-key letter in a WinForms caption; a
                // translation should keep one & so the shortcut still exists.
                case StringId.LinkPreviewWindowCaption:
                    return loc.Tr("Prev&iew");
                case StringId.LinkPreviewWindowCaption_ReportPreview:
                    return loc.Tr("Print Preview");
                // Items of the PictureEdit context menu.
                case StringId.PictureEdit_Menu_Clear:
                    return loc.Tr("Clear");
                case StringId.PictureEdit_Menu_OpenFile:
                    return loc.Tr("Open");
                case StringId.PictureEdit_Menu_SaveFile:
                    return loc.Tr("Save");
                case StringId.PictureEdit_Menu_ZoomIn:
                    return loc.Tr("Zoom In");
                case StringId.PictureEdit_Menu_ZoomOut:
                    return loc.Tr("Zoom Out");
                case StringId.PictureEdit_Menu_RotateCounterClockwise:
                    return loc.Tr("Rotate Anticlockwise");
                case StringId.PictureEdit_Menu_RotateClockwise:
                    return loc.Tr("Rotate Clockwise");
                case StringId.PictureEdit_Menu_FlipHorizontal:
                    return loc.Tr("Flip Horizontal");
                case StringId.PictureEdit_Menu_FlipVertical:
                    return loc.Tr("Flip Vertical");
                // Dialog captions for the four message kinds.
                case StringId.CaptionError:
                    return loc.Tr("Error");
                case StringId.CaptionInformation:
                    return loc.Tr("Information");
                case StringId.CaptionWarning:
                    return loc.Tr("Warning");
                case StringId.CaptionConfirmation:
                    return loc.Tr("Confirmation");
                // Button texts for Abort, Retry, Ignore and Help.
                case StringId.Button_Abort:
                    return loc.Tr("Abort");
                case StringId.Button_Retry:
                    return loc.Tr("Retry");
                case StringId.Button_Ignore:
                    return loc.Tr("Ignore");
                case StringId.Button_Help:
                    return loc.Tr("Help");
                case StringId.Funcs_Open:
                    return loc.Tr("Open");
                case StringId.Funcs_Execute:
                    return loc.Tr("Run");
                case StringId.Funcs_Aggregation:
                    return loc.Tr("Aggregation");
                // Text-editing menu items; each & again marks the access key, e.g. C in &Copy.
                case StringId.Menu_File_Selection_Copy:
                    return loc.Tr("&Copy");
                case StringId.Menu_File_Text_Cut:
                    return loc.Tr("Cu&t");
                case StringId.Menu_File_Text_Paste:
                    return loc.Tr("&Paste");
                case StringId.Menu_File_Text_Delete:
                    return loc.Tr("&Delete");
                case StringId.Menu_File_Text_SelectAll:
                    return loc.Tr("Select &All");
                case StringId.Menu_ErrorProvider:
                    return loc.Tr("More information...");
                // A composite format string: translations must keep {0:f1}, {1} and {2:f1} for the
                // values to appear. For example, a sum of 12.34 over 3 items with an average of
                // 4.113 shows Sum=12.3; Count=3; Avg=4.1.
                case StringId.BarStaticItemSelectionInfo_Caption:
                    return loc.Tr("Sum={0:f1}; Count={1}; Avg={2:f1}");
                // Single-word captions for the individual selection summaries.
                case StringId.BarStaticItemSelectionInfo_Avg_Caption:
                    return loc.Tr("Avg");
                case StringId.BarStaticItemSelectionInfo_Count_Caption:
                    return loc.Tr("Count");
                case StringId.BarStaticItemSelectionInfo_Max_Caption:
                    return loc.Tr("Max");
                case StringId.BarStaticItemSelectionInfo_Min_Caption:
                    return loc.Tr("Min");
                case StringId.BarStaticItemSelectionInfo_Sum_Caption:
                    return loc.Tr("Sum");
                case StringId.BarDesignAlignButtonHint:
                    return loc.Tr("Align Controls");
                case StringId.SpinEditPercentSuffix:
                    return loc.Tr("%");
                // {0} and {1} take the current record number and the record count, e.g. Record 3
                // of 10.
                case StringId.NavigatorTextStringFormat:
                    return loc.Tr("Record {0} of {1}");
                // Texts of the check-all and uncheck-all items in a checked list box.
                case StringId.CheckedListBoxControlCheckAll:
                    return loc.Tr("(Check All)");
                case StringId.CheckedListBoxControlUncheckAll:
                    return loc.Tr("(Uncheck All)");
                case StringId.Calendar_Today:
                    return loc.Tr("Today");
                // Calendar_Clear is given the text None.
                case StringId.Calendar_Clear:
                    return loc.Tr("None");
                // Calculator error messages; {0} in the last one takes the expression that could
                // not be evaluated.
                case StringId.CalcError:
                    return loc.Tr("Error");
                case StringId.CalcDivisionByZero:
                    return loc.Tr("Division by zero");
                case StringId.CalcCannotConvertToDecimal:
                    return loc.Tr("Can't convert value to decimal");
                case StringId.CalcExpressionNotPerformed:
                    return loc.Tr("Can't evaluate expression '{0}'");
                case StringId.InplaceTextEditTextEditorShowMenu:
                    return loc.Tr("Show Menu");
                // Tooltips for the side bar group caption buttons.
                case StringId.SideBar_GroupCaptionButton_CloseOnExpand_ToolTip:
                    return loc.Tr("Close On Expand");
                case StringId.SideBar_GroupCaptionButton_InRing_ToolTip:
                    return loc.Tr("Arrange Items In Ring");
                case StringId.SideBar_GroupCaptionButton_InSingleRow_ToolTip:
                    return loc.Tr("Arrange Items In Single Row");
                case StringId.SideBar_GroupCaptionButton_InTwoRow_ToolTip:
                    return loc.Tr("Arrange Items In Two Rows");
                case StringId.SideBar_GroupCaptionButton_Normal_ToolTip:
                    return loc.Tr("Normal View");
                // Accessibility texts for closing and expanding a group.
                case StringId.AccessibleCloseGroupText:
                    return loc.Tr("Close group");
                case StringId.AccessibleExpandGroupText:
                    return loc.Tr("Expand group");
                // Default text for a failed editor validation.
                case StringId.ValidateErrorText:
                    return loc.Tr("Invalid value");
                // Measurement unit abbreviations for millimetre and inch.
                case StringId.RulerMeasuresMeasurementUnitMillimeter3:
                    return loc.Tr("mm");
                case StringId.RulerMeasuresMeasurementUnitInch2:
                    return loc.Tr("in");
            }
            // Any id not listed keeps the base Localizer's text.
            return base.GetLocalizedString(id);
        }

        /// <summary>
        /// Sets the static Localizer.Active, so strings requested after this call come from
        /// XtraLocalizer.
        /// </summary>
        public static void Initialize()
        {
            Localizer.Active = new XtraLocalizer();
        }


    }
}
