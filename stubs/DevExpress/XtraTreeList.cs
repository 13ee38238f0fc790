// Stand-in for DevExpress (DevExpress.XtraTreeList with .Nodes, .Columns, .Localization): TreeList shows
// its nodes in a TreeView, each node by the value of its first visible column, and fires its focus,
// edit and menu events from the TreeView's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; }
        public string Caption { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Data.UnboundColumnType UnboundType { get; set; }
        /// <summary>
        /// Sorting does nothing in this stub: SortOrder and SortIndex are only stored and nodes
        /// stay in insertion order, unlike DevExpress, where they sort the column.
        /// </summary>
        public Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public int AbsoluteIndex { get; internal set; } = -1;
        public TreeList TreeList { get; internal set; }
        public object Tag { get; set; }

        public bool Visible
        {
            get { return visible; }
            // In this stub, turning a hidden column visible gives it VisibleIndex 0 rather than
            // moving it after the columns already shown.
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; Changed(); }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        private void Changed()
        {
            if (TreeList != null)
            {
                TreeList.RefreshTexts();
            }
        }

        public string GetCaption()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        private readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public TreeListColumn this[string fieldName]
        {
            // This stub falls back to the column Name when no FieldName matches; DevExpress looks
            // up the field name only.
            get { return Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName); }
        }

        public TreeListColumn ColumnByFieldName(string fieldName)
        {
            return Find(c => c.FieldName == fieldName);
        }

        public TreeListColumn ColumnByName(string name)
        {
            return Find(c => c.Name == name);
        }

        public new void Add(TreeListColumn column)
        {
            base.Add(column);
            column.TreeList = owner;
            column.AbsoluteIndex = Count - 1;
        }

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn column = new TreeListColumn();
            column.FieldName = fieldName;
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                Add(column);
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree: its values (one per column), its children and its TreeView node.</summary>
    public class TreeListNode
    {
        private readonly Dictionary<object, object> values = new Dictionary<object, object>();
        private readonly TreeListNodes nodes;
        private int imageIndex = -1;
        private int selectImageIndex = -1;
        private bool visible = true;

        internal TreeListNode(TreeList treeList, TreeListNode parent, int id)
        {
            TreeList = treeList;
            ParentNode = parent;
            Id = id;
            nodes = new TreeListNodes(treeList, this);
            ViewNode = new TreeNode();
            ViewNode.Tag = this;
        }

        internal TreeNode ViewNode { get; private set; }
        public TreeList TreeList { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListNodes Owner { get { return ParentNode == null ? TreeList.Nodes : ParentNode.Nodes; } }
        public int Id { get; private set; }
        public object Tag { get; set; }
        public bool HasChildren { get { return nodes.Count > 0; } }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool Selected { get { return TreeList.FocusedNode == this; } set { if (value) TreeList.FocusedNode = this; } }
        public bool Focused { get { return TreeList.FocusedNode == this; } }
        public bool Checked { get { return ViewNode.Checked; } set { ViewNode.Checked = value; } }
        /// <summary>
        /// This stub has only Checked and Unchecked: Indeterminate reads back as Unchecked and
        /// setting it unchecks the node, unlike DevExpress, which keeps the indeterminate state.
        /// </summary>
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }
        /// <summary>
        /// This stub stores the state image index but never gives it to the TreeView node, so no
        /// state image is drawn, unlike DevExpress.
        /// </summary>
        public int StateImageIndex { get; set; } = -1;
        public TreeListNode FirstNode { get { return nodes.FirstNode; } }
        public TreeListNode LastNode { get { return nodes.LastNode; } }
        public TreeListNode PrevNode { get { int i = Owner.IndexOf(this); return i > 0 ? Owner[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = Owner.IndexOf(this); return i >= 0 && i + 1 < Owner.Count ? Owner[i + 1] : null; } }

        public bool Expanded
        {
            get { return ViewNode.IsExpanded; }
            set
            {
                if (value)
                {
                    ViewNode.Expand();
                }
                else
                {
                    ViewNode.Collapse();
                }
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (!TreeList.Rebuilding) TreeList.RebuildView(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; ViewNode.ImageIndex = value; }
        }

        public int SelectImageIndex
        {
            get { return selectImageIndex; }
            set { selectImageIndex = value; ViewNode.SelectedImageIndex = value >= 0 ? value : imageIndex; }
        }

        public object this[object columnId]
        {
            get { return GetValue(columnId); }
            set { SetValue(columnId, value); }
        }

        public object GetValue(object columnId)
        {
            object value;
            return values.TryGetValue(Key(columnId), out value) ? value : null;
        }

        public void SetValue(object columnId, object value)
        {
            object key = Key(columnId);
            values[key] = value;
            TreeList.UpdateNodeText(this);
        }

        public string GetDisplayText(object columnId)
        {
            return Convert.ToString(GetValue(columnId));
        }

        /// <summary>Columns are named by themselves, their index or their field name; all mean the same value.</summary>
        private object Key(object columnId)
        {
            TreeListColumn column = columnId as TreeListColumn;
            if (column == null && columnId is string)
            {
                column = TreeList.Columns[(string)columnId];
            }
            if (column == null && columnId is int)
            {
                int index = (int)columnId;
                column = index >= 0 && index < TreeList.Columns.Count ? TreeList.Columns[index] : null;
            }
            return column != null ? (object)column.AbsoluteIndex : columnId;
        }

        public void ExpandAll()
        {
            ViewNode.ExpandAll();
        }

        public void Collapse()
        {
            ViewNode.Collapse();
        }

        public bool HasAsParent(TreeListNode node)
        {
            for (TreeListNode parent = ParentNode; parent != null; parent = parent.ParentNode)
            {
                if (parent == node)
                {
                    return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            return ViewNode.Text;
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode parent;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return nodes[index]; } }
        public TreeListNode FirstNode { get { return nodes.FirstOrDefault(); } }
        public TreeListNode LastNode { get { return nodes.LastOrDefault(); } }
        public TreeListNode ParentNode { get { return parent; } }

        internal TreeNodeCollection ViewNodes { get { return parent == null ? treeList.View.Nodes : parent.ViewNode.Nodes; } }

        internal void AddNode(TreeListNode node)
        {
            nodes.Add(node);
            if (node.Visible)
            {
                ViewNodes.Add(node.ViewNode);
            }
        }

        public TreeListNode Add(object nodeData)
        {
            return treeList.AppendNode(nodeData, parent);
        }

        public void Remove(TreeListNode node)
        {
            if (nodes.Remove(node))
            {
                node.ViewNode.Remove();
                treeList.Forget(node);
            }
        }

        public void RemoveAt(int index)
        {
            Remove(nodes[index]);
        }

        public void Clear()
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                Remove(node);
            }
        }

        public int IndexOf(TreeListNode node)
        {
            return nodes.IndexOf(node);
        }

        public bool Contains(TreeListNode node)
        {
            return nodes.Contains(node);
        }

        public TreeListNode FindNodeByID(int id)
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Id == id)
                {
                    return node;
                }
                TreeListNode found = node.Nodes.FindNodeByID(id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return nodes.ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum LineStyle { None, Percent50, Dark, Solid, Light, Wide, Large }
    public enum HitInfoType { None, Cell, Column, Button, StateImage, SelectImage, Empty, RowIndicator, Row }

    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public delegate void FilterNodeEventHandler(object sender, FilterNodeEventArgs e);
    public delegate void TreeListMenuEventHandler(object sender, TreeListMenuEventArgs e);
    public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node)
        {
            OldNode = oldNode;
        }

        public TreeListNode OldNode { get; private set; }
    }

    public class BeforeExpandEventArgs : NodeEventArgs
    {
        public BeforeExpandEventArgs(TreeListNode node) : base(node)
        {
        }

        public bool CanExpand { get; set; } = true;
    }

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node)
        {
        }

        public int NodeImageIndex { get; set; } = -1;
    }

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node)
        {
            Column = column;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public object Value { get; set; }
    }

    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) : base(node)
        {
            Column = column;
            RepositoryItem = item;
        }

        public TreeListColumn Column { get; private set; }
        public RepositoryItem RepositoryItem { get; set; }
    }

    public class FilterNodeEventArgs : NodeEventArgs
    {
        public FilterNodeEventArgs(TreeListNode node) : base(node)
        {
        }

        public bool Handled { get; set; }
    }

    public class TreeListMenu : Utils.Menu.DXPopupMenu
    {
    }

    public class TreeListMenuEventArgs : EventArgs
    {
        public TreeListMenuEventArgs(TreeListMenu menu, Point point, bool allow)
        {
            Menu = menu;
            Point = point;
            Allow = allow;
        }

        public TreeListMenu Menu { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
        public Point MousePoint { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AutoChangeParent { get; set; } = true;
        public bool DragNodes { get; set; }
        public bool ExpandNodeOnDrag { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool EnableFiltering { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool KeepSelectedOnClick { get; set; }
        public bool ResizeNodes { get; set; } = true;
    }

    /// <summary>
    /// The stub reads only ShowCheckBoxes, ShowRoot and ShowButtons, and only in EndInit; the other
    /// view options, including ShowColumns, change nothing, since no column headers or grid lines
    /// are drawn.
    /// </summary>
    public class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowRoot { get; set; } = true;
        public bool ShowColumns { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool ShowCheckBoxes { get; set; }
        public bool ShowFocusedFrame { get; set; } = true;
        public bool ShowSummaryFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
    }

    public class TreeListOptionsSelection
    {
        /// <summary>
        /// This stub ignores MultiSelect: Selection never holds more than the focused node.
        /// </summary>
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    /// <summary>A tree of nodes with columns, on a TreeView that shows each node's first visible column.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // A layout put off while the designer had it suspended is done now.
            PerformLayout();
        }

        private readonly TreeView view = new TreeView();
        private readonly TreeListNodes nodes;
        private readonly TreeListColumnCollection columns;
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
        private readonly Dictionary<int, TreeListNode> nodesById = new Dictionary<int, TreeListNode>();
        private int nextId;
        private object selectImageList;
        private object stateImageList;
        private TreeListNode lastFocused;

        public event NodeEventHandler AfterFocusNode;
        public event NodeEventHandler BeforeFocusNode;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event FilterNodeEventHandler FilterNode;
        public event TreeListMenuEventHandler ShowTreeListMenu;
        public event XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event CancelEventHandler ShowingEditor;
        public event NodeEventHandler NodeChanged;
        /// <summary>
        /// This stub never raises GetStateImage or GetSelectImage, so handlers never get to choose
        /// node images, unlike DevExpress.
        /// </summary>
        public event GetStateImageEventHandler GetStateImage;
        public event GetStateImageEventHandler GetSelectImage;

        public TreeList()
        {
            nodes = new TreeListNodes(this, null);
            columns = new TreeListColumnCollection(this);
            view.Dock = DockStyle.Fill;
            view.HideSelection = false;
            view.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Controls.Add(view);
            view.BeforeSelect += (s, e) => BeforeFocusNode?.Invoke(this, new NodeEventArgs(e.Node == null ? null : (TreeListNode)e.Node.Tag));
            view.AfterSelect += (s, e) => OnFocusChanged();
            view.AfterExpand += (s, e) => AfterExpand?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
            view.AfterCollapse += (s, e) => AfterCollapse?.Invoke(this, new NodeEventArgs((TreeListNode)e.Node.Tag));
            view.BeforeExpand += (s, e) =>
            {
                BeforeExpandEventArgs args = new BeforeExpandEventArgs((TreeListNode)e.Node.Tag);
                BeforeExpand?.Invoke(this, args);
                e.Cancel = !args.CanExpand;
            };
            view.BeforeLabelEdit += OnBeforeLabelEdit;
            view.AfterLabelEdit += OnAfterLabelEdit;
            view.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                {
                    view.SelectedNode = e.Node;
                }
            };
            view.MouseUp += OnViewMouseUp;
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseDoubleClick += (s, e) => OnDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.ItemDrag += (s, e) =>
            {
                if (OptionsBehavior.DragNodes && e.Item is TreeNode)
                {
                    view.DoDragDrop(((TreeNode)e.Item).Tag, DragDropEffects.Move | DragDropEffects.Copy);
                }
            };
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.AllowDrop = true;
        }

        internal TreeView View { get { return view; } }
        public TreeListNodes Nodes { get { return nodes; } }
        public TreeListColumnCollection Columns { get { return columns; } }
        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public ImageList ColumnsImageList { get; set; }
        /// <summary>
        /// This stub never reads DataSource, KeyFieldName, ParentFieldName or RootValue, so no
        /// nodes are built from bound data; nodes exist only through AppendNode.
        /// </summary>
        public object DataSource { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        /// <summary>
        /// This stub always returns false, even between BeginInit and EndInit, where DevExpress
        /// returns true.
        /// </summary>
        public bool IsLoading { get { return false; } }
        public int TreeLevelWidth { get { return view.Indent; } set { view.Indent = Math.Max(1, value); } }
        public LineStyle TreeLineStyle { get { return view.ShowLines ? LineStyle.Solid : LineStyle.None; } set { view.ShowLines = value != LineStyle.None; } }
        /// <summary>Shows the columns a person can add; the stand-in shows every column already.</summary>
        public void ColumnsCustomization()
        {
        }
        /// <summary>
        /// This stub always returns null, even while a label is being edited, unlike DevExpress,
        /// which returns the open editor.
        /// </summary>
        public XtraEditors.BaseEdit ActiveEditor { get { return null; } }
        /// <summary>
        /// In this stub the setter ignores its value and the getter always gives the first visible
        /// column, because only that column can be shown or edited.
        /// </summary>
        public TreeListColumn FocusedColumn { get { return FirstVisibleColumn(); } set { } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int AllNodesCount { get { return nodesById.Count; } }
        /// <summary>
        /// This stub always returns false; no node errors are tracked.
        /// </summary>
        public bool HasErrors { get { return false; } }
        public XtraGrid.StyleFormatConditionCollection FormatConditions { get; } = new XtraGrid.StyleFormatConditionCollection();

        public object SelectImageList
        {
            get { return selectImageList; }
            set { selectImageList = value; view.ImageList = value is ImageCollection ? ((ImageCollection)value).ImageList : value as ImageList; }
        }

        public object StateImageList
        {
            get { return stateImageList; }
            set { stateImageList = value; view.StateImageList = value is ImageCollection ? ((ImageCollection)value).ImageList : value as ImageList; }
        }

        public TreeListNode FocusedNode
        {
            get { return view.SelectedNode == null ? null : (TreeListNode)view.SelectedNode.Tag; }
            set { view.SelectedNode = value == null ? null : value.ViewNode; }
        }

        public TreeListNode[] Selection { get { return FocusedNode == null ? new TreeListNode[0] : new[] { FocusedNode }; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            view.CheckBoxes = OptionsView.ShowCheckBoxes;
            view.ShowRootLines = OptionsView.ShowRoot;
            view.ShowPlusMinus = OptionsView.ShowButtons;
        }

        public void BeginUpdate()
        {
            view.BeginUpdate();
        }

        public void EndUpdate()
        {
            view.EndUpdate();
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        /// <summary>Adds a node with values for the columns in order, under a parent (by node or id).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, -1, -1, -1);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            return AppendNode(nodeData, parentNodeId, -1, -1, -1);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode parent;
            nodesById.TryGetValue(parentNodeId, out parent);
            return AppendNode(nodeData, parent, imageIndex, selectImageIndex, stateImageIndex);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, int imageIndex, int selectImageIndex, int stateImageIndex)
        {
            TreeListNode node = new TreeListNode(this, parentNode, nextId++);
            nodesById[node.Id] = node;
            object[] values = nodeData as object[];
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    EnsureColumn(i);
                    node.SetValue(i, values[i]);
                }
            }
            node.ImageIndex = imageIndex;
            node.SelectImageIndex = selectImageIndex;
            node.StateImageIndex = stateImageIndex;
            (parentNode == null ? nodes : parentNode.Nodes).AddNode(node);
            UpdateNodeText(node);
            return node;
        }

        private void EnsureColumn(int index)
        {
            while (columns.Count <= index)
            {
                TreeListColumn column = new TreeListColumn();
                column.Visible = columns.Count == 0;
                columns.Add(column);
            }
        }

        internal void Forget(TreeListNode node)
        {
            nodesById.Remove(node.Id);
            foreach (TreeListNode child in node.Nodes)
            {
                Forget(child);
            }
        }

        public TreeListNode FindNodeByID(int id)
        {
            TreeListNode node;
            return nodesById.TryGetValue(id, out node) ? node : null;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return nodesById.Values.FirstOrDefault(n => Equals(n.GetValue(fieldName), value));
        }

        public void ClearNodes()
        {
            nodes.Clear();
            nodesById.Clear();
        }

        public void DeleteNode(TreeListNode node)
        {
            if (node != null)
            {
                node.Owner.Remove(node);
            }
        }

        public void ExpandAll()
        {
            view.ExpandAll();
        }

        public void CollapseAll()
        {
            view.CollapseAll();
        }

        /// <summary>
        /// An empty body in this stub: the node stays where it is, unlike DevExpress, which moves
        /// it under the destination node.
        /// </summary>
        public void MoveNode(TreeListNode node, TreeListNode destinationNode)
        {
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }

        public void FilterNodes()
        {
            RebuildView();
        }

        public void RefreshDataSource()
        {
            // This stub only repaints the control; nothing is reloaded from a data source.
            Refresh();
        }

        /// <summary>
        /// An empty body in this stub: column widths are not changed.
        /// </summary>
        public void BestFitColumns()
        {
        }

        /// <summary>
        /// An empty body in this stub: label edits are stored only when the TreeView ends the edit,
        /// not when this is called.
        /// </summary>
        public void PostEditor()
        {
        }

        public void CloseEditor()
        {
            view.SelectedNode?.EndEdit(false);
        }

        public void ShowEditor()
        {
            if (view.SelectedNode != null && OptionsBehavior.Editable)
            {
                view.LabelEdit = true;
                view.SelectedNode.BeginEdit();
            }
        }

        public void HideEditor()
        {
            view.SelectedNode?.EndEdit(true);
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeViewHitTestInfo hit = view.HitTest(point);
            TreeListHitInfo info = new TreeListHitInfo();
            info.MousePoint = point;
            info.Node = hit.Node == null ? null : (TreeListNode)hit.Node.Tag;
            info.Column = FirstVisibleColumn();
            switch (hit.Location)
            {
                case TreeViewHitTestLocations.Label: info.HitInfoType = HitInfoType.Cell; break;
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.StateImage; break;
                case TreeViewHitTestLocations.None: info.HitInfoType = HitInfoType.Empty; break;
                default: info.HitInfoType = info.Node != null ? HitInfoType.Row : HitInfoType.Empty; break;
            }
            return info;
        }

        public TreeListNode GetNodeAt(Point point)
        {
            return CalcHitInfo(point).Node;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            // This stub returns the node's Tag instead of a record from a data source.
            return node == null ? null : node.Tag;
        }

        private TreeListColumn FirstVisibleColumn()
        {
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? columns.FirstOrDefault();
        }

        /// <summary>A node shows the value of the first visible column.</summary>
        internal void UpdateNodeText(TreeListNode node)
        {
            TreeListColumn column = FirstVisibleColumn();
            string text = column == null ? string.Empty : Convert.ToString(node.GetValue(column));
            if (node.ViewNode.Text != text)
            {
                node.ViewNode.Text = text;
            }
            List<string> others = new List<string>();
            foreach (TreeListColumn other in columns.Where(c => c.Visible && c != column).OrderBy(c => c.VisibleIndex))
            {
                string value = Convert.ToString(node.GetValue(other));
                if (!string.IsNullOrEmpty(value))
                {
                    others.Add(other.GetCaption() + ": " + value);
                }
            }
            node.ViewNode.ToolTipText = string.Join(Environment.NewLine, others.ToArray());
        }

        internal void RefreshTexts()
        {
            foreach (TreeListNode node in nodesById.Values)
            {
                UpdateNodeText(node);
            }
        }

        /// <summary>Puts the visible nodes (those the filter keeps) into the TreeView again.</summary>
        internal bool Rebuilding { get; private set; }

        internal void RebuildView()
        {
            Rebuilding = true;
            // Mono's TreeView collapses the nodes taken out of it: those that were open open again.
            List<TreeListNode> expanded = nodesById.Values.Where(n => n.Expanded).ToList();
            view.BeginUpdate();
            try
            {
                Rebuild(nodes, view.Nodes);
            }
            finally
            {
                view.EndUpdate();
                expanded.ForEach(n => n.Expanded = true);
                Rebuilding = false;
            }
        }

        /// <summary>
        /// This stub raises FilterNode but ignores Handled; a handler hides a node only by setting
        /// its Visible, and a hidden node's children are dropped with it.
        /// </summary>
        private void Rebuild(TreeListNodes source, TreeNodeCollection target)
        {
            target.Clear();
            foreach (TreeListNode node in source)
            {
                if (FilterNode != null)
                {
                    FilterNodeEventArgs e = new FilterNodeEventArgs(node);
                    FilterNode(this, e);
                }
                if (!node.Visible)
                {
                    continue;
                }
                target.Add(node.ViewNode);
                Rebuild(node.Nodes, node.ViewNode.Nodes);
            }
        }

        private void OnFocusChanged()
        {
            TreeListNode node = FocusedNode;
            TreeListNode old = lastFocused;
            lastFocused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
        }

        /// <summary>
        /// This stub edits only the first visible column, through the TreeView label. The
        /// RepositoryItem a CustomNodeCellEdit handler sets is ignored, so no custom editor
        /// appears, unlike DevExpress.
        /// </summary>
        private void OnBeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            TreeListColumn column = FirstVisibleColumn();
            if (!OptionsBehavior.Editable || column == null || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly)
            {
                e.CancelEdit = true;
                return;
            }
            CancelEventArgs showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            CustomNodeCellEdit?.Invoke(this, new GetCustomNodeCellEditEventArgs((TreeListNode)e.Node.Tag, column, column.ColumnEdit));
            e.CancelEdit = showing.Cancel;
        }

        private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null)
            {
                return;
            }
            TreeListNode node = (TreeListNode)e.Node.Tag;
            TreeListColumn column = FirstVisibleColumn();
            XtraEditors.Controls.BaseContainerValidateEditorEventArgs validate = new XtraEditors.Controls.BaseContainerValidateEditorEventArgs(e.Label);
            ValidatingEditor?.Invoke(this, validate);
            if (!validate.Valid)
            {
                e.CancelEdit = true;
                return;
            }
            CellValueChangedEventArgs changing = new CellValueChangedEventArgs(node, column, validate.Value);
            CellValueChanging?.Invoke(this, changing);
            CellValueChangedEventArgs changed = new CellValueChangedEventArgs(node, column, changing.Value);
            CellValueChanged?.Invoke(this, changed);
            node.SetValue(column, changed.Value);
            if (!Equals(changed.Value, e.Label))
            {
                // The handler changed the text; the TreeView shows the value that was stored.
                e.CancelEdit = true;
                UpdateNodeText(node);
            }
            NodeChanged?.Invoke(this, new NodeEventArgs(node));
        }

        /// <summary>
        /// This stub raises ShowTreeListMenu on any right mouse-up over the tree, with no column or
        /// footer context, and shows the menu only when a handler added items.
        /// </summary>
        private void OnViewMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || ShowTreeListMenu == null)
            {
                return;
            }
            TreeListMenu menu = new TreeListMenu();
            TreeListMenuEventArgs args = new TreeListMenuEventArgs(menu, e.Location, true);
            ShowTreeListMenu(this, args);
            if (args.Allow && menu.Items.Count > 0)
            {
                menu.Show(view, e.Location);
            }
        }

        public new Point PointToClient(Point point)
        {
            return view.PointToClient(point);
        }

        public override ContextMenuStrip ContextMenuStrip
        {
            get { return view.ContextMenuStrip; }
            set { view.ContextMenuStrip = value; }
        }
    }
}

namespace DevExpress.XtraTreeList.Localization
{
    public enum TreeListStringId { MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnColumnCustomization, MenuColumnBestFit, MenuColumnBestFitAllColumns, MenuFooterSum, MenuFooterNone }

    public class TreeListLocalizer : global::DevExpress.Utils.Localization.XtraLocalizer<TreeListStringId>
    {
        private static TreeListLocalizer active = new TreeListLocalizer();

        public static TreeListLocalizer Active { get { return active; } set { active = value ?? new TreeListLocalizer(); } }
    }
}
