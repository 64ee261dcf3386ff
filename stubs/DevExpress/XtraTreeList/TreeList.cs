// Stand-in for DevExpress.XtraTreeList (TreeList, its nodes and columns): an unbound tree over a WinForms TreeView.
// A node shows its first column value; check boxes, CheckAll/UncheckAll and AfterCheckNode (raised when the user
// ticks a node) work on the TreeView's check boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeListOptionsView
    {
        readonly TreeView tree;
        internal TreeListOptionsView(TreeView tree) { this.tree = tree; }
        public bool ShowCheckBoxes { get { return tree.CheckBoxes; } set { tree.CheckBoxes = value; } }
        /// <summary>
        /// ShowColumns, ShowHorzLines, ShowVertLines and ShowIndicator are only stored in this stub
        /// and change nothing the tree draws, unlike the DevExpress TreeList, where they show or
        /// hide those parts.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeListOptionsBehavior
    {
        readonly TreeView tree;
        internal TreeListOptionsBehavior(TreeView tree) { this.tree = tree; }
        public bool Editable { get { return tree.LabelEdit; } set { tree.LabelEdit = value; } }
    }

    public class TreeListOptionsSelection
    {
        /// <summary>
        /// Only stored here; unlike DevExpress, it has no effect on how the selection is drawn.
        /// </summary>
        public bool InvertSelection { get; set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        public TreeList()
        {
            Nodes = new TreeListNodes(base.Nodes);
            OptionsView = new TreeListOptionsView(this);
            OptionsBehavior = new TreeListOptionsBehavior(this);
        }

        public new TreeListNodes Nodes { get; }
        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; }
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        // The selected nodes (the TreeView selects one at most).
        public List<TreeListNode> Selection
        {
            get { var list = new List<TreeListNode>(); if (SelectedNode is TreeListNode node) list.Add(node); return list; }
        }

        public event NodeEventHandler AfterCheckNode;

        public void BeginUnboundLoad() { BeginUpdate(); }
        public void EndUnboundLoad() { EndUpdate(); }

        // nodeData holds the node's column values; the first one is shown.
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode { Tag = tag };
            // Only an object array is read, so any other nodeData leaves the node without values
            // or text in this stub, while DevExpress also accepts a DataRow.
            if (nodeData is object[] values) for (int i = 0; i < values.Length; i++) node[i] = values[i];
            (parentNode == null ? base.Nodes : ((TreeNode)parentNode).Nodes).Add(node);
            return node;
        }

        public void CheckAll() { SetChecked(base.Nodes, true); }
        public void UncheckAll() { SetChecked(base.Nodes, false); }

        static void SetChecked(TreeNodeCollection nodes, bool value)
        {
            foreach (TreeNode node in nodes) { node.Checked = value; SetChecked(node.Nodes, value); }
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (e.Action != TreeViewAction.Unknown && e.Node is TreeListNode node) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        readonly List<object> values = new List<object>();

        public new TreeListNodes Nodes { get { return new TreeListNodes(base.Nodes); } }

        // Column values by column index; column 0 is the text the tree shows.
        public object this[int column]
        {
            get { return column < values.Count ? values[column] : null; }
            set
            {
                while (values.Count <= column) values.Add(null);
                values[column] = value;
                if (column == 0) Text = Convert.ToString(value);
            }
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index]; } }

        public IEnumerator<TreeListNode> GetEnumerator() { foreach (TreeNode node in nodes) yield return (TreeListNode)node; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Columns only keep their settings in this stub: no column or header is drawn and no cell
    /// shows a value, unlike DevExpress, where each visible column shows its values.
    /// </summary>
    public class TreeListColumn : Component
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 50;
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
    }
}
