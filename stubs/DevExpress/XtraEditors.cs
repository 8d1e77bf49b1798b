// Stand-in for the DevExpress WinForms library: DevExpress.XtraEditors (forms, buttons, labels, editors) over Windows Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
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

    /// <summary>A control a ControlNavigator moves through.</summary>
    public interface INavigatableControl
    {
        void AddNavigator(INavigatorOwner owner);
        void RemoveNavigator(INavigatorOwner owner);
        void DoAction(NavigatorButtonType type);
        bool IsActionEnabled(NavigatorButtonType type);
    }
    public interface INavigatorOwner { }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>Shows its messages through the Windows Forms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
    }

    /// <summary>A button that draws itself through the painter its view info gives, or as a plain button when there is none.</summary>
    public class SimpleButton : Button
    {
        internal BaseStyleControlViewInfo viewInfo;
        bool hot, pressed;
        Color foreBeforeHover;

        public SimpleButton()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
        }

        protected virtual BaseStyleControlViewInfo CreateViewInfo() { return new SimpleButtonViewInfo(this); }

        protected BaseStyleControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = CreateViewInfo()); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ImageLocation ImageLocation { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool ShowToolTips { get; set; } = true;
        static readonly System.Windows.Forms.ToolTip toolTips = new System.Windows.Forms.ToolTip();
        public string ToolTip { get { return toolTips.GetToolTip(this); } set { toolTips.SetToolTip(this, value); } }
        public bool AllowCustomLayout { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonStyle { get; set; }

        /// <summary>Mouse and press state, as the painters read it.</summary>
        internal ObjectState State
        {
            get
            {
                var s = !Enabled ? ObjectState.Disabled : pressed ? ObjectState.Pressed : hot ? ObjectState.Hot : ObjectState.Normal;
                return Focused ? s | ObjectState.Selected : s;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            if (!AppearanceHovered.ForeColor.IsEmpty) { foreBeforeHover = ForeColor; ForeColor = AppearanceHovered.ForeColor; }
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            if (!AppearanceHovered.ForeColor.IsEmpty && !foreBeforeHover.IsEmpty) ForeColor = foreBeforeHover;
            Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) { pressed = true; Invalidate(); } base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var painter = (ViewInfo as SimpleButtonViewInfo)?.Painter;
            if (painter == null) { base.OnPaint(e); return; }
            ViewInfo.CalcViewInfo();
            painter.DrawObject(new EditorButtonObjectInfoArgs(this, new GraphicsCache(e.Graphics), ClientRectangle, PaintState));
        }

        /// <summary>The state painted: a checked toggle button paints as pressed.</summary>
        protected virtual ObjectState PaintState { get { return State; } }

        // A colour set for the length of one paint (as the toggle buttons do) asks for no new paint.
        bool inPaint;
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != 0x000F) { base.WndProc(ref m); return; }
            inPaint = true;
            try { base.WndProc(ref m); } finally { inPaint = false; paintBack = Color.Empty; }
        }
        Color paintBack;
        public override Color BackColor { get { return inPaint && !paintBack.IsEmpty ? paintBack : base.BackColor; } set { if (inPaint) paintBack = value; else base.BackColor = value; } }
    }

    /// <summary>A toggle button.</summary>
    public class CheckButton : SimpleButton
    {
        bool isChecked;
        public event EventHandler CheckedChanged;
        public DefaultBoolean EnableToggle { get; set; } = DefaultBoolean.True;
        public bool Checked
        {
            get { return isChecked; }
            set { if (isChecked == value) return; isChecked = value; Invalidate(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void OnClick(EventArgs e) { if (EnableToggle != DefaultBoolean.False) Checked = !Checked; base.OnClick(e); }
        protected override ObjectState PaintState { get { return Checked ? State | ObjectState.Pressed : State; } }
    }

    /// <summary>
    /// This stub gives a plain button. A DevExpress DropDownButton also has an arrow part that
    /// opens its DropDownControl.
    /// </summary>
    public class DropDownButton : SimpleButton
    {
    }

    /// <summary>A label; draws an optional line beside its text.</summary>
    public class LabelControl : Label
    {
        ImageAlignToText imageAlignToText;

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); ApplyImage(); Invalidate(); };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public Color LineColor { get; set; }
        public LineLocation LineLocation { get; set; }
        public bool LineVisible { get; set; }

        /// <summary>Where Appearance.Image stands against the text.</summary>
        public ImageAlignToText ImageAlignToText { get { return imageAlignToText; } set { imageAlignToText = value; ApplyImage(); } }

        void ApplyImage()
        {
            var img = imageAlignToText == ImageAlignToText.None ? null : Appearance.Image;
            Image = img;
            ImageAlign = imageAlignToText == ImageAlignToText.RightCenter ? ContentAlignment.MiddleRight : imageAlignToText == ImageAlignToText.TopCenter ? ContentAlignment.TopCenter : imageAlignToText == ImageAlignToText.BottomCenter ? ContentAlignment.BottomCenter : imageAlignToText == ImageAlignToText.LeftTop ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
            int w = img == null ? 0 : img.Width + 4;
            Padding = imageAlignToText == ImageAlignToText.RightCenter ? new Padding(0, 0, w, 0) : imageAlignToText == ImageAlignToText.LeftCenter || imageAlignToText == ImageAlignToText.LeftTop ? new Padding(w, 0, 0, 0) : Padding.Empty;
        }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return AutoSize ? LabelAutoSizeMode.Horizontal : LabelAutoSizeMode.None; }
            set { AutoSize = value == LabelAutoSizeMode.Horizontal || value == LabelAutoSizeMode.Default; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineVisible && (LineLocation == LineLocation.Bottom || LineLocation == LineLocation.Top))
            {
                int y = LineLocation == LineLocation.Bottom ? Height - 1 : 0;
                using (var pen = new Pen(LineColor.IsEmpty ? ForeColor : LineColor))
                    e.Graphics.DrawLine(pen, 0, y, Width, y);
            }
        }
    }

    /// <summary>An editor: a control hosting a Windows Forms editor (Editor), with EditValue and Properties.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        RepositoryItem properties;

        protected BaseEdit(Control editor)
        {
            Editor = editor;
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.KeyDown += (s, e) => OnKeyDown(e);
            editor.KeyUp += (s, e) => OnKeyUp(e);
            editor.KeyPress += (s, e) => OnKeyPress(e);
            editor.TextChanged += (s, e) => OnTextChanged(e);
            editor.Click += (s, e) => OnClick(e);
            editor.DoubleClick += (s, e) => OnDoubleClick(e);
            editor.MouseDown += (s, e) => OnMouseDown(e);
            editor.MouseUp += (s, e) => OnMouseUp(e);
            Size = new Size(100, 20);
        }

        /// <summary>The Windows Forms editor shown.</summary>
        internal Control Editor { get; }
        public event EventHandler EditValueChanged;
        public RepositoryItem Properties { get { return properties ?? (properties = CreateRepositoryItem()); } }
        internal virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(this); }
        public virtual object EditValue { get { return Editor.Text; } set { Editor.Text = value == null ? "" : Convert.ToString(value); } }
        public override string Text { get { return Editor.Text; } set { Editor.Text = value; } }

        protected void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Editor.Focus(); }
        // Mono keeps a multiline TextBox at the height last set explicitly, not the docked one.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (Editor is TextBoxBase t && t.Multiline) t.Height = ClientSize.Height; }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Editor.BackColor = BackColor; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Editor.ForeColor = ForeColor; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A one-line text editor over a TextBox (or, for its subclasses, the editor they host).</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }) { }
        protected TextEdit(Control editor) : base(editor) { editor.TextChanged += (s, e) => OnTextEditValueChanged(); }
        internal virtual void OnTextEditValueChanged() { OnEditValueChanged(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(this); }
        TextBoxBase Box { get { return Editor as TextBoxBase; } }
        public int SelectionStart
        {
            get { return Box?.SelectionStart ?? (Editor as ComboBox)?.SelectionStart ?? 0; }
            set { if (Box != null) Box.SelectionStart = value; else if (Editor is ComboBox c) c.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get { return Box?.SelectionLength ?? (Editor as ComboBox)?.SelectionLength ?? 0; }
            set { if (Box != null) Box.SelectionLength = value; else if (Editor is ComboBox c) c.SelectionLength = value; }
        }
        public void SelectAll() { if (Box != null) Box.SelectAll(); else if (Editor is ComboBox c) c.SelectAll(); }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new TextBox { AutoSize = false, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }) { }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(this); }
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A text editor with buttons (Properties.Buttons) on its right; pressing one raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> shown = new List<Button>();
        public ButtonEdit() : base(new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }) { }
        protected ButtonEdit(Control editor) : base(editor) { }
        public event ButtonPressedEventHandler ButtonClick;
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(this); }

        internal void LayoutButtons()
        {
            foreach (var b in shown) { Controls.Remove(b); b.Dispose(); }
            shown.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible || b.Kind == ButtonPredefines.Combo && Editor is ComboBox) continue;
                var eb = b;
                var btn = new Button { Text = b.Image != null ? "" : b.Kind == ButtonPredefines.Ellipsis ? "..." : b.Kind == ButtonPredefines.Plus ? "+" : b.Kind == ButtonPredefines.Delete ? "x" : b.Kind == ButtonPredefines.Combo ? "v" : b.Caption, Image = b.Image, Width = 22, Dock = DockStyle.Right, TabStop = false };
                btn.Click += (s, e) => OnButtonClick(eb);
                shown.Add(btn);
                Controls.Add(btn);
            }
            Editor.BringToFront();
        }

        internal virtual void OnButtonClick(EditorButton button) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button)); }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected PopupBaseEdit(Control editor) : base(editor) { }
        /// <summary>Raised before the drop-down opens; e.Cancel keeps it closed.</summary>
        public event CancelEventHandler QueryPopUp;
        internal bool OnQueryPopUp() { var args = new CancelEventArgs(); QueryPopUp?.Invoke(this, args); return args.Cancel; }
    }

    /// <summary>An editor whose button drops down Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        Form popup;
        object editValue;
        public PopupContainerEdit() : base(new TextBox { ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }) { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(this); }
        internal override void OnTextEditValueChanged() { }
        public override object EditValue
        {
            get { return editValue; }
            set { editValue = value; Editor.Text = value == null ? "" : Convert.ToString(value); OnEditValueChanged(); }
        }

        internal override void OnButtonClick(EditorButton button) { base.OnButtonClick(button); ShowPopup(); }

        void ShowPopup()
        {
            var c = Properties.PopupControl;
            if (c == null || popup != null) return;
            if (OnQueryPopUp()) return;
            popup = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, ClientSize = c.Size, Location = PointToScreen(new Point(0, Height)) };
            c.OwnerEdit = this;
            c.Dock = DockStyle.Fill;
            c.Visible = true;
            popup.Controls.Add(c);
            popup.Deactivate += (s, e) => ClosePopup();
            popup.Show(FindForm());
        }

        public void ClosePopup()
        {
            if (popup == null) return;
            var p = popup; popup = null;
            p.Controls.Clear();
            p.Close();
        }
    }

    /// <summary>A drop-down list editor over a ComboBox.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown })
        {
            Combo.SelectedIndexChanged += (s, e) => { SelectedIndexChanged?.Invoke(this, e); OnEditValueChanged(); };
        }
        public event EventHandler SelectedIndexChanged;
        ComboBox Combo { get { return (ComboBox)Editor; } }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(this); }
        internal override void OnTextEditValueChanged() { if (Combo.SelectedIndex < 0) OnEditValueChanged(); }
        public int SelectedIndex { get { return Combo.SelectedIndex; } set { Combo.SelectedIndex = value; } }
        public object SelectedItem { get { return Combo.SelectedItem; } set { Combo.SelectedItem = value; } }
        public override object EditValue
        {
            get { return Combo.SelectedItem ?? (Combo.DropDownStyle == ComboBoxStyle.DropDownList ? null : Combo.Text); }
            set
            {
                int i = value == null ? -1 : Combo.Items.IndexOf(value);
                Combo.SelectedIndex = i;
                if (i < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = value == null ? "" : Convert.ToString(value);
            }
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
    }

    /// <summary>A drop-down editor listing the rows of Properties.DataSource.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public LookUpEditBase() : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList })
        {
            var c = (ComboBox)Editor;
            c.SelectedIndexChanged += (s, e) => OnEditValueChanged();
            c.DropDown += (s, e) => { if (OnQueryPopUp()) c.BeginInvoke(new Action(() => c.DroppedDown = false)); else Popup?.Invoke(this, EventArgs.Empty); };
            c.DropDownClosed += (s, e) => CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue));
        }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(this); }
        internal override void OnTextEditValueChanged() { }
        // the row is the value itself, not the first row equal to it (rows may be equal and differ)
        public override object EditValue { get { return ((ComboBox)Editor).SelectedItem; } set { var c = (ComboBox)Editor; int i = c.Items.Cast<object>().ToList().FindIndex(o => ReferenceEquals(o, value)); if (i >= 0) c.SelectedIndex = i; else c.SelectedItem = value; } }
    }

    /// <summary>
    /// EditValue here is always the selected row. A DevExpress LookUpEdit gives that row's
    /// ValueMember field instead when one is set.
    /// </summary>
    public class LookUpEdit : LookUpEditBase
    {
    }

    public class GridLookUpEdit : LookUpEditBase
    {
    }

    /// <summary>A number editor over a NumericUpDown; no limits until they are set.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue })
        {
            Spin.ValueChanged += (s, e) => { ValueChanged?.Invoke(this, e); OnEditValueChanged(); };
        }
        public event EventHandler ValueChanged;
        NumericUpDown Spin { get { return (NumericUpDown)Editor; } }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(this); }
        internal override void OnTextEditValueChanged() { }
        // Text typed into the box counts as the value as soon as it is read (the box may never have lost the focus);
        // not while a value is being set: its ValueChanged handlers run before the box shows the new value.
        bool settingValue;
        public decimal Value { get { decimal typed; if (!settingValue && decimal.TryParse(Spin.Text, out typed) && typed != Spin.Value) Value = typed; return Spin.Value; } set { settingValue = true; try { Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, value)); } finally { settingValue = false; } } }
        public override object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value ?? 0m); } }
    }

    /// <summary>A date editor over a DateTimePicker.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : base(new DateTimePicker { Format = DateTimePickerFormat.Short }) { Picker.ValueChanged += (s, e) => OnEditValueChanged(); }
        DateTimePicker Picker { get { return (DateTimePicker)Editor; } }
        internal override void OnTextEditValueChanged() { }
        /// <summary>
        /// Null or a value that is not a DateTime leaves the date unchanged in this stub. A
        /// DevExpress DateEdit takes null and shows no date.
        /// </summary>
        public override object EditValue { get { return Picker.Value; } set { if (value is DateTime d) Picker.Value = d; } }
    }

    /// <summary>A colour editor: shows the colour; its button picks another with the colour dialog.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        Color color;
        public ColorEdit() : base(new TextBox { ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle }) { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis)); }
        internal override void OnTextEditValueChanged() { }
        Color Color { get { return color; } set { color = value; Editor.BackColor = value.IsEmpty ? SystemColors.Window : Color.FromArgb(255, value); Editor.Text = value.IsEmpty ? "" : value.IsNamedColor ? value.Name : ColorTranslator.ToHtml(value); OnEditValueChanged(); } }
        public override object EditValue { get { return color; } set { Color = value is Color c ? c : Color.Empty; } }
        internal override void OnButtonClick(EditorButton button)
        {
            base.OnButtonClick(button);
            using (var d = new ColorDialog { Color = color })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) Color = d.Color;
        }
    }

    /// <summary>A check box editor over a CheckBox; its caption is Properties.Caption.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new CheckBox())
        {
            Box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, e); OnEditValueChanged(); };
            // A press that focuses the editor runs its Enter handlers first; when they check it (the
            // statistics period's options check the one entered), the box is set back before the
            // click turns it over, so the press leaves it checked. Mono raises Enter again when the
            // editor hands the focus to its box; that second one keeps what the first one saw.
            Enter += (s, e) => { if (!ContainsFocus) uncheckedOnEnter = !Checked; };
            Box.MouseDown += (s, e) => { if (uncheckedOnEnter && Checked) Checked = false; uncheckedOnEnter = false; };
        }
        bool uncheckedOnEnter;
        public event EventHandler CheckedChanged;
        CheckBox Box { get { return (CheckBox)Editor; } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(this); }
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public override object EditValue { get { return Box.Checked; } set { Box.Checked = value is bool b && b; } }
    }

    /// <summary>A group of radio buttons built from Properties.Items.</summary>
    public class RadioGroup : BaseEdit
    {
        int selectedIndex = -1;
        public RadioGroup() : base(new Panel()) { Editor.Resize += (s, e) => BuildButtons(); }
        public event EventHandler SelectedIndexChanged;
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(this); }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                for (int i = 0; i < Editor.Controls.Count; i++) ((RadioButton)Editor.Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count ? Properties.Items[selectedIndex].Value : null; }
            set { SelectedIndex = Properties.Items.FindIndex(i => Equals(i.Value, value)); }
        }

        internal void BuildButtons()
        {
            Editor.Controls.Clear();
            int n = Properties.Items.Count;
            if (n == 0) return;
            int h = Math.Max(20, Editor.Height / n);
            for (int i = 0; i < n; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, Location = new Point(4, i * h), Size = new Size(Math.Max(20, Editor.Width - 8), h), Checked = i == selectedIndex };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) SelectedIndex = index; };
                Editor.Controls.Add(rb);
            }
        }
    }

    /// <summary>An image editor over a PictureBox.</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }) { }
    }
    /// <summary>A progress bar whose Position is its value and whose Properties hold range and title.</summary>
    public class ProgressBarControl : ProgressBar
    {
        RepositoryItemProgressBar properties;
        public RepositoryItemProgressBar Properties { get { return properties ?? (properties = new RepositoryItemProgressBar(this)); } }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); if (Properties.ShowTitle) Invalidate(); } }
        public object EditValue { get { return Position; } set { Position = Convert.ToInt32(value); } }
        public void PerformStep() { Position += Step; }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && Properties.ShowTitle) DrawTitle();
        }

        void DrawTitle()
        {
            string text = Properties.PercentView || string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)
                ? (Maximum > Minimum ? (Value - Minimum) * 100 / (Maximum - Minimum) : 0) + "%"
                : string.Format(Properties.DisplayFormat.FormatString, Value);
            using (var g = CreateGraphics())
            using (var f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, Font, SystemBrushes.ControlText, ClientRectangle, f);
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        RepositoryItemMarqueeProgressBar properties;
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        public RepositoryItemMarqueeProgressBar Properties { get { return properties ?? (properties = new RepositoryItemMarqueeProgressBar(this)); } }
        public object EditValue { get; set; }
    }

    public class TrackBarControl : TrackBar
    {
        RepositoryItemTrackBar properties;
        public TrackBarControl() { ValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty); }
        public event EventHandler EditValueChanged;
        public RepositoryItemTrackBar Properties { get { return properties ?? (properties = CreateProperties()); } }
        internal virtual RepositoryItemTrackBar CreateProperties() { return new RepositoryItemTrackBar(this); }
    }

    public class ZoomTrackBarControl : TrackBarControl
    {
        public new RepositoryItemZoomTrackBar Properties { get { return (RepositoryItemZoomTrackBar)base.Properties; } }
        internal override RepositoryItemTrackBar CreateProperties() { return new RepositoryItemZoomTrackBar(this); }
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar
    {
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    /// <summary>A panel with an optional border.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle = BorderStyles.Default;
        public void BeginInit() { }
        public void EndInit() { }
        public PanelControl()
        {
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); };
            SetStyle(ControlStyles.ResizeRedraw, true);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (borderStyle != BorderStyles.NoBorder)
                using (var pen = new Pen(Appearance.BorderColor.IsEmpty ? SystemColors.ControlDark : Appearance.BorderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>A panel with a caption bar holding its Text.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption.Changed += (s, e) => { PerformLayout(); Invalidate(); };
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        Font CaptionFont { get { return AppearanceCaption.Font ?? Font; } }
        int CaptionHeight { get { return CaptionFont.Height + 6; } }
        public override Rectangle DisplayRectangle
        {
            get { var r = base.DisplayRectangle; return new Rectangle(r.X + 2, r.Y + CaptionHeight, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - CaptionHeight - 2)); }
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, r);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, r.Bottom, Width, r.Bottom);
            using (var b = new SolidBrush(AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor))
                e.Graphics.DrawString(Text, CaptionFont, b, 4, 3);
        }
    }

    /// <summary>The panel a PopupContainerEdit drops down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class XtraScrollableControl : ScrollableControl
    {
    }

    public class SplitContainerControl : SplitContainer
    {
        int pending = -1;

        /// <summary>The splitter distance; a position the current size cannot take yet is applied once the control is large enough.</summary>
        public int SplitterPosition
        {
            get { return pending >= 0 ? pending : SplitterDistance; }
            set { pending = value; ApplyPending(); }
        }

        void ApplyPending()
        {
            int length = Orientation == System.Windows.Forms.Orientation.Vertical ? Width : Height;
            if (pending < 0 || pending < Panel1MinSize || pending > length - Panel2MinSize - SplitterWidth) return;
            SplitterDistance = pending;
            pending = -1;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPending(); }
    }

    /// <summary>A list box; DrawItem hands over the owner-drawn item.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public ListBoxControl() { Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); Invalidate(); }; }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>A WinForms list box can't be see-through: a transparent colour is drawn opaque (Transparent: white).</summary>
        public override Color BackColor { get { return base.BackColor; } set { base.BackColor = Color.FromArgb(255, value); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int ItemCount { get { return Items.Count; } }

        ListBoxDrawItemEventHandler drawItem;
        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; DrawMode = DrawMode.OwnerDrawFixed; }
            remove { drawItem -= value; }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            var args = new ListBoxDrawItemEventArgs(e, e.Index >= 0 && e.Index < Items.Count ? Items[e.Index] : null);
            drawItem?.Invoke(this, args);
            if (args.Handled || e.Index < 0) return;
            e.DrawBackground();
            using (var b = new SolidBrush(e.ForeColor)) e.Graphics.DrawString(GetItemText(args.Item), e.Font, b, e.Bounds);
            e.DrawFocusRectangle();
        }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        readonly DrawItemEventArgs e;
        public ListBoxDrawItemEventArgs(DrawItemEventArgs e, object item) { this.e = e; Item = item; Cache = new GraphicsCache(e.Graphics); }
        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get { return e.Bounds; } }
        public int Index { get { return e.Index; } }
        public object Item { get; }
        public DrawItemState State { get { return e.State; } }
        public bool Handled { get; set; }
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class NavigatorButton
    {
        internal NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        internal NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton(NavigatorButtonType.First);
        public NavigatorButton PrevPage { get; } = new NavigatorButton(NavigatorButtonType.PrevPage);
        public NavigatorButton Prev { get; } = new NavigatorButton(NavigatorButtonType.Prev);
        public NavigatorButton Next { get; } = new NavigatorButton(NavigatorButtonType.Next);
        public NavigatorButton NextPage { get; } = new NavigatorButton(NavigatorButtonType.NextPage);
        public NavigatorButton Last { get; } = new NavigatorButton(NavigatorButtonType.Last);
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
        internal NavigatorButton[] All { get { return new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }; } }
    }

    /// <summary>A row of buttons that hand their action to NavigatableControl.</summary>
    public class ControlNavigator : Control, INavigatorOwner
    {
        static readonly string[] glyphs = { "|◀", "◀◀", "◀", "▶", "▶▶", "▶|", "+", "−", "✎", "✓", "✗" };
        INavigatableControl navigatable;
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }

        public INavigatableControl NavigatableControl
        {
            get { return navigatable; }
            set { navigatable = value; Refresh(); }
        }

        public override void Refresh()
        {
            Controls.Clear();
            var all = Buttons.All;
            for (int i = all.Length - 1; i >= 0; i--)
            {
                var b = all[i];
                if (!b.Visible) continue;
                var btn = new Button { Text = glyphs[i], Width = 28, Dock = DockStyle.Left, TabStop = false, Enabled = navigatable != null && navigatable.IsActionEnabled(b.ButtonType) };
                btn.Click += (s, e) => navigatable?.DoAction(b.ButtonType);
                Controls.Add(btn);
            }
            base.Refresh();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Plus, Minus, Delete, OK, Close }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        /// <summary>
        /// The button is dropped in this stub. The DevExpress class exposes it as Button.
        /// </summary>
        public ButtonPressedEventArgs(EditorButton button) { }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        /// <summary>
        /// The value is dropped in this stub. The DevExpress class exposes it as Value, together
        /// with AcceptValue.
        /// </summary>
        public CloseUpEventArgs(object value) { }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public enum StringId
    {
        AccessibleCloseGroupText,
        AccessibleExpandGroupText,
        BarDesignAlignButtonHint,
        BarStaticItemSelectionInfo_Avg_Caption,
        BarStaticItemSelectionInfo_Caption,
        BarStaticItemSelectionInfo_Count_Caption,
        BarStaticItemSelectionInfo_Max_Caption,
        BarStaticItemSelectionInfo_Min_Caption,
        BarStaticItemSelectionInfo_Sum_Caption,
        Button_Abort,
        Button_Help,
        Button_Ignore,
        Button_Retry,
        CalcCannotConvertToDecimal,
        CalcDivisionByZero,
        CalcError,
        CalcExpressionNotPerformed,
        Calendar_Clear,
        Calendar_Today,
        CaptionConfirmation,
        CaptionError,
        CaptionInformation,
        CaptionWarning,
        CheckedListBoxControlCheckAll,
        CheckedListBoxControlUncheckAll,
        Funcs_Aggregation,
        Funcs_Execute,
        Funcs_Open,
        GridGroupPanelText,
        InplaceTextEditTextEditorShowMenu,
        LinkPreviewWindowCaption,
        LinkPreviewWindowCaption_ReportPreview,
        Menu_ErrorProvider,
        Menu_File_Selection_Copy,
        Menu_File_Text_Cut,
        Menu_File_Text_Delete,
        Menu_File_Text_Paste,
        Menu_File_Text_SelectAll,
        NavigatorTextStringFormat,
        PictureEdit_Menu_Clear,
        PictureEdit_Menu_FlipHorizontal,
        PictureEdit_Menu_FlipVertical,
        PictureEdit_Menu_OpenFile,
        PictureEdit_Menu_RotateClockwise,
        PictureEdit_Menu_RotateCounterClockwise,
        PictureEdit_Menu_SaveFile,
        PictureEdit_Menu_ZoomIn,
        PictureEdit_Menu_ZoomOut,
        RulerMeasuresMeasurementUnitInch2,
        RulerMeasuresMeasurementUnitMillimeter3,
        SideBar_GroupCaptionButton_CloseOnExpand_ToolTip,
        SideBar_GroupCaptionButton_InRing_ToolTip,
        SideBar_GroupCaptionButton_InSingleRow_ToolTip,
        SideBar_GroupCaptionButton_InTwoRow_ToolTip,
        SideBar_GroupCaptionButton_Normal_ToolTip,
        SpinEditPercentSuffix,
        ValidateErrorText,
        XtraMessageBoxCancelButtonText,
        XtraMessageBoxNoButtonText,
        XtraMessageBoxOkButtonText,
        XtraMessageBoxYesButtonText,
    }

    /// <summary>Gives the editors' own texts; the program sets its own as Active.</summary>
    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string Language { get { return "English"; } }
        /// <summary>
        /// This stub gives an empty string for every id. The DevExpress Localizer gives the default
        /// English text.
        /// </summary>
        public virtual string GetLocalizedString(StringId id) { return ""; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; an editor's Properties puts them onto the Windows Forms editor it hosts.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public RepositoryItem() { }
        internal RepositoryItem(Control owner)
        {
            Owner = owner;
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(Owner); if (Editor != Owner) Appearance.ApplyTo(Editor); Owner.Invalidate(); };
        }
        internal Control Owner { get; }
        /// <summary>The Windows Forms control that edits: the hosted editor, or the owner itself.</summary>
        internal Control Editor { get { return (Owner as BaseEdit)?.Editor ?? Owner; } }
        public event EventHandler EditValueChanged;
        public event KeyPressEventHandler KeyPress { add { if (Owner != null) Owner.KeyPress += value; } remove { if (Owner != null) Owner.KeyPress -= value; } }
        public event KeyEventHandler KeyDown { add { if (Owner != null) Owner.KeyDown += value; } remove { if (Owner != null) Owner.KeyDown -= value; } }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get { return Owner?.AccessibleName; } set { if (Owner != null) Owner.AccessibleName = value; } }
        public BorderStyles BorderStyle { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnReadOnlyChanged(); } }
        internal virtual void OnReadOnlyChanged()
        {
            if (Editor is TextBoxBase t) t.ReadOnly = ReadOnly;
            else if (Editor is NumericUpDown n) n.ReadOnly = ReadOnly;
            else if (Editor != null) Editor.Enabled = !ReadOnly;
            if (ReadOnly) { AppearanceReadOnly.ApplyTo(Editor); }
        }
        public void BeginInit() { }
        public void EndInit() { }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { }
        internal RepositoryItemTextEdit(Control owner) : base(owner) { }
        public int MaxLength { get { return (Editor as TextBoxBase)?.MaxLength ?? 0; } set { if (Editor is TextBoxBase t) t.MaxLength = value == 0 ? 32767 : value; } }
        /// <summary>
        /// NullText is only stored in this stub. A DevExpress text editor shows it while EditValue
        /// is null.
        /// </summary>
        public string NullText { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemMemoEdit(Control owner) : base(owner) { }
        public ScrollBars ScrollBars { get { return ((TextBox)Editor).ScrollBars; } set { ((TextBox)Editor).ScrollBars = value; } }
    }

    public class EditorButtonCollection : CollectionBase
    {
        readonly ButtonEdit owner;
        internal EditorButtonCollection(ButtonEdit owner) { this.owner = owner; }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        protected override void OnInsertComplete(int index, object value) { owner?.LayoutButtons(); }
        protected override void OnRemoveComplete(int index, object value) { owner?.LayoutButtons(); }
        protected override void OnClearComplete() { owner?.LayoutButtons(); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(null); }
        internal RepositoryItemButtonEdit(Control owner) : base(owner) { Buttons = new EditorButtonCollection(owner as ButtonEdit); }
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                if (Editor is ComboBox c) c.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                else if (Editor is TextBox t) t.ReadOnly = ReadOnly || value != TextEditStyles.Standard;
            }
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemPopupContainerEdit(Control owner) : base(owner) { }
        public PopupContainerControl PopupControl { get; set; }
    }

    /// <summary>The items of a combo box, kept in the Windows Forms combo box it belongs to.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        readonly IList items;
        internal ComboBoxItemCollection(IList items) { this.items = items; }
        public int Count { get { return items.Count; } }
        public int Add(object item) { return items.Add(item); }
        public void AddRange(IEnumerable values) { foreach (var v in values) items.Add(v); }
        public void Clear() { items.Clear(); }
        public bool Contains(object item) { return items.Contains(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(new ArrayList()); }
        internal RepositoryItemComboBox(Control owner) : base(owner) { Items = new ComboBoxItemCollection(Combo.Items); }
        ComboBox Combo { get { return Editor as ComboBox; } }
        public ComboBoxItemCollection Items { get; }
        public bool Sorted { get { return Combo?.Sorted ?? false; } set { if (Combo != null) Combo.Sorted = value; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        internal RepositoryItemLookUpEdit(Control owner) : base(owner) { }
        ComboBox Combo { get { return (ComboBox)Editor; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Combo.DataSource = value is IEnumerable e && !(value is IList) && !(value is IListSource) ? new ArrayList(e.Cast<object>().ToArray()) : value; } }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public int DropDownRows { get { return Combo.MaxDropDownItems; } set { Combo.MaxDropDownItems = Math.Max(1, value); } }
        public KeyShortcut CloseUpKey { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        internal RepositoryItemSpinEdit(Control owner) : base(owner) { }
        NumericUpDown Spin { get { return (NumericUpDown)Editor; } }
        public decimal Minimum { get { return Spin.Minimum; } set { Spin.Minimum = value; } }
        public decimal Maximum { get { return Spin.Maximum; } set { Spin.Maximum = value; } }
        public bool IsFloatValue { get { return Spin.DecimalPlaces > 0; } set { Spin.DecimalPlaces = value ? 2 : 0; } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit() { }
        internal RepositoryItemCheckEdit(Control owner) : base(owner) { }
        public string Caption { get { return Editor?.Text; } set { if (Editor != null) Editor.Text = value; } }
        public bool AutoWidth { get; set; }
        internal override void OnReadOnlyChanged() { if (Editor is CheckBox c) c.AutoCheck = !ReadOnly; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        readonly RadioGroup owner;
        internal RadioGroupItemCollection(RadioGroup owner) { this.owner = owner; }
        public new void AddRange(IEnumerable<RadioGroupItem> items) { base.AddRange(items); owner.BuildButtons(); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        internal RepositoryItemRadioGroup(RadioGroup owner) : base(owner) { Items = new RadioGroupItemCollection(owner); }
        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar() { }
        internal RepositoryItemProgressBar(ProgressBar owner) : base(owner) { }
        ProgressBar Bar { get { return Owner as ProgressBar; } }
        public int Maximum { get { return Bar?.Maximum ?? 100; } set { if (Bar != null) Bar.Maximum = value; } }
        public int Minimum { get { return Bar?.Minimum ?? 0; } set { if (Bar != null) Bar.Minimum = value; } }
        public int Step { get { return Bar?.Step ?? 10; } set { if (Bar != null) Bar.Step = value; } }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        internal RepositoryItemMarqueeProgressBar(ProgressBar owner) : base(owner) { }
        public ProgressAnimationMode ProgressAnimationMode { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        internal RepositoryItemTrackBar(TrackBar owner) : base(owner) { }
        TrackBar Bar { get { return (TrackBar)Owner; } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int SmallChange { get { return Bar.SmallChange; } set { Bar.SmallChange = value; } }
    }

    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        internal RepositoryItemZoomTrackBar(TrackBar owner) : base(owner) { }
    }
}
namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of a control; the button's view info gives the painter it draws with.</summary>
    public class BaseStyleControlViewInfo
    {
        /// <summary>A button's view info is its view info from construction on, so CreateViewInfo may read it while setting it up.</summary>
        public BaseStyleControlViewInfo(Control owner)
        {
            if (owner is SimpleButton b && b.viewInfo == null) b.viewInfo = this;
        }
        public virtual void CalcViewInfo() { }
        /// <summary>The painters here read the owner's colours as they draw, so there is no copy to bring up to date.</summary>
        public virtual void UpdatePaintAppearance() { }
    }

    public class SimpleButtonViewInfo : BaseStyleControlViewInfo
    {
        public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { }
        protected virtual EditorButtonPainter GetButtonPainter() { return null; }
        /// <summary>The painter the button draws with; null draws a plain Windows Forms button.</summary>
        public EditorButtonPainter Painter { get { return GetButtonPainter(); } }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>What a button painter draws: the button, its bounds and state.</summary>
    public class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(SimpleButton button, GraphicsCache cache, Rectangle bounds, ObjectState state) : base(cache, bounds, state) { Button = button; }
        public SimpleButton Button { get; }
    }

    /// <summary>Draws a button face and its text and image.</summary>
    public class EditorButtonPainter : ObjectPainter
    {
        static readonly ButtonObjectPainter face = new ButtonObjectPainter();

        public override void DrawObject(ObjectInfoArgs e)
        {
            DrawButton(e);
            DrawContent((EditorButtonObjectInfoArgs)e);
        }

        protected virtual Color GetForeColor(EditorButtonObjectInfoArgs e)
        {
            return (e.State & ObjectState.Disabled) != 0 ? SystemColors.GrayText : e.Button.ForeColor;
        }

        /// <summary>True when only the content is to be drawn, with no face behind it.</summary>
        protected bool IsTextOnlyDrawing { get; set; }

        protected virtual void UpdateButtonInfo(ObjectInfoArgs e) { var b = ((EditorButtonObjectInfoArgs)e).Button; IsTextOnlyDrawing = b.FlatStyle == FlatStyle.Flat && b.FlatAppearance.BorderSize == 0 && b.BackColor == Color.Transparent; }

        protected virtual void DrawButton(ObjectInfoArgs e)
        {
            var b = (e as EditorButtonObjectInfoArgs)?.Button;
            if (b != null && b.BackColor != SystemColors.Control && b.BackColor.A > 0)
            {
                using (var brush = new SolidBrush((e.State & ObjectState.Pressed) != 0 ? ControlPaint.Dark(b.BackColor, 0.1f) : (e.State & ObjectState.Hot) != 0 ? ControlPaint.Light(b.BackColor) : b.BackColor))
                    e.Graphics.FillRectangle(brush, e.Bounds);
                ControlPaint.DrawBorder(e.Graphics, e.Bounds, ControlPaint.Dark(b.BackColor), (e.State & ObjectState.Pressed) != 0 ? ButtonBorderStyle.Inset : ButtonBorderStyle.Outset);
            }
            else face.DrawObject(e);
        }

        protected virtual void DrawContent(ObjectInfoArgs args)
        {
            var e = (EditorButtonObjectInfoArgs)args;
            var b = e.Button;
            var r = Rectangle.Inflate(e.Bounds, -3, -3);
            if (b.Image != null)
            {
                var img = b.Image;
                bool left = b.ImageLocation == ImageLocation.MiddleLeft || !string.IsNullOrEmpty(b.Text) && b.ImageLocation == ImageLocation.Default;
                bool right = b.ImageLocation == ImageLocation.MiddleRight;
                int x = left ? r.Left : right ? r.Right - img.Width : r.Left + (r.Width - img.Width) / 2;
                bool top = b.ImageLocation == ImageLocation.TopCenter || b.ImageLocation == ImageLocation.TopLeft, bottom = b.ImageLocation == ImageLocation.BottomCenter;
                int y = top ? r.Top : bottom ? r.Bottom - img.Height : r.Top + (r.Height - img.Height) / 2;
                e.Graphics.DrawImage(img, x, y, img.Width, img.Height);
                if (left) r = Rectangle.FromLTRB(r.Left + img.Width + 2, r.Top, r.Right, r.Bottom);
                else if (right) r = Rectangle.FromLTRB(r.Left, r.Top, r.Right - img.Width - 2, r.Bottom);
                else if (top) r = Rectangle.FromLTRB(r.Left, r.Top + img.Height, r.Right, r.Bottom);
                else if (bottom) r = Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom - img.Height);
            }
            if (string.IsNullOrEmpty(b.Text)) return;
            using (var f = b.Appearance.GetStringFormat())
            using (var brush = new SolidBrush(GetForeColor(e)))
            {
                if (b.Appearance.TextOptions.HAlignment == HorzAlignment.Default) f.Alignment = StringAlignment.Center;
                e.Graphics.DrawString(b.Text, b.Font, brush, r, f);
            }
        }
    }

    /// <summary>The skinned button painter; here it draws like the plain painter.</summary>
    public class SkinEditorButtonPainter : EditorButtonPainter
    {
        public SkinEditorButtonPainter(DevExpress.Skins.ISkinProvider provider) { }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows errors beside controls through a Windows Forms ErrorProvider.</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider();
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public void SetError(Control control, string text) { provider.SetError(control, text); }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Internal { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceMarker { } }
