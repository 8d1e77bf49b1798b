// Stand-in for the DevExpress WinForms library: DevExpress.XtraTreeList (tree list, its columns and nodes) over TreeView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    /// <summary>A TreeView whose nodes hold one value per column; a node shows its values side by side.</summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        public TreeList()
        {
            OptionsView = new TreeListOptionsView(this);
        }

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public object SelectImageList { get; set; }
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public new IEnumerable<TreeListNode> Nodes { get { return base.Nodes.Cast<TreeListNode>(); } }
        public TreeListNode FocusedNode { get { return SelectedNode as TreeListNode; } }

        public void ClearNodes() { base.Nodes.Clear(); }

        /// <summary>Adds a node holding the values (one per column) under parentNode, or at the top when it is null.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(this, (object[])nodeData);
            (parentNode == null ? base.Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TreeListOptionsView
    {
        readonly TreeView tree;
        internal TreeListOptionsView(TreeView tree) { this.tree = tree; }
        public bool ShowCheckBoxes { get { return tree.CheckBoxes; } set { tree.CheckBoxes = value; } }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly TreeList owner;
        readonly object[] values;

        internal TreeListNode(TreeList owner, object[] values)
            : base(string.Join("    ", values.Select(v => v?.ToString())))
        {
            this.owner = owner;
            this.values = values;
        }

        /// <summary>The node's value in the column (by the column's place in the tree list's columns).</summary>
        public object GetValue(TreeListColumn column)
        {
            int index = owner.Columns.IndexOf(column);
            return index >= 0 && index < values.Length ? values[index] : null;
        }
    }
}
