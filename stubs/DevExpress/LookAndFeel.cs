// Stand-in for the DevExpress WinForms library: look-and-feel and skins, kept as plain settings.
using System;
using System.ComponentModel;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel : DevExpress.Skins.ISkinProvider
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
    }

    public class DefaultLookAndFeel : Component
    {
    }

    public static class LookAndFeelHelper
    {
    }
}

namespace DevExpress.Skins
{
    public interface ISkinProvider
    {
    }

    public static class SkinManager
    {
    }
}

namespace DevExpress.Skins.XtraForm { internal static class NamespaceMarker { } }
namespace DevExpress.UserSkins { internal static class NamespaceMarker { } }
