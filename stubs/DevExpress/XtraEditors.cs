// Stand-in for the DevExpress WinForms library: DevExpress.XtraEditors (forms, buttons, labels, editors) over Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftCenter, LeftTop, RightCenter, TopCenter, BottomCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Top, Bottom, Left, Right, Center }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }

    public interface INavigatableControl { }
    public interface INavigatorOwner { }

    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
    }

    public class BaseStyleControl : Control
    {
        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new BaseStyleControlViewInfo(this); }
    }

    public class SimpleButton : Button
    {
        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new SimpleButtonViewInfo(this); }
    }

    public class CheckButton : SimpleButton
    {
    }

    public class DropDownButton : SimpleButton
    {
    }

    public class LabelControl : Label
    {
    }

    public class BaseEdit : Control
    {
    }

    public class TextEdit : BaseEdit
    {
    }

    public class MemoEdit : TextEdit
    {
    }

    public class ButtonEdit : TextEdit
    {
    }

    public class SpinEdit : ButtonEdit
    {
    }

    public class PopupBaseEdit : ButtonEdit
    {
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
    }

    public class DateEdit : PopupBaseEdit
    {
    }

    public class ColorEdit : PopupBaseEdit
    {
    }

    public class LookUpEdit : PopupBaseEdit
    {
    }

    public class GridLookUpEdit : PopupBaseEdit
    {
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
    }

    public class CheckEdit : BaseEdit
    {
    }

    public class RadioGroup : BaseEdit
    {
    }

    public class PictureEdit : PictureBox
    {
    }

    public class ProgressBarControl : ProgressBar
    {
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
    }

    public class TrackBarControl : TrackBar
    {
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    public class PanelControl : Panel
    {
    }

    public class GroupControl : PanelControl
    {
    }

    public class PopupContainerControl : PanelControl
    {
    }

    public class XtraScrollableControl : ScrollableControl
    {
    }

    public class SplitContainerControl : SplitContainer
    {
    }

    public class ListBoxControl : ListBox
    {
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ControlNavigator : Control
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Plus, Minus, Delete, OK, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
    }

    public class RadioGroupItem
    {
    }

    public class ButtonPressedEventArgs : EventArgs
    {
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public enum StringId { None }

    public class Localizer
    {
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(StringId id) { return ""; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { }
    }

    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }
        protected virtual DevExpress.XtraEditors.Drawing.EditorButtonPainter GetButtonPainter() { return null; }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.Utils.Drawing;

    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
    }

    public class EditorButtonPainter : ObjectPainter
    {
        protected virtual Color GetForeColor(EditorButtonObjectInfoArgs e) { return Color.Empty; }
    }

    public class SkinEditorButtonPainter : EditorButtonPainter
    {
        public SkinEditorButtonPainter(DevExpress.Skins.ISkinProvider provider) { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : Component
    {
    }
}

namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Localization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceMarker { } }
