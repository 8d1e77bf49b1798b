// Stand-in for the DevExpress WinForms library: DevExpress.XtraTab and DevExpress.XtraTabbedMdi over TabControl/TabPage.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }

    public class XtraTabControl : TabControl
    {
    }

    public class XtraTabPage : TabPage
    {
    }

    public class TabPageChangedEventArgs : EventArgs
    {
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    public enum SetNextMdiChildMode { Default, TabControl, Windows }
    public enum TabHeaderFillStyle { Default, Gradient, Solid }

    public class XtraTabbedMdiManager : Component
    {
    }

    public class XtraMdiTabPage : DevExpress.XtraTab.XtraTabPage
    {
    }

    public class MdiTabPageEventArgs : EventArgs
    {
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
}
