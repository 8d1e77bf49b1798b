namespace DevExpress.Skins { internal static class NamespaceMarker { } }
namespace DevExpress.LookAndFeel { internal static class NamespaceMarker { } }
namespace DevExpress.Utils { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
