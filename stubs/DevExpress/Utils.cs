// Stand-in for the DevExpress WinForms library: DevExpress.Utils (appearance, tool tips, image lists) over Windows Forms.
using System;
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

    public class AppearanceObject
    {
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class SuperToolTip
    {
    }

    public class KeyShortcut
    {
    }

    public class ToolTipController : Component
    {
    }

    public class DefaultToolTipController : Component
    {
    }

    public class ImageCollection : Component
    {
    }

    public class ImageCollectionStreamer
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    public enum ProgressAnimationMode { Default, Cycle, PingPong }

    public class ObjectInfoArgs
    {
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }
}

namespace DevExpress.Utils.Paint { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Text { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
