// Stand-in for the DevExpress WinForms suite: the tree list. Each node holds one value per column;
// the tree is drawn by a TreeView filling the control, each node showing its column-0 text.
// A click on the tree raises the TreeList's Click; CalcHitInfo finds the node on the row under a
// point.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        /// <summary>
        /// The node on the row at the point, null when there is none.
        /// </summary>
        public TreeListNode Node { get; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView();
        readonly TreeListNodes nodes;
        readonly List<TreeListColumn> columns = new List<TreeListColumn>();
        readonly List<RepositoryItem> repositoryItems = new List<RepositoryItem>();
        readonly TreeListOptionsBehavior optionsBehavior = new TreeListOptionsBehavior();
        readonly TreeListOptionsView optionsView = new TreeListOptionsView();

        public TreeList()
        {
            // The tree is drawn by a plain TreeView that shows only each node's column-0 text, so
            // Columns and OptionsView add no column headers, grid lines or further cells here,
            // unlike DevExpress, whose TreeList draws a cell for each visible column.
            view.Dock = DockStyle.Fill;
            view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            view.HideSelection = false;
            view.Click += delegate { OnClick(EventArgs.Empty); };
            Controls.Add(view);
            nodes = new TreeListNodes(null, view.Nodes);
        }

        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// SelectImageList and StateImageList are only stored in this stub and never handed to the
        /// TreeView, so nodes show no images from them, unlike DevExpress, which draws node images
        /// from these lists.
        /// </summary>
        public ImageCollection SelectImageList { get; set; }
        public ImageCollection StateImageList { get; set; }

        public List<TreeListColumn> Columns
        {
            get { return columns; }
        }

        public List<RepositoryItem> RepositoryItems
        {
            get { return repositoryItems; }
        }

        public TreeListOptionsBehavior OptionsBehavior
        {
            get { return optionsBehavior; }
        }

        public TreeListOptionsView OptionsView
        {
            get { return optionsView; }
        }

        /// <summary>
        /// The root nodes.
        /// </summary>
        public TreeListNodes Nodes
        {
            get { return nodes; }
        }

        public void BeginUpdate()
        {
            view.BeginUpdate();
        }

        public void EndUpdate()
        {
            view.EndUpdate();
        }

        /// <summary>
        /// Finds the node whose row holds the point (in this control's coordinates).
        /// </summary>
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            for (TreeNode node = view.TopNode; node != null; node = node.NextVisibleNode)
            {
                if (point.Y >= node.Bounds.Top && point.Y < node.Bounds.Bottom)
                {
                    return new TreeListHitInfo((TreeListNode)node.Tag);
                }
            }
            return new TreeListHitInfo(null);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>
    /// The child nodes of a node (or the root nodes of a tree).
    /// </summary>
    public class TreeListNodes
    {
        readonly TreeListNode parent;
        readonly TreeNodeCollection views;
        readonly List<TreeListNode> list = new List<TreeListNode>();

        internal TreeListNodes(TreeListNode parent, TreeNodeCollection views)
        {
            this.parent = parent;
            this.views = views;
        }

        public int Count
        {
            get { return list.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Adds a node holding one value per column.
        /// </summary>
        public TreeListNode Add(object[] values)
        {
            TreeListNode node = new TreeListNode(parent, values);
            list.Add(node);
            views.Add(node.View);
            return node;
        }

        public void Clear()
        {
            list.Clear();
            views.Clear();
        }
    }

    public class TreeListNode
    {
        readonly object[] values;
        readonly TreeListNode parentNode;
        readonly TreeListNodes nodes;
        internal readonly TreeNode View;

        internal TreeListNode(TreeListNode parentNode, object[] values)
        {
            this.parentNode = parentNode;
            this.values = values;
            View = new TreeNode(GetDisplayText(0));
            View.Tag = this;
            nodes = new TreeListNodes(this, View.Nodes);
        }

        /// <summary>
        /// The node's value in a column (null past the values it holds).
        /// </summary>
        public object this[int column]
        {
            get { return column < values.Length ? values[column] : null; }
        }

        public TreeListNodes Nodes
        {
            get { return nodes; }
        }

        public TreeListNode ParentNode
        {
            get { return parentNode; }
        }

        public bool Selected
        {
            get { return View.IsSelected; }
            set
            {
                if (value && View.TreeView != null)
                {
                    View.TreeView.SelectedNode = View;
                }
                else if (!value && View.IsSelected)
                {
                    View.TreeView.SelectedNode = null;
                }
            }
        }

        public bool Expanded
        {
            get { return View.IsExpanded; }
            set
            {
                if (value)
                {
                    View.Expand();
                }
                else
                {
                    View.Collapse();
                }
            }
        }

        public int ImageIndex
        {
            get { return View.ImageIndex; }
            set { View.ImageIndex = value; }
        }

        public int SelectImageIndex
        {
            get { return View.SelectedImageIndex; }
            set { View.SelectedImageIndex = value; }
        }

        /// <summary>
        /// The text of the node's value in a column ("" for null or DBNull).
        /// </summary>
        public string GetDisplayText(int column)
        {
            return Convert.ToString(this[column]);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowFocus { get; set; }
    }

    public class TreeListColumn
    {
        readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();

        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }

        public TreeListOptionsColumn OptionsColumn
        {
            get { return optionsColumn; }
        }
    }
}
