// Stands in for DevExpress.XtraTreeList.Nodes and Columns: a tree list's nodes, their values, and its columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        internal TreeNode viewNode;
        internal bool expanded;
        internal CheckState checkState;
        private int stateImageIndex = -1;
        private bool visible = true;

        internal TreeListNode(int id, TreeList treeList)
        {
            Id = id;
            TreeList = treeList;
            Nodes = new TreeListNodes(treeList, this);
        }

        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }
        public object Tag { get; set; }
        internal object DataRecord { get; set; }
        public bool HasChildren => Nodes.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public TreeListNode RootNode => ParentNode == null ? this : ParentNode.RootNode;
        public TreeListNode FirstNode => Nodes.FirstOrDefault();
        public TreeListNode LastNode => Nodes.LastOrDefault();
        public TreeListNode NextNode { get { var s = Owner; int i = s.IndexOf(this); return i + 1 < s.Count ? s[i + 1] : null; } }
        public TreeListNode PrevNode { get { var s = Owner; int i = s.IndexOf(this); return i > 0 ? s[i - 1] : null; } }
        public int Index => Owner.IndexOf(this);
        private TreeListNodes Owner => ParentNode?.Nodes ?? TreeList.Nodes;
        public bool Focused => TreeList.FocusedNode == this;
        public bool Selected => Focused;
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;

        public bool Visible { get => visible; set { visible = value; TreeList.RebuildView(); } }
        public bool IsVisible => visible && (ParentNode == null || ParentNode.Expanded && ParentNode.IsVisible);

        public int StateImageIndex
        {
            get => stateImageIndex;
            set { stateImageIndex = value; TreeList.SyncNode(this); }
        }

        public bool Expanded
        {
            get => expanded;
            set { expanded = value; TreeList.SyncNode(this); }
        }

        public void Expand() => Expanded = true;
        public void Collapse() => Expanded = false;
        public void ExpandAll() { Expanded = true; foreach (TreeListNode n in Nodes) n.ExpandAll(); }

        public CheckState CheckState
        {
            get => checkState;
            set => TreeList.SetNodeCheckState(this, value, false);
        }

        public bool Checked
        {
            get => checkState == CheckState.Checked;
            set => CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public object GetValue(TreeListColumn column) => TreeList.GetNodeValue(this, column);
        public object GetValue(string fieldName) => GetValue(TreeList.Columns.ColumnByFieldName(fieldName));
        public object GetValue(int columnIndex) => GetValue(TreeList.Columns[columnIndex]);
        public void SetValue(TreeListColumn column, object value) => TreeList.SetNodeValue(this, column, value);
        public void SetValue(string fieldName, object value) => SetValue(TreeList.Columns.ColumnByFieldName(fieldName), value);
        public void SetValue(int columnIndex, object value) => SetValue(TreeList.Columns[columnIndex], value);
        public string GetDisplayText(TreeListColumn column) => TreeList.GetNodeDisplayText(this, column);
        public string GetDisplayText(string fieldName) => GetDisplayText(TreeList.Columns.ColumnByFieldName(fieldName));

        public object this[int columnIndex] { get => GetValue(columnIndex); set => SetValue(columnIndex, value); }
        public object this[string fieldName] { get => GetValue(fieldName); set => SetValue(fieldName, value); }
        public object this[TreeListColumn column] { get => GetValue(column); set => SetValue(column, value); }

        public bool HasAsParent(TreeListNode node) { for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true; return false; }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>, IEnumerable
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList treeList;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            ParentNode = parent;
        }

        public TreeListNode ParentNode { get; }
        public TreeList TreeList => treeList;
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.FirstOrDefault();
        public TreeListNode LastNode => nodes.LastOrDefault();
        public int IndexOf(TreeListNode node) => nodes.IndexOf(node);
        public bool Contains(TreeListNode node) => nodes.Contains(node);

        public TreeListNode Add(object nodeData) => treeList.AppendNode(nodeData, ParentNode);
        public TreeListNode Add(params object[] nodeData) => treeList.AppendNode(nodeData, ParentNode);

        public void Remove(TreeListNode node)
        {
            if (!nodes.Remove(node)) return;
            if (treeList.FocusedNode == node || treeList.FocusedNode != null && treeList.FocusedNode.HasAsParent(node)) treeList.FocusedNode = null;
            treeList.RebuildView();
        }

        public void Clear()
        {
            nodes.Clear();
            treeList.RebuildView();
        }

        internal void AddCore(TreeListNode node)
        {
            node.ParentNode = ParentNode;
            nodes.Add(node);
        }

        internal void ClearCore() => nodes.Clear();

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private int visibleIndex = -1;
        private bool visible;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 50;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => TreeList?.Columns.IndexOf(this) ?? -1;
        public RepositoryItem ColumnEdit { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public Type ColumnType => TreeList?.GetColumnType(this) ?? typeof(object);

        public bool Visible
        {
            get => visible;
            set { visible = value; if (value && visibleIndex < 0) visibleIndex = TreeList?.Columns.Count(c => c.Visible) ?? 0; if (!value) visibleIndex = -1; Changed(); }
        }

        public int VisibleIndex
        {
            get => visibleIndex;
            set { visibleIndex = value; visible = value >= 0; Changed(); }
        }

        public void BestFit() { }
        public override string ToString() => Caption ?? FieldName;
        private void Changed() => TreeList?.RebuildView();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList treeList;
        internal TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            Add(column);
            return column;
        }

        public TreeListColumn AddField(string fieldName)
        {
            TreeListColumn column = Add();
            column.FieldName = fieldName;
            return column;
        }

        public TreeListColumn AddVisible(string fieldName, string caption = null)
        {
            TreeListColumn column = AddField(fieldName);
            column.Caption = caption ?? fieldName;
            column.Visible = true;
            return column;
        }

        public void AddRange(TreeListColumn[] columns) { foreach (TreeListColumn c in columns) Add(c); }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.TreeList = treeList;
            base.InsertItem(index, item);
        }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool Printable { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}
