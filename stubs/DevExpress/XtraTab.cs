// Stand-in for the DevExpress WinForms library: DevExpress.XtraTab and DevExpress.XtraTabbedMdi over TabControl/TabPage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }

    public class TabAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A tab control whose pages can be hidden (PageVisible) and whose page changes are raised as SelectedPageChanging/Changed.</summary>
    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        readonly List<TabPage> order = new List<TabPage>();
        public void BeginInit() { }
        public void EndInit() { }
        DefaultBoolean showTabHeader = DefaultBoolean.Default;

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabControl()
        {
            PaintAppearance.PageClient.Changed += (s, e) => { foreach (TabPage p in TabPages) PaintAppearance.PageClient.ApplyTo(p); };
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public TabAppearance PaintAppearance { get; } = new TabAppearance();
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ShowHeaderFocus and BorderStyle are only stored in this stub. DevExpress draws the
        /// header focus and border from them.
        /// </summary>
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        /// <summary>False hides the page headers, leaving only the page shown.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader; }
            // Setting True or Default afterwards does not bring the headers back here, unlike
            // DevExpress, which shows them again.
            set { showTabHeader = value; if (value == DefaultBoolean.False) { base.Appearance = System.Windows.Forms.TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }

        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage p && !order.Contains(p)) order.Add(p);
            if (e.Control is XtraTabPage xp) { xp.Owner = this; if (!xp.PageVisible) TabPages.Remove(xp); }
        }

        internal void SetPageVisible(TabPage page, bool visible)
        {
            if (visible == TabPages.Contains(page)) return;
            if (!visible) { TabPages.Remove(page); return; }
            int at = 0;
            foreach (var p in order) { if (p == page) break; if (TabPages.Contains(p)) at++; }
            TabPages.Insert(at, page);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new TabPageChangingEventArgs(e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTab as XtraTabPage));
        }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner { get; set; }
        public bool PageVisible { get { return pageVisible; } set { pageVisible = value; Owner?.SetPageVisible(this, value); } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    public enum SetNextMdiChildMode { Default, TabControl, Windows }
    public enum TabHeaderFillStyle { Default, Gradient, Solid }

    public class HeaderBackground
    {
        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
    }

    /// <summary>A page of the tabbed MDI manager: one MDI child form.</summary>
    public class XtraMdiTabPage : XtraTabPage
    {
        public Form MdiChild { get; internal set; }
    }

    public class MdiTabPage : XtraMdiTabPage
    {
    }

    public class XtraMdiTabPageCollection : IEnumerable
    {
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        internal XtraTabbedMdiManager Manager { get; set; }

        /// <summary>Puts the page at the index given, in the list and in the page headers.</summary>
        public void Move(int newIndex, XtraMdiTabPage page)
        {
            if (!pages.Remove(page)) return;
            newIndex = Math.Max(0, Math.Min(newIndex, pages.Count));
            pages.Insert(newIndex, page);
            Manager?.MovePage(newIndex, page);
        }
        internal List<XtraMdiTabPage> List { get { return pages; } }
        public int Count { get { return pages.Count; } }
        public XtraMdiTabPage this[int index] { get { return pages[index]; } }
        public XtraMdiTabPage this[Form child] { get { return pages.Find(p => p.MdiChild == child); } }
        public int IndexOf(XtraMdiTabPage page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    /// <summary>Keeps the MDI children of MdiParent as pages of a tab strip at the top of the form; selecting a page activates its child.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form mdiParent;
        readonly XtraTabControl strip = new XtraTabControl { Dock = DockStyle.Top, Height = 24, Padding = new Point(16, 3) };
        bool updating;

        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageRemoved;
        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
            strip.SelectedIndexChanged += (s, e) => { if (updating) return; var p = strip.SelectedTab as XtraMdiTabPage; if (p != null) p.MdiChild.Activate(); SelectedPageChanged?.Invoke(this, EventArgs.Empty); };
            strip.DrawMode = TabDrawMode.OwnerDrawFixed;
            strip.DrawItem += DrawHeader;
            strip.MouseUp += (s, e) =>
            {
                // Close boxes are drawn and handled only for InAllTabPageHeaders. DevExpress also
                // shows a close button in the active page header for the other modes.
                if (ClosePageButtonShowMode != ClosePageButtonShowMode.InAllTabPageHeaders) return;
                for (int i = 0; i < strip.TabCount; i++)
                    if (CloseBox(strip.GetTabRect(i)).Contains(e.Location)) { ((XtraMdiTabPage)strip.TabPages[i]).MdiChild.Close(); return; }
            };
            Appearance.Changed += (s, e) => Appearance.ApplyTo(strip);
            Pages.Manager = this;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public SetNextMdiChildMode SetNextMdiChildMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DefaultBoolean ShowToolTips { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public TabHeaderFillStyle HeaderFillStyle { get; set; }
        public HeaderBackground PageHeaderBackground { get; } = new HeaderBackground();
        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();

        public XtraMdiTabPage SelectedPage
        {
            get { return strip.SelectedTab as XtraMdiTabPage; }
            set { if (value != null) { strip.SelectedTab = value; value.MdiChild.Activate(); } }
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) { mdiParent.MdiChildActivate -= OnMdiChildActivate; mdiParent.Controls.Remove(strip); }
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.MdiChildActivate += OnMdiChildActivate;
                mdiParent.Controls.Add(strip);
            }
        }

        void OnMdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent.ActiveMdiChild;
            if (child == null) return;
            var page = Pages[child];
            if (page == null)
            {
                page = new MdiTabPage { MdiChild = child, Text = child.Text };
                Pages.List.Add(page);
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.Fill;
                child.TextChanged += (s, a) => page.Text = child.Text;
                // The page goes once the closed window is disposed, when it is no longer among the MDI
                // children (not while the main window disposes them all).
                Form parent = mdiParent;
                child.Disposed += (s, a) => { if (!parent.Disposing && !parent.IsDisposed) RemovePage(page); };
                updating = true; strip.TabPages.Add(page); updating = false;
            }
            if (strip.SelectedTab != page) strip.SelectedTab = page;
        }

        internal void MovePage(int newIndex, XtraMdiTabPage page)
        {
            updating = true;
            var selected = strip.SelectedTab;
            strip.TabPages.Remove(page);
            strip.TabPages.Insert(newIndex, page);
            strip.SelectedTab = selected;
            updating = false;
        }

        void RemovePage(XtraMdiTabPage page)
        {
            Pages.List.Remove(page);
            strip.TabPages.Remove(page);
            PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
        }

        static Rectangle CloseBox(Rectangle tab) { return new Rectangle(tab.Right - 16, tab.Top + (tab.Height - 12) / 2, 12, 12); }

        void DrawHeader(object sender, DrawItemEventArgs e)
        {
            var page = strip.TabPages[e.Index];
            var r = e.Bounds;
            using (var b = new SolidBrush(e.Index == strip.SelectedIndex ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, page.Text, strip.Font, new Rectangle(r.X + 4, r.Y, r.Width - 22, r.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (ClosePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders)
                TextRenderer.DrawText(e.Graphics, "×", strip.Font, CloseBox(r), SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
}
