// Stand-in for the DevExpress WinForms library: DevExpress.XtraBars (bar manager, bar items, ribbon) over Windows Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText }

    public class BarManager : Component
    {
    }

    public class Bar
    {
    }

    public class BarDockControl : Control
    {
    }

    public class BarItem : Component
    {
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarLinkContainerItem : BarItem
    {
    }

    public class BarSubItem : BarLinkContainerItem
    {
    }

    public class LinkPersistInfo
    {
    }

    public class ItemClickEventArgs : EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class PopupControlContainer : Panel
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonControl : Control
    {
    }

    public class ApplicationMenu : Component
    {
    }
}
