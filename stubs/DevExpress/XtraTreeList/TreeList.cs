// Stands in for DevExpress.XtraTreeList.TreeList: nodes from a data source (key and parent fields) or added by the code, shown in a WinForms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class TreeList : XtraUserControl, ISupportInitialize
    {
        private object dataSource;
        private IList list;
        private PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
        private TreeListNode focusedNode;
        private TreeListColumn focusedColumn;
        private int updateLevel;
        private bool initializing;
        private bool syncing;
        private int nextId;

        public TreeList()
        {
            View = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };
            Controls.Add(View);
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            View.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            View.AfterCheck += OnViewAfterCheck;
            View.BeforeExpand += OnViewBeforeExpand;
            View.AfterExpand += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { n.expanded = true; AfterExpand?.Invoke(this, new NodeEventArgs(n)); } };
            View.AfterCollapse += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) { n.expanded = false; AfterCollapse?.Invoke(this, new NodeEventArgs(n)); } };
            View.NodeMouseDoubleClick += (s, e) => OnDoubleClick(e);
            View.NodeMouseClick += (s, e) =>
            {
                if (!(e.Node.Tag is TreeListNode n) || e.Button != MouseButtons.Left) return;
                bool wasFocused = focusedNode == n;
                FocusedNode = n;
                TreeListColumn column = ColumnAt(n, e.X);
                if (column != null) FocusedColumn = column;
                if (column != null && (wasFocused || OptionsBehavior.EditorShowMode == TreeListEditorShowMode.MouseDown
                    || OptionsBehavior.EditorShowMode == TreeListEditorShowMode.Click)) ShowEditor();
            };
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.DrawMode = TreeViewDrawMode.OwnerDrawText;
            View.DrawNode += OnDrawNode;
        }

        /// <summary>The WinForms tree that draws the nodes.</summary>
        internal TreeView View { get; }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; } = 0;
        public string DataMember { get; set; } = "";
        public object StateImageList { get; set; }
        public object SelectImageList { get; set; }
        public int TreeLevelWidth { get; set; }
        public int RowHeight { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public object MenuManager { get; set; }
        public BaseEdit ActiveEditor => editorHost?.Editor;
        public object EditingValue => editorHost?.Editor.EditValue;
        private DevExpress.XtraGrid.EditorHost editorHost;
        public TreeListNode Selection => focusedNode;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event NodeEventHandler AfterCheckNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterExpand;
        public event NodeEventHandler AfterCollapse;
        public event BeforeExpandEventHandler BeforeExpand;
        public event NodeChangedEventHandler NodeChanged;
        public event GetStateImageEventHandler GetStateImage;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomRowFilterEventHandler CustomRowFilter;

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; RefreshDataSource(); }
        public void BeginUpdate() => updateLevel++;
        public void EndUpdate() { if (updateLevel > 0) updateLevel--; if (updateLevel == 0) RebuildView(); }
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();

        // ---- data ----

        /// <summary>Builds the nodes again from the data source: each row under the row whose key its parent field names.</summary>
        public void RefreshDataSource()
        {
            if (initializing || dataSource == null) { RebuildView(); return; }
            object focusedKey = focusedNode == null ? null : GetKey(focusedNode);
            list = DevExpress.XtraGrid.DataSourceHelper.GetList(dataSource, DataMember);
            properties = DevExpress.XtraGrid.DataSourceHelper.GetProperties(list);
            if (Columns.Count == 0) PopulateColumns();
            BeginUpdate();
            Nodes.ClearCore();
            var byKey = new Dictionary<object, TreeListNode>();
            var parents = new List<KeyValuePair<TreeListNode, object>>();
            PropertyDescriptor key = properties.Find(KeyFieldName, true), parent = properties.Find(ParentFieldName, true);
            foreach (object row in list ?? new object[0])
            {
                var node = new TreeListNode(nextId++, this) { DataRecord = row };
                object k = key?.GetValue(row);
                if (k != null && !(k is DBNull) && !byKey.ContainsKey(k)) byKey[k] = node;
                parents.Add(new KeyValuePair<TreeListNode, object>(node, parent?.GetValue(row)));
            }
            foreach (var pair in parents)
            {
                bool isRoot = pair.Value == null || pair.Value is DBNull || Equals(pair.Value, RootValue)
                    || Convert.ToString(pair.Value) == Convert.ToString(RootValue) || !byKey.ContainsKey(pair.Value) || byKey[pair.Value] == pair.Key;
                (isRoot ? Nodes : byKey[pair.Value].Nodes).AddCore(pair.Key);
            }
            if (CustomRowFilter != null)
                foreach (TreeListNode n in GetNodeList())
                {
                    var e = new CustomRowFilterEventArgs(n, n.DataRecord);
                    CustomRowFilter(this, e);
                    if (e.Handled) n.Visible = e.Visible;
                }
            EndUpdate();
            TreeListNode refocus = focusedKey == null ? null : FindNodeByKeyID(focusedKey);
            FocusedNode = refocus ?? Nodes.FirstOrDefault();
        }

        public void PopulateColumns()
        {
            foreach (PropertyDescriptor p in properties)
                if (p.IsBrowsable && p.Name != KeyFieldName && p.Name != ParentFieldName && Columns.ColumnByFieldName(p.Name) == null)
                {
                    TreeListColumn c = Columns.AddField(p.Name);
                    c.Caption = p.DisplayName;
                    c.VisibleIndex = Columns.Count - 1;
                }
        }

        private object GetKey(TreeListNode node) => node.DataRecord == null ? null : properties.Find(KeyFieldName, true)?.GetValue(node.DataRecord);

        internal Type GetColumnType(TreeListColumn column) => properties.Find(column.FieldName, true)?.PropertyType ?? typeof(object);

        internal object GetNodeValue(TreeListNode node, TreeListColumn column)
        {
            if (column == null) return null;
            if (node.DataRecord != null)
            {
                PropertyDescriptor p = column.UnboundType == Data.UnboundColumnType.Bound ? properties.Find(column.FieldName, true) : null;
                if (p != null) return p.GetValue(node.DataRecord);
                var e = new TreeListCustomColumnDataEventArgs(column, node, node.DataRecord, null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return node.values.TryGetValue(column, out object v) ? v : null;
        }

        internal void SetNodeValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
            if (node.DataRecord != null)
            {
                PropertyDescriptor p = column.UnboundType == Data.UnboundColumnType.Bound ? properties.Find(column.FieldName, true) : null;
                if (p != null) p.SetValue(node.DataRecord, value ?? (node.DataRecord is System.Data.DataRowView ? DBNull.Value : null));
                else CustomUnboundColumnData?.Invoke(this, new TreeListCustomColumnDataEventArgs(column, node, node.DataRecord, value, false));
            }
            else node.values[column] = value;
            RefreshNode(node);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.Values));
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.DataRecord;
        public object GetFocusedRow() => focusedNode?.DataRecord;
        public object GetFocusedRowCellValue(TreeListColumn column) => focusedNode?.GetValue(column);
        public object GetFocusedRowCellValue(string fieldName) => focusedNode?.GetValue(fieldName);
        public void SetFocusedRowCellValue(TreeListColumn column, object value) { if (focusedNode != null) focusedNode.SetValue(column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { if (focusedNode != null) focusedNode.SetValue(fieldName, value); }

        public string GetNodeDisplayText(TreeListNode node, TreeListColumn column)
        {
            object v = GetNodeValue(node, column);
            if (v == null || v is DBNull) return "";
            return column.Format.FormatType != FormatType.None && !string.IsNullOrEmpty(column.Format.FormatString)
                ? column.Format.GetDisplayText(v) : Convert.ToString(v);
        }

        /// <summary>A node added by the code: values in column order (or one value), under a parent node or the node with that id.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(nextId++, this);
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.values[Columns[i]] = values[i];
            else if (nodeData is System.Data.DataRow row)
                foreach (TreeListColumn c in Columns) node.values[c] = row.Table.Columns.Contains(c.FieldName) ? row[c.FieldName] : null;
            else if (nodeData != null && Columns.Count > 0) node.values[Columns[0]] = nodeData;
            (parentNode?.Nodes ?? Nodes).AddCore(node);
            if (updateLevel == 0) RebuildView();
            return node;
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag) { TreeListNode n = AppendNode(nodeData, parentNode); n.Tag = tag; return n; }

        public void DeleteNode(TreeListNode node)
        {
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
        }

        public void ClearNodes()
        {
            Nodes.ClearCore();
            focusedNode = null;
            RebuildView();
        }

        public List<TreeListNode> GetNodeList()
        {
            var result = new List<TreeListNode>();
            void Walk(TreeListNodes nodes) { foreach (TreeListNode n in nodes) { result.Add(n); Walk(n.Nodes); } }
            Walk(Nodes);
            return result;
        }

        public TreeListNode FindNodeByID(int id) => GetNodeList().FirstOrDefault(n => n.Id == id);

        public TreeListNode FindNodeByKeyID(object keyID) =>
            GetNodeList().FirstOrDefault(n => { object k = GetKey(n); return Equals(k, keyID) || k != null && keyID != null && k.ToString() == keyID.ToString(); });

        public TreeListNode FindNodeByFieldValue(string fieldName, object value) =>
            GetNodeList().FirstOrDefault(n => Equals(n.GetValue(fieldName), value));

        private List<TreeListNode> VisibleNodes()
        {
            var result = new List<TreeListNode>();
            void Walk(TreeListNodes nodes) { foreach (TreeListNode n in nodes.Where(x => x.Visible)) { result.Add(n); if (n.Expanded) Walk(n.Nodes); } }
            Walk(Nodes);
            return result;
        }

        public TreeListNode GetNodeByVisibleIndex(int index) { var v = VisibleNodes(); return index >= 0 && index < v.Count ? v[index] : null; }
        public int GetVisibleIndexByNode(TreeListNode node) => VisibleNodes().IndexOf(node);

        // ---- focus, expanding, checking ----

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                TreeListNode old = focusedNode;
                focusedNode = value;
                syncing = true;
                try { View.SelectedNode = value?.viewNode; }
                finally { syncing = false; }
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;

        public TreeListColumn FocusedColumn
        {
            get => focusedColumn ?? Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault();
            set
            {
                TreeListColumn old = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
            }
        }

        public void ExpandAll() { foreach (TreeListNode n in GetNodeList()) n.Expanded = true; }
        public void CollapseAll() { foreach (TreeListNode n in GetNodeList()) n.Expanded = false; }

        private void OnViewBeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (syncing || !(e.Node.Tag is TreeListNode n)) return;
            var args = new BeforeExpandEventArgs(n);
            BeforeExpand?.Invoke(this, args);
            e.Cancel = !args.CanExpand;
        }

        private void OnViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (syncing || !(e.Node.Tag is TreeListNode n)) return;
            SetNodeCheckState(n, e.Node.Checked ? CheckState.Checked : CheckState.Unchecked, true);
        }

        internal void SetNodeCheckState(TreeListNode node, CheckState state, bool byUser)
        {
            if (byUser && BeforeCheckNode != null)
            {
                var e = new CheckNodeEventArgs(node, node.CheckState, state);
                BeforeCheckNode(this, e);
                if (!e.CanCheck) { SyncNode(node); return; }
                state = e.State;
            }
            node.checkState = state;
            if (OptionsBehavior.AllowRecursiveNodeChecking)
            {
                foreach (TreeListNode child in node.Nodes) SetChildrenState(child, state);
                for (TreeListNode p = node.ParentNode; p != null; p = p.ParentNode)
                {
                    p.checkState = p.Nodes.All(c => c.CheckState == CheckState.Checked) ? CheckState.Checked
                        : p.Nodes.All(c => c.CheckState == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
                    SyncNode(p);
                    NodeChanged?.Invoke(this, new NodeChangedEventArgs(p, NodeChangeTypeEnum.CheckedState));
                }
            }
            SyncNode(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.CheckedState));
            if (byUser) AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        private void SetChildrenState(TreeListNode node, CheckState state)
        {
            node.checkState = state;
            SyncNode(node);
            NodeChanged?.Invoke(this, new NodeChangedEventArgs(node, NodeChangeTypeEnum.CheckedState));
            foreach (TreeListNode child in node.Nodes) SetChildrenState(child, state);
        }

        // ---- the TreeView ----

        internal void RebuildView()
        {
            if (updateLevel > 0 || initializing) return;
            syncing = true;
            try
            {
                View.BeginUpdate();
                View.CheckBoxes = OptionsView.ShowCheckBoxes;
                View.ShowLines = OptionsView.ShowTreeLines != DefaultBoolean.False;
                View.ImageList = StateImageList as ImageList;
                View.Nodes.Clear();
                AddViewNodes(Nodes, View.Nodes);
                View.SelectedNode = focusedNode?.viewNode;
                View.EndUpdate();
            }
            finally { syncing = false; }
        }

        private void AddViewNodes(TreeListNodes nodes, TreeNodeCollection target)
        {
            foreach (TreeListNode n in nodes)
            {
                n.viewNode = new TreeNode { Tag = n };
                FillViewNode(n);
                if (n.Visible) target.Add(n.viewNode);
                AddViewNodes(n.Nodes, n.viewNode.Nodes);
                if (n.expanded) n.viewNode.Expand();
            }
        }

        /// <summary>The node's text is its visible columns' texts; its colours and image come from the code's events.</summary>
        private void FillViewNode(TreeListNode n)
        {
            TreeNode t = n.viewNode;
            var texts = new List<string>();
            foreach (TreeListColumn c in VisibleColumns) texts.Add(GetNodeDisplayText(n, c));
            t.Text = string.Join("   ", texts.Where(x => !string.IsNullOrEmpty(x)));
            t.Checked = n.checkState == CheckState.Checked;
            int image = n.StateImageIndex;
            if (GetStateImage != null)
            {
                var e = new GetStateImageEventArgs(n, image);
                GetStateImage(this, e);
                image = e.NodeImageIndex;
            }
            t.ImageIndex = t.SelectedImageIndex = image;
        }

        private List<TreeListColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        /// <summary>Draws a node's cells side by side, each column at its own place, through the code's CustomDrawNodeCell.</summary>
        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if (!(e.Node.Tag is TreeListNode n) || e.Bounds.Width <= 0) { e.DrawDefault = true; return; }
            int x = e.Bounds.Left;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            foreach (TreeListColumn c in VisibleColumns)
            {
                int right = x + Math.Max(c.Width, 20);
                var bounds = new Rectangle(x, e.Bounds.Top, right - x, e.Bounds.Height);
                x = right;
                var appearance = new AppearanceObject { ForeColor = selected ? SystemColors.HighlightText : View.ForeColor, BackColor = selected ? SystemColors.Highlight : View.BackColor };
                var args = new CustomDrawNodeCellEventArgs(e.Graphics, bounds, n, c, GetNodeDisplayText(n, c), appearance);
                args.EditViewInfo.Bounds = bounds;
                CustomDrawNodeCell?.Invoke(this, args);
                if (args.Handled) continue;
                using (var back = new SolidBrush(appearance.BackColor)) e.Graphics.FillRectangle(back, bounds);
                Rectangle textBounds = args.EditViewInfo.GetTextBounds();
                if (args.EditViewInfo.ShowErrorIcon)
                    e.Graphics.DrawImage(args.EditViewInfo.GetErrorIcon(), bounds.Left + 2, bounds.Top + (bounds.Height - 16) / 2, 16, 16);
                TextRenderer.DrawText(e.Graphics, args.CellText, appearance.Font ?? View.Font, textBounds, appearance.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.Left);
            }
        }

        internal void SyncNode(TreeListNode node)
        {
            if (node.viewNode == null || updateLevel > 0) return;
            syncing = true;
            try
            {
                FillViewNode(node);
                if (node.expanded && !node.viewNode.IsExpanded) node.viewNode.Expand();
                if (!node.expanded && node.viewNode.IsExpanded) node.viewNode.Collapse();
            }
            finally { syncing = false; }
        }

        public void RefreshNode(TreeListNode node) { if (node != null) SyncNode(node); }
        public override void Refresh() { RebuildView(); base.Refresh(); }
        public void LayoutChanged() => RebuildView();

        /// <summary>The editor the code picks for a cell, or the column's own.</summary>
        public RepositoryItem GetNodeCellEdit(TreeListNode node, TreeListColumn column)
        {
            var e = new GetCustomNodeCellEditEventArgs(node, column, column?.ColumnEdit);
            CustomNodeCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Where a column's cell of a node stands: the columns side by side from the node's text.</summary>
        private Rectangle CellBounds(TreeListNode node, TreeListColumn column)
        {
            Rectangle b = node.viewNode.Bounds;
            int x = b.Left;
            foreach (TreeListColumn c in VisibleColumns)
            {
                int width = Math.Max(c.Width, 20);
                if (c == column) return new Rectangle(x, b.Top, width, b.Height);
                x += width;
            }
            return Rectangle.Empty;
        }

        private TreeListColumn ColumnAt(TreeListNode node, int x)
        {
            int left = node.viewNode.Bounds.Left;
            foreach (TreeListColumn c in VisibleColumns)
            {
                left += Math.Max(c.Width, 20);
                if (x < left) return c;
            }
            return null;
        }

        /// <summary>Opens the focused cell's editor (the code's, the column's, or a text editor) over the cell.</summary>
        public void ShowEditor()
        {
            TreeListNode node = focusedNode;
            TreeListColumn column = FocusedColumn;
            if (editorHost != null || node?.viewNode == null || column == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly
                || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly) return;
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel) return;
            Rectangle bounds = CellBounds(node, column);
            if (bounds.IsEmpty) return;
            RepositoryItem item = GetNodeCellEdit(node, column) ?? new RepositoryItemTextEdit();
            object old = GetNodeValue(node, column);
            editorHost = DevExpress.XtraGrid.EditorHost.Open(View, bounds, item, old is DBNull ? null : old,
                value => { if (!Equals(value, old is DBNull ? null : old)) SetNodeValue(node, column, value); },
                () => { editorHost = null; HiddenEditor?.Invoke(this, EventArgs.Empty); });
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Writes every node in tree order, the first column indented by its level; the options are not read.</summary>
        public void ExportToXlsx(string filePath, object options = null)
        {
            List<TreeListColumn> columns = VisibleColumns;
            DevExpress.XtraGrid.TableExporter.WriteXlsx(filePath, columns.Select(c => c.Caption ?? c.FieldName).ToList(),
                GetNodeList().Select(n => columns.Select((c, i) => i == 0 ? new string(' ', 2 * n.Level) + GetNodeDisplayText(n, c) : GetNodeValue(n, c)).ToArray()));
        }

        public void CloseEditor() => editorHost?.Close(true);
        public bool PostEditor() { editorHost?.Close(true); return true; }
        public void HideEditor() => editorHost?.Close(false);
    }
}
