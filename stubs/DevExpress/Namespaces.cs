// Stand-in for the DevExpress WinForms library: namespaces that the program imports.
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Skins.XtraForm { internal static class NamespaceMarker { } }
