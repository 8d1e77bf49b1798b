// Stand-in for the DevExpress WinForms library: look-and-feel and skins, kept as plain settings.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    /// <summary>The painters used for elements drawn outside a control.</summary>
    public class LookAndFeelPainters
    {
        public ObjectPainter Button { get; } = new ButtonObjectPainter();
    }

    /// <summary>Look-and-feel settings of a control; kept, not rendered.</summary>
    public partial class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public UserLookAndFeel ParentLookAndFeel { get; set; }
        public LookAndFeelPainters Painter { get; } = new LookAndFeelPainters();
        public void Assign(UserLookAndFeel source)
        {
            UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; UseWindowsXPTheme = source.UseWindowsXPTheme;
            SkinName = source.SkinName; Style = source.Style;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() { }
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
    }

    /// <summary>Keeps the assemblies registered as holding skins.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public static void EnableFormSkins() { }
        internal System.Collections.Generic.List<Assembly> Assemblies { get; } = new System.Collections.Generic.List<Assembly>();
        public void RegisterAssembly(Assembly assembly) { if (!Assemblies.Contains(assembly)) Assemblies.Add(assembly); }
    }
}

namespace DevExpress.Skins.XtraForm { internal static class NamespaceMarker { } }
