// Stand-in for the DevExpress WinForms library: DevExpress.XtraBars (bar manager, bar items, menus, ribbon) over Windows Forms menus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText }

    /// <summary>Holds the bar items of a form and its dock controls.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public void BeginInit() { }
        public void EndInit() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public List<BarItem> Items { get; } = new List<BarItem>();
    }

    public class BarDockControls : List<BarDockControl>
    {
    }

    public class BarDockControl : Control
    {
    }

    /// <summary>A command; shown as a menu item wherever it is linked, clicking it raises ItemClick.</summary>
    public class BarItem : Component
    {
        string caption = "";
        Image glyph;
        bool enabled = true;
        BarItemVisibility visibility;
        readonly List<ToolStripMenuItem> views = new List<ToolStripMenuItem>();

        public event ItemClickEventHandler ItemClick;
        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// ImageIndex is ignored in this stub. A DevExpress bar item takes its image at this index
        /// from the bar manager's image list.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public Guid CategoryGuid { get; set; }
        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }

        /// <summary>A menu item showing this item; new for every place it is linked.</summary>
        internal virtual ToolStripMenuItem CreateMenuItem()
        {
            var mi = new ToolStripMenuItem();
            mi.Click += (s, e) => { if (!(this is BarSubItem)) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); };
            views.Add(mi);
            Update();
            return mi;
        }

        void Update()
        {
            foreach (var mi in views)
            {
                mi.Text = caption; mi.Image = glyph; mi.Enabled = enabled; mi.ToolTipText = Hint;
                mi.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
    }

    /// <summary>Links of items in a menu; shown as menu items of the menu it belongs to.</summary>
    public class BarItemLinkCollection : IEnumerable<BarItem>
    {
        readonly List<BarItem> items = new List<BarItem>();
        readonly ToolStripItemCollection menu;
        internal BarItemLinkCollection(ToolStripItemCollection menu) { this.menu = menu; }
        public void Add(BarItem item) { Add(item, false); }
        public void Add(BarItem item, bool beginGroup)
        {
            if (beginGroup && menu.Count > 0) menu.Add(new ToolStripSeparator());
            items.Add(item);
            menu.Add(item.CreateMenuItem());
        }
        public void Clear() { items.Clear(); menu.Clear(); }
        public IEnumerator<BarItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
    }

    /// <summary>An item holding other items: a menu item with a submenu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        readonly ToolStripDropDownMenu dropDown = new ToolStripDropDownMenu();
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(dropDown.Items); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        internal override ToolStripMenuItem CreateMenuItem()
        {
            var mi = base.CreateMenuItem();
            mi.DropDownOpening += (s, e) => { mi.DropDownItems.Clear(); foreach (var item in ItemLinks) mi.DropDownItems.Add(item.CreateMenuItem()); };
            mi.DropDownItems.Add(new ToolStripMenuItem());
            return mi;
        }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public MenuDrawMode MenuDrawMode { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A panel shown as a popup.</summary>
    public class PopupControlContainer : DevExpress.XtraEditors.PanelControl
    {
        public PopupControlContainer(IContainer container) { container?.Add(this); }
        public void HidePopup() { Hide(); }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonControl : Control, ISupportInitialize
    {
        public BarManager Manager { get; } = new BarManager();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public List<BarItem> Items { get { return Manager.Items; } }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public string ApplicationButtonText { get; set; }
        public int MaxItemId { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A recent-file label of the application menu: its number (Caption), the file (Text), pinned when Checked.</summary>
    public class AppMenuFileLabel : Label
    {
        public event EventHandler LabelClick;
        public string Caption { get; set; }
        public bool Checked { get; set; }
        public bool AutoHeight { get { return AutoSize; } set { AutoSize = value; } }
        public Image SelectedImage { get; set; }
        protected override void OnClick(EventArgs e) { base.OnClick(e); LabelClick?.Invoke(this, e); }
    }

    public class MenuAppearance
    {
        public AppearanceObject MenuCaption { get; } = new AppearanceObject();
    }

    /// <summary>The application menu: a context menu of bar items.</summary>
    public partial class ApplicationMenu : Component, ISupportInitialize
    {
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public ApplicationMenu(IContainer container)
        {
            container?.Add(this);
            ItemLinks = new BarItemLinkCollection(menu.Items);
            AppearanceMenu.MenuCaption.Changed += (s, e) => { if (!AppearanceMenu.MenuCaption.BackColor.IsEmpty) menu.BackColor = AppearanceMenu.MenuCaption.BackColor; if (!AppearanceMenu.MenuCaption.ForeColor.IsEmpty) menu.ForeColor = AppearanceMenu.MenuCaption.ForeColor; };
        }
        public BarItemLinkCollection ItemLinks { get; }
        public MenuAppearance AppearanceMenu { get; } = new MenuAppearance();
        public MenuDrawMode MenuDrawMode { get; set; }
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        /// <summary>The menu now open, or null.</summary>
        public ApplicationMenu OpenedMenu { get { return menu.Visible ? this : null; } }
        public void HidePopup() { menu.Close(); }
        public void ShowPopup(Point screenPoint) { menu.Show(screenPoint); }
        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) menu.Dispose(); base.Dispose(disposing); }
    }
}
