// Stand-in for the DevExpress WinForms library: DevExpress.Utils (appearance, tool tips, image lists) over Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, NoWrap, Wrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipLocation { Default, Fixed }
    public enum ToolTipType { Default, Standard, SuperTip }
    public enum SuperToolTipType { SimpleText }

    /// <summary>Which of the appearance values are set.</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a control or element; raises Changed so the owner can apply them.</summary>
    public class AppearanceObject
    {
        Font font; Color foreColor, backColor, borderColor; Image image;
        internal event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = true; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public Color BackColor2 { get; set; }
        int updateLock;
        /// <summary>Holds back Changed until the matching CancelUpdate.</summary>
        public void BeginUpdate() { updateLock++; }
        /// <summary>Ends an update without raising Changed for what was set meanwhile.</summary>
        public void CancelUpdate() { if (updateLock > 0) updateLock--; }
        void OnChanged() { if (updateLock == 0) Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Puts the set values onto a Windows Forms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (font != null && Options.UseFont) c.Font = font;
            if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
            if (!backColor.IsEmpty && Options.UseBackColor) c.BackColor = backColor;
        }

        internal StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = TextOptions.VAlignment == VertAlignment.Top ? StringAlignment.Near : TextOptions.VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (TextOptions.WordWrap != WordWrap.Wrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public SuperToolTipType ToolTipType { get; set; }
        public override string ToString() { return string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text)); }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { }
    }

    /// <summary>Shows tool tips through a Windows Forms ToolTip.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip toolTip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container?.Add(this); }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public bool ShowArrow { get; set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }
        public void SetSuperTip(Control control, SuperToolTip tip) { toolTip.SetToolTip(control, tip?.ToString()); }
        public void RemoveAllToolTips() { toolTip.RemoveAll(); }
        protected override void Dispose(bool disposing) { if (disposing) toolTip.Dispose(); base.Dispose(disposing); }
    }

    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController { get; } = new ToolTipController();
        public bool AllowHtmlText { get { return DefaultController.AllowHtmlText; } set { DefaultController.AllowHtmlText = value; } }
        public void SetToolTip(Control control, string text) { DefaultController.SetToolTip(control, text); }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }
        protected override void Dispose(bool disposing) { if (disposing) DefaultController.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A list of images, like an ImageList without size limits.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container) { container?.Add(this); }
        public List<Image> Images { get; } = new List<Image>();
        public Size ImageSize { get; set; } = new Size(16, 16);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    public enum ProgressAnimationMode { Default, Cycle, PingPong }

    /// <summary>Holds the Graphics drawn on.</summary>
    public class GraphicsCache : IDisposable
    {
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void DrawString(string s, Font font, Brush brush, RectangleF r) { Graphics.DrawString(s, font, brush, r); }
        public void Dispose() { }
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
    }

    public class ObjectInfoArgs
    {
        public ObjectInfoArgs(GraphicsCache cache, Rectangle bounds, ObjectState state) { Cache = cache; Bounds = bounds; State = state; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache?.Graphics; } }
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }

    /// <summary>Draws a plain button face for the state given.</summary>
    public class ButtonObjectPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var state = (e.State & ObjectState.Pressed) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed
                : (e.State & ObjectState.Hot) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Hot
                : (e.State & ObjectState.Disabled) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, e.Bounds, state);
        }
    }
}

namespace DevExpress.Utils.Paint { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Text { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
