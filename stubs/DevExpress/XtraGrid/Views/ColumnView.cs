// Stands in for DevExpress.XtraGrid.Views.Base.ColumnView: rows of the data source in columns, focus,
// selection, sorting, unbound columns and cell editing, drawn by the GridControl's DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using SelectionChangedEventArgs = DevExpress.Data.SelectionChangedEventArgs;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>The filter of a view: clearing it drops the find text and the column filters.</summary>
    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public bool IsEmpty => string.IsNullOrEmpty(view.ActiveFilterString) && string.IsNullOrEmpty(view.FindFilterText);
        public void Clear()
        {
            foreach (GridColumn c in view.Columns) c.FilterInfo.Clear();
            view.ActiveFilterString = "";
            view.ApplyFindFilter("");
        }
        public override string ToString() => view.ActiveFilterString;
    }

    public abstract class ColumnView : BaseView
    {
        private IList list;
        private PropertyDescriptorCollection properties = new PropertyDescriptorCollection(null);
        private IBindingList boundList;
        private List<int> rows = new List<int>();
        private readonly List<int> selected = new List<int>();
        private int focused = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private bool syncing;
        private bool rowModified;
        private string findText = "";

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public string ActiveFilterString { get; set; } = "";
        public bool ActiveFilterEnabled { get; set; } = true;
        public ViewFilter ActiveFilter => new ViewFilter(this);
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;
        public bool IsEditing => Grid != null && Grid.IsCurrentCellInEditMode;
        public bool IsMultiSelect => Grid != null && Grid.MultiSelect;
        public int SortedColumnCount => Columns.Count(c => c.SortOrder != ColumnSortOrder.None);
        public int GroupCount { get => Columns.Count(c => c.GroupIndex >= 0); set { } }
        public object FocusedValue { get => GetFocusedValue(); set => SetFocusedValue(value); }
        public DevExpress.Data.CurrencyDataController DataController => new DevExpress.Data.CurrencyDataController(this);
        public string FindFilterText => findText;

        private DataGridView host;
        internal DataGridView Grid => host;
        /// <summary>The rows a detail view shows: the child list of its master's focused row.</summary>
        private IList detailSource;
        internal bool IsDetail { get; private set; }
        internal virtual bool Editable => true;
        internal virtual bool MultiSelect => false;

        public List<GridColumn> VisibleColumns => GetVisibleColumns();

        internal virtual List<GridColumn> GetVisibleColumns() =>
            Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ThenBy(c => c.AbsoluteIndex).ToList();

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event EventHandler ColumnFilterChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event RowFilterEventHandler CustomRowFilter;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event DragObjectOverEventHandler DragObjectOver;

        public virtual GridColumn CreateColumn() => new GridColumn();

        private DevExpress.XtraGrid.Controls.FindControl findControl;

        /// <summary>The find panel, made when first asked for and placed above the grid.</summary>
        internal DevExpress.XtraGrid.Controls.FindControl FindControl
        {
            get
            {
                if (findControl == null && GridControl != null)
                {
                    findControl = new DevExpress.XtraGrid.Controls.FindControl(this) { Visible = false };
                    GridControl.Controls.Add(findControl);
                    GridControl.Grid.BringToFront();
                }
                return findControl;
            }
        }

        internal void SetFindPanelVisible(bool visible, int findDelay)
        {
            if (FindControl == null) return;
            FindControl.FindDelay = findDelay;
            FindControl.Visible = visible;
            if (visible) FindControl.FindEdit.EditValue = findText;
        }

        // ---- data ----

        internal override void OnDataSourceChanged()
        {
            if (IsInitializing || GridControl == null || GridControl.Initializing) return;
            if (GridControl.MainView != this && !IsDetail) return;
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            object source = IsDetail ? detailSource : GridControl.DataSource;
            list = source == null ? null : DataSourceHelper.GetList(source, IsDetail ? "" : GridControl.DataMember);
            properties = DataSourceHelper.GetProperties(list);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            if (Columns.Count == 0) PopulateColumns();
            RaiseDataSourceChanged();
            RefreshData();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) Grid?.Invalidate();
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded || Columns.Count > 0) RefreshData();
        }

        public void PopulateColumns()
        {
            int index = 0;
            foreach (PropertyDescriptor p in properties)
            {
                if (!p.IsBrowsable || Columns.ColumnByFieldName(p.Name) != null || p.PropertyType != typeof(byte[]) && typeof(IList).IsAssignableFrom(p.PropertyType)) continue;
                GridColumn column = CreateColumn();
                column.FieldName = p.Name;
                column.Caption = p.DisplayName;
                column.VisibleIndex = index++;
                Columns.Add(column);
            }
        }

        public override void RefreshData()
        {
            if (UpdateLevel > 0 || IsInitializing) return;
            int prevListIndex = GetDataSourceRowIndex(focused);
            var newRows = new List<int>();
            int count = list?.Count ?? 0;
            for (int i = 0; i < count; i++)
                if (RowVisible(i)) newRows.Add(i);
            SortRows(newRows);
            rows = newRows;
            selected.RemoveAll(h => h >= rows.Count);
            if (Grid != null) SyncGrid();
            int newFocus = rows.Count == 0 ? GridControl.InvalidRowHandle
                : prevListIndex >= 0 && rows.Contains(prevListIndex) ? rows.IndexOf(prevListIndex)
                : Math.Max(0, Math.Min(focused, rows.Count - 1));
            if (newFocus != focused) SetFocus(newFocus, true);
            else { SyncFocusToGrid(); Grid?.Invalidate(); }
        }

        public void RefreshRow(int rowHandle)
        {
            if (Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount) Grid.InvalidateRow(rowHandle);
        }

        private bool RowVisible(int listIndex)
        {
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listIndex, true);
                CustomRowFilter(this, e);
                if (e.Handled && !e.Visible) return false;
            }
            if (findText.Length == 0) return true;
            return VisibleColumns.Any(c => (GetDisplayText(listIndex, c) ?? "")
                .IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void SortRows(List<int> target)
        {
            var sortColumns = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex)
                .Concat(Columns.Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex)).ToList();
            if (sortColumns.Count == 0) return;
            var keyed = target.Select((r, pos) => new { r, pos }).ToList();
            keyed.Sort((a, b) =>
            {
                foreach (GridColumn c in sortColumns)
                {
                    int result = CompareRows(c, a.r, b.r);
                    if (result != 0) return c.SortOrder == ColumnSortOrder.Descending ? -result : result;
                }
                return a.pos.CompareTo(b.pos);
            });
            target.Clear();
            target.AddRange(keyed.Select(k => k.r));
        }

        private int CompareRows(GridColumn column, int row1, int row2)
        {
            object v1 = GetListSourceRowCellValue(row1, column), v2 = GetListSourceRowCellValue(row2, column);
            if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(column, v1, v2, row1, row2, column.SortOrder) { RowObject1 = list[row1], RowObject2 = list[row2] };
                CustomColumnSort(this, e);
                if (e.Handled) return column.SortOrder == ColumnSortOrder.Descending ? -e.Result : e.Result;
            }
            if (column.SortMode == ColumnSortMode.DisplayText)
                return string.Compare(GetDisplayText(row1, column), GetDisplayText(row2, column), StringComparison.CurrentCulture);
            bool n1 = v1 == null || v1 is DBNull, n2 = v2 == null || v2 is DBNull;
            if (n1 || n2) return n1 == n2 ? 0 : n1 ? -1 : 1;
            try { return Comparer.Default.Compare(v1, v2); }
            catch (ArgumentException) { return string.Compare(v1.ToString(), v2.ToString(), StringComparison.CurrentCulture); }
        }

        internal void OnSortChanged() { if (!IsInitializing) RefreshData(); }

        public void ClearSorting()
        {
            BeginUpdate();
            foreach (GridColumn c in Columns) c.SortOrder = ColumnSortOrder.None;
            EndUpdate();
        }

        public void ApplyFindFilter(string text)
        {
            findText = text ?? "";
            if (findControl != null && Convert.ToString(findControl.FindEdit.EditValue) != findText) findControl.FindEdit.EditValue = findText;
            RefreshData();
        }

        public void ClearColumnsFilter() { ActiveFilterString = ""; RefreshData(); }

        // ---- values ----

        internal Type GetColumnType(GridColumn column)
        {
            switch (column.UnboundType)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                case UnboundColumnType.Object: return typeof(object);
            }
            return properties.Find(column.FieldName, true)?.PropertyType ?? typeof(object);
        }

        private bool IsUnbound(GridColumn column) =>
            column.UnboundType != UnboundColumnType.Bound || properties.Find(column.FieldName, true) == null;

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column)
        {
            if (list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count || column == null) return null;
            object row = list[listSourceRowIndex];
            if (!IsUnbound(column)) return properties.Find(column.FieldName, true).GetValue(row);
            var e = new CustomColumnDataEventArgs(column, listSourceRowIndex, row, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null) return GetListSourceRowCellValue(listSourceRowIndex, column);
            PropertyDescriptor p = properties.Find(fieldName, true);
            return p == null || list == null || listSourceRowIndex < 0 || listSourceRowIndex >= list.Count
                ? null : p.GetValue(list[listSourceRowIndex]);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), column);

        public object GetRowCellValue(int rowHandle, string fieldName) =>
            GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), fieldName);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            GetDisplayText(GetDataSourceRowIndex(rowHandle), column, rowHandle);

        public string GetRowCellDisplayText(int rowHandle, string fieldName) =>
            GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        private string GetDisplayText(int listIndex, GridColumn column, int rowHandle = GridControl.InvalidRowHandle)
        {
            if (column == null) return "";
            object value = GetListSourceRowCellValue(listIndex, column);
            RepositoryItem item = GetCellRepositoryItem(rowHandle, column);
            string text = column.DisplayFormat.FormatType != FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString)
                    ? (value == null || value is DBNull ? "" : column.DisplayFormat.GetDisplayText(value))
                : item != null ? item.GetDisplayText(value)
                : value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex);
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            int listIndex = GetDataSourceRowIndex(rowHandle);
            if (listIndex < 0 || column == null) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            object row = list[listIndex];
            if (IsUnbound(column))
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, listIndex, row, value, false));
            else
            {
                PropertyDescriptor p = properties.Find(column.FieldName, true);
                p.SetValue(row, value == null && row is System.Data.DataRowView ? DBNull.Value : value);
            }
            rowModified = true;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            GridColumn column = Columns.ColumnByFieldName(fieldName);
            if (column != null) { SetRowCellValue(rowHandle, column, value); return; }
            int listIndex = GetDataSourceRowIndex(rowHandle);
            PropertyDescriptor p = properties.Find(fieldName, true);
            if (listIndex >= 0 && p != null) p.SetValue(list[listIndex], value);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focused, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focused, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(focused, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(focused, fieldName);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focused, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focused, fieldName, value);
        public object GetFocusedValue() => GetRowCellValue(focused, FocusedColumn);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(focused, FocusedColumn);
        public void SetFocusedValue(object value) => SetRowCellValue(focused, FocusedColumn, value);

        public object GetRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            return i < 0 ? null : list[i];
        }

        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focused);
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(focused);
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focused);

        public int GetDataSourceRowIndex(int rowHandle) =>
            rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : -1;

        public int GetRowHandle(int dataSourceRowIndex) =>
            rows.IndexOf(dataSourceRowIndex) is int h && h >= 0 ? h : GridControl.InvalidRowHandle;

        public int FindRow(object row)
        {
            if (list == null || row == null) return GridControl.InvalidRowHandle;
            for (int h = 0; h < rows.Count; h++)
            {
                object item = list[rows[h]];
                if (Equals(item, row) || item is System.Data.DataRowView v && Equals(v.Row, row)) return h;
            }
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int h = 0; h < rows.Count; h++)
                if (Equals(GetRowCellValue(h, fieldName), value) || value != null && Convert.ToString(GetRowCellValue(h, fieldName)) == value.ToString() && GetRowCellValue(h, fieldName)?.GetType() == value.GetType())
                    return h;
            return GridControl.InvalidRowHandle;
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
                if (Equals(GetRowCellValue(h, column), value)) return h;
            return GridControl.InvalidRowHandle;
        }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsGroupRow(int rowHandle) => false;
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsFirstRow => focused == 0;
        public bool IsLastRow => focused == rows.Count - 1;
        public int GetVisibleRowHandle(int rowVisibleIndex) =>
            rowVisibleIndex >= 0 && rowVisibleIndex < rows.Count ? rowVisibleIndex : GridControl.InvalidRowHandle;
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public int GetNextVisibleRow(int rowVisibleIndex) =>
            rowVisibleIndex + 1 < rows.Count ? rowVisibleIndex + 1 : GridControl.InvalidRowHandle;
        public int GetPrevVisibleRow(int rowVisibleIndex) => rowVisibleIndex > 0 ? rowVisibleIndex - 1 : GridControl.InvalidRowHandle;
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public int GetDataRowHandleByGroupRowHandle(int groupRowHandle) => groupRowHandle;
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;

        // ---- focus and selection ----

        public int FocusedRowHandle
        {
            get => focused;
            set => SetFocus(IsValidRowHandle(value) ? value : focused, false);
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set
            {
                if (focusedColumn == value) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                SyncFocusToGrid();
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        private void SetFocus(int value, bool force)
        {
            if (value == focused && !force) return;
            int prev = focused;
            focused = value;
            if (!syncing)
            {
                selected.Clear();
                if (IsValidRowHandle(value)) selected.Add(value);
                SyncFocusToGrid();
            }
            if (prev != value) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
            if (prev != value || force) OnFocusedRowShown();
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() => FocusedRowHandle = focused + 1;
        public void MovePrev() => FocusedRowHandle = focused - 1;
        public void MoveBy(int delta) => FocusedRowHandle = focused + delta;

        public int[] GetSelectedRows()
        {
            if (!MultiSelect) return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
            return selected.Where(IsValidRowHandle).OrderBy(h => h).ToArray();
        }

        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || selected.Contains(rowHandle)) return;
            if (!MultiSelect) selected.Clear();
            selected.Add(rowHandle);
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle));
        }

        public void UnselectRow(int rowHandle)
        {
            if (!selected.Remove(rowHandle)) return;
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Remove, rowHandle));
        }

        public void SelectAll()
        {
            selected.Clear();
            selected.AddRange(Enumerable.Range(0, rows.Count));
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void ClearSelection()
        {
            selected.Clear();
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        public void SelectRows(int startRowHandle, int endRowHandle)
        {
            for (int h = Math.Min(startRowHandle, endRowHandle); h <= Math.Max(startRowHandle, endRowHandle); h++)
                if (IsValidRowHandle(h) && !selected.Contains(h)) selected.Add(h);
            SyncSelectionToGrid();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        // ---- editing ----

        public void AddNewRow()
        {
            if (!(list is IBindingList bl) || !bl.AllowNew) return;
            object item = bl.AddNew();
            RefreshData();
            int handle = FindRow(item);
            if (handle < 0) return;
            FocusedRowHandle = handle;
            rowModified = true;
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(handle));
        }

        public void DeleteRow(int rowHandle)
        {
            int i = GetDataSourceRowIndex(rowHandle);
            if (i < 0 || list.IsReadOnly || list.IsFixedSize) return;
            list.RemoveAt(i);
            if (boundList == null) RefreshData();
        }

        public void DeleteSelectedRows()
        {
            foreach (int listIndex in GetSelectedRows().Select(GetDataSourceRowIndex).OrderByDescending(i => i).ToList())
                if (listIndex >= 0 && !list.IsReadOnly && !list.IsFixedSize) list.RemoveAt(listIndex);
            if (boundList == null) RefreshData();
        }

        public bool UpdateCurrentRow()
        {
            if (!PostEditor()) return false;
            if (!rowModified || !IsValidRowHandle(focused)) return true;
            var e = new ValidateRowEventArgs(focused, GetRow(focused));
            ValidateRow?.Invoke(this, e);
            if (!e.Valid)
            {
                var ex = new InvalidRowExceptionEventArgs(e.ErrorText, e.RowHandle, e.Row);
                InvalidRowException?.Invoke(this, ex);
                if (ex.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(e.ErrorText);
                return false;
            }
            (GetRow(focused) as IEditableObject)?.EndEdit();
            rowModified = false;
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focused, GetRow(focused)));
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            (GetRow(focused) as IEditableObject)?.CancelEdit();
            rowModified = false;
            RefreshData();
        }

        public bool PostEditor()
        {
            editorHost?.Close(true);
            if (Grid == null || !Grid.IsCurrentCellInEditMode) return true;
            return Grid.EndEdit();
        }

        public void CloseEditor() => PostEditor();
        /// <summary>Reloads the open editor from its cell, or repaints the cell when the value stays.</summary>
        public void RefreshEditor(bool updateEditorValue)
        {
            if (Grid?.CurrentCell == null) return;
            if (updateEditorValue && editorHost != null) editorHost.Editor.EditValue = Grid.CurrentCell.Value;
            Grid.InvalidateCell(Grid.CurrentCell);
        }
        public void HideEditor() { editorHost?.Close(false); Grid?.CancelEdit(); }
        public void ShowEditor() => Grid?.BeginEdit(true);
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => editorHost?.Editor;
        public object EditingValue { get => editorHost?.Editor.EditValue; set { if (editorHost != null) editorHost.Editor.EditValue = value; } }

        private EditorHost editorHost;

        /// <summary>The editor of a cell: the code's or the column's repository item, a text editor otherwise.</summary>
        internal virtual RepositoryItem GetCellRepositoryItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        /// <summary>Turns what the user typed into the column's type.</summary>
        private object ParseValue(GridColumn column, object value)
        {
            Type type = Nullable.GetUnderlyingType(GetColumnType(column)) ?? GetColumnType(column);
            if (value == null || value is DBNull || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            string text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (text.Length == 0) return null;
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            return converter.ConvertFromString(null, CultureInfo.CurrentCulture, text);
        }

        // ---- the DataGridView that draws the main view ----

        internal override void Attach() => AttachTo(GridControl.Grid, null, false);

        /// <summary>Shows this view in a grid: the control's own one, or the detail grid with a child list.</summary>
        internal void AttachTo(DataGridView g, IList source, bool detail)
        {
            if (host != null && host != g) Detach();
            detailSource = source;
            IsDetail = detail;
            if (host == g) { OnDataSourceChanged(); return; }
            host = g;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += OnCellValuePushed;
            g.CellFormatting += OnCellFormatting;
            g.CellPainting += OnCellPainting;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.SelectionChanged += OnGridSelectionChanged;
            g.RowValidating += OnRowValidating;
            g.CellBeginEdit += OnCellBeginEdit;
            g.CellEndEdit += OnCellEndEdit;
            g.Scroll += OnGridScroll;
            g.ColumnDisplayIndexChanged += OnColumnMoved;
            g.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            g.DataError += OnDataError;
            g.DoubleClick += OnGridDoubleClick;
            g.CurrentCellDirtyStateChanged += OnCurrentCellDirty;
            g.Click += OnGridClick;
            g.MouseDown += OnGridMouseDown;
            g.MouseUp += OnGridMouseUp;
            g.MouseMove += OnGridMouseMove;
            g.MouseWheel += OnGridMouseWheel;
            g.KeyDown += OnGridKeyDown;
            g.KeyUp += OnGridKeyUp;
            g.KeyPress += OnGridKeyPress;
            g.Enter += OnGridEnter;
            g.Leave += OnGridLeave;
            OnDataSourceChanged();
        }

        internal override void Detach()
        {
            DataGridView g = host;
            if (g == null) return;
            host = null;
            g.CellValueNeeded -= OnCellValueNeeded;
            g.CellValuePushed -= OnCellValuePushed;
            g.CellFormatting -= OnCellFormatting;
            g.CellPainting -= OnCellPainting;
            g.CurrentCellChanged -= OnCurrentCellChanged;
            g.SelectionChanged -= OnGridSelectionChanged;
            g.RowValidating -= OnRowValidating;
            g.CellBeginEdit -= OnCellBeginEdit;
            g.CellEndEdit -= OnCellEndEdit;
            g.Scroll -= OnGridScroll;
            g.ColumnDisplayIndexChanged -= OnColumnMoved;
            g.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            g.DataError -= OnDataError;
            g.DoubleClick -= OnGridDoubleClick;
            g.CurrentCellDirtyStateChanged -= OnCurrentCellDirty;
            g.Click -= OnGridClick;
            g.MouseDown -= OnGridMouseDown;
            g.MouseUp -= OnGridMouseUp;
            g.MouseMove -= OnGridMouseMove;
            g.MouseWheel -= OnGridMouseWheel;
            g.KeyDown -= OnGridKeyDown;
            g.KeyUp -= OnGridKeyUp;
            g.KeyPress -= OnGridKeyPress;
            g.Enter -= OnGridEnter;
            g.Leave -= OnGridLeave;
            g.Columns.Clear();
        }

        internal void OnColumnsChanged()
        {
            if (Grid != null && !IsInitializing) SyncGrid();
        }

        /// <summary>Builds the grid's columns from the visible columns and sets its row count.</summary>
        private void SyncGrid()
        {
            DataGridView g = Grid;
            syncing = true;
            try
            {
                List<GridColumn> visible = VisibleColumns;
                bool same = g.Columns.Count == visible.Count && visible.Select((c, i) => g.Columns[i].Tag == c && g.Columns[i].DisplayIndex == i).All(x => x);
                if (!same)
                {
                    g.RowCount = 0;
                    g.Columns.Clear();
                    foreach (GridColumn c in visible)
                    {
                        DataGridViewColumn dc = GetColumnType(c) == typeof(bool) || GetColumnType(c) == typeof(bool?) ? new DataGridViewCheckBoxColumn()
                            : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        dc.Tag = c;
                        dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        g.Columns.Add(dc);
                    }
                }
                for (int i = 0; i < visible.Count; i++)
                {
                    GridColumn c = visible[i];
                    DataGridViewColumn dc = g.Columns[i];
                    dc.HeaderText = c.Caption;
                    dc.ToolTipText = c.ToolTip;
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Width = Math.Max(dc.MinimumWidth, c.Width);
                    dc.ReadOnly = !Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                    dc.Frozen = c.Fixed == FixedStyle.Left;
                    dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : c.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                }
                g.ReadOnly = !Editable;
                g.MultiSelect = MultiSelect;
                ApplyGridOptions(g);
                if (g.Columns.Count > 0 && g.RowCount != rows.Count)
                {
                    g.RowCount = 0;
                    g.RowCount = rows.Count;
                }
                else if (g.Columns.Count == 0) g.RowCount = 0;
            }
            finally { syncing = false; }
            SyncFocusToGrid();
        }

        internal virtual void ApplyGridOptions(DataGridView g) { }
        internal virtual void OnFocusedRowShown() { }

        private void SyncFocusToGrid()
        {
            DataGridView g = Grid;
            if (g == null || syncing) return;
            syncing = true;
            try
            {
                if (IsValidRowHandle(focused) && focused < g.RowCount && g.Columns.Count > 0)
                {
                    int col = Math.Max(0, VisibleColumns.IndexOf(FocusedColumn));
                    if (col >= g.Columns.Count) col = 0;
                    if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused || g.CurrentCell.ColumnIndex != col)
                        g.CurrentCell = g.Rows[focused].Cells[col];
                }
                SyncSelectionCore(g);
            }
            catch (InvalidOperationException) { }
            finally { syncing = false; }
        }

        private void SyncSelectionToGrid()
        {
            DataGridView g = Grid;
            if (g == null || syncing) return;
            syncing = true;
            try { SyncSelectionCore(g); }
            finally { syncing = false; }
        }

        private void SyncSelectionCore(DataGridView g)
        {
            int[] want = GetSelectedRows();
            foreach (DataGridViewRow r in g.SelectedRows.Cast<DataGridViewRow>().ToList())
                if (!want.Contains(r.Index)) r.Selected = false;
            foreach (int h in want)
                if (h < g.RowCount) g.Rows[h].Selected = true;
        }

        private GridColumn ColumnAt(int index) => Grid != null && index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            object value = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex));
            e.Value = value is DBNull ? null : value;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            object value;
            try { value = ParseValue(column, e.Value); }
            catch (Exception) { return; }
            var args = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, args);
            if (args.Valid) SetRowCellValue(e.RowIndex, column, args.Value);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (column == null || e.RowIndex < 0) return;
            if (!(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = GetRowCellDisplayText(e.RowIndex, column);
                e.FormattingApplied = true;
            }
            ApplyAppearance(e.CellStyle, column.AppearanceCell);
            foreach (AppearanceObject a in GetCellAppearances(e.RowIndex, column)) ApplyAppearance(e.CellStyle, a);
        }

        /// <summary>The appearances the code gives one cell through the view's style events.</summary>
        internal virtual IEnumerable<AppearanceObject> GetCellAppearances(int rowHandle, GridColumn column) { yield break; }

        internal static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a == null) return;
            if (!a.BackColor.IsEmpty) { style.BackColor = a.BackColor; style.SelectionBackColor = ControlPaint.Dark(a.BackColor, 0.1f); }
            if (!a.ForeColor.IsEmpty) { style.ForeColor = a.ForeColor; style.SelectionForeColor = a.ForeColor; }
            if (a.Font != null && a.Options.UseFont) style.Font = a.Font;
            if (a.Options.UseTextOptions)
                style.Alignment = a.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                    : a.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
                    : DataGridViewContentAlignment.MiddleLeft;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (CustomDrawCell == null || column == null || e.RowIndex < 0) return;
            var appearance = new AppearanceObject { BackColor = e.CellStyle.BackColor, ForeColor = e.CellStyle.ForeColor, Font = e.CellStyle.Font };
            string text = Convert.ToString(e.FormattedValue);
            object value = GetRowCellValue(e.RowIndex, column);
            var cell = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo(column, e.RowIndex, e.CellBounds) { CellValue = value };
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, e.RowIndex, column, value, text) { Cell = cell };
            using (args.Cache)
                CustomDrawCell(this, args);
            Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = cell.ViewInfo.ShowErrorIcon ? cell.ViewInfo.ErrorIconText : "";
            if (args.Handled) { e.Handled = true; return; }
            bool changed = args.DisplayText != text || appearance.BackColor != e.CellStyle.BackColor || appearance.ForeColor != e.CellStyle.ForeColor;
            if (!changed && !cell.ViewInfo.ShowErrorIcon) return;
            bool isSelected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var back = new SolidBrush(isSelected ? e.CellStyle.SelectionBackColor : appearance.BackColor)) e.Graphics.FillRectangle(back, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            Rectangle textBounds = e.CellBounds;
            if (cell.ViewInfo.ShowErrorIcon)
            {
                int size = Math.Min(16, e.CellBounds.Height - 2);
                var iconBounds = new Rectangle(e.CellBounds.Right - size - 2, e.CellBounds.Top + (e.CellBounds.Height - size) / 2, size, size);
                e.Graphics.DrawIcon(SystemIcons.Error, iconBounds);
                textBounds.Width -= size + 4;
            }
            TextRenderer.DrawText(e.Graphics, args.DisplayText, appearance.Font ?? e.CellStyle.Font, textBounds,
                isSelected ? e.CellStyle.SelectionForeColor : appearance.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left));
            e.Handled = true;
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || Grid.CurrentCell == null) return;
            GridColumn column = ColumnAt(Grid.CurrentCell.ColumnIndex);
            if (column != null && column != focusedColumn) FocusedColumn = column;
            int row = Grid.CurrentCell.RowIndex;
            if (row == focused) return;
            if (rowModified && !UpdateCurrentRow()) return;
            syncing = true;
            try { SetFocus(row, false); }
            finally { syncing = false; }
            if (!MultiSelect) { selected.Clear(); selected.Add(row); }
        }

        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            selected.Clear();
            selected.AddRange(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        private void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!syncing && rowModified && e.RowIndex == focused && !UpdateCurrentRow()) e.Cancel = true;
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Cancel || column == null || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Cancel = true;
            int row = e.RowIndex;
            RepositoryItem item = GetCellRepositoryItem(row, column) ?? new RepositoryItemTextEdit();
            object old = GetRowCellValue(row, column);
            editorHost = EditorHost.Open(Grid, Grid.GetCellDisplayRectangle(e.ColumnIndex, row, false), item, old is DBNull ? null : old,
                value =>
                {
                    try { value = ParseValue(column, value); }
                    catch (Exception) { return; }
                    var check = new BaseContainerValidateEditorEventArgs(value);
                    ValidatingEditor?.Invoke(this, check);
                    if (check.Valid && !Equals(check.Value, old is DBNull ? null : old)) SetRowCellValue(row, column, check.Value);
                },
                () => { editorHost = null; HiddenEditor?.Invoke(this, EventArgs.Empty); });
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e) => HiddenEditor?.Invoke(this, EventArgs.Empty);

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            GridColumn column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || column.OptionsColumn.AllowSort == DefaultBoolean.False || !AllowSort) return;
            ColumnSortOrder next = column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            BeginUpdate();
            if ((ModifierKeys & Keys.Shift) == 0)
                foreach (GridColumn c in Columns) if (c != column) c.SortOrder = ColumnSortOrder.None;
            column.SortOrder = next;
            EndUpdate();
        }

        internal virtual bool AllowSort => true;
        private static Keys ModifierKeys => Control.ModifierKeys;

        /// <summary>A column the user moved: the code may refuse the place, else the columns take the new order.</summary>
        private void OnColumnMoved(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || !(e.Column.Tag is GridColumn column)) return;
            var args = new DragObjectOverEventArgs(column);
            args.DropInfo.Index = e.Column.DisplayIndex;
            DragObjectOver?.Invoke(this, args);
            Grid.BeginInvoke(new Action(() =>
            {
                if (Grid == null) return;
                if (args.DropInfo.Valid)
                    foreach (DataGridViewColumn dc in Grid.Columns)
                        if (dc.Tag is GridColumn c) c.VisibleIndexCore = dc.DisplayIndex;
                SyncGrid();
                ColumnPositionChanged?.Invoke(this, EventArgs.Empty);
            }));
        }

        public event EventHandler ColumnPositionChanged;

        private void OnGridScroll(object sender, ScrollEventArgs e) => PostEditor();
        private void OnDataError(object sender, DataGridViewDataErrorEventArgs e) => e.ThrowException = false;
        private void OnGridDoubleClick(object sender, EventArgs e) => OnDoubleClick(e);

        // A check box posts its value as soon as it is clicked.
        private void OnCurrentCellDirty(object sender, EventArgs e)
        {
            if (Grid.IsCurrentCellDirty && Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>A point of the grid control in the DataGridView's coordinates (the find panel may stand above it).</summary>
        internal Point ToGrid(Point p) => Grid == null ? p : new Point(p.X - Grid.Left, p.Y - Grid.Top);
        private MouseEventArgs ToControl(MouseEventArgs e) =>
            Grid == null ? e : new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);
        private void OnGridClick(object sender, EventArgs e) => OnClick(e);
        private void OnGridMouseDown(object sender, MouseEventArgs e) => OnMouseDown(ToControl(e));
        protected virtual void OnGridMouseUp(object sender, MouseEventArgs e) => OnMouseUp(ToControl(e));
        private void OnGridMouseMove(object sender, MouseEventArgs e) => OnMouseMove(ToControl(e));
        private void OnGridMouseWheel(object sender, MouseEventArgs e) => OnMouseWheel(ToControl(e));
        private void OnGridKeyDown(object sender, KeyEventArgs e) => OnKeyDown(e);
        private void OnGridKeyUp(object sender, KeyEventArgs e) => OnKeyUp(e);
        private void OnGridKeyPress(object sender, KeyPressEventArgs e) => OnKeyPress(e);
        private void OnGridEnter(object sender, EventArgs e) => OnGotFocus(e);
        private void OnGridLeave(object sender, EventArgs e) { UpdateCurrentRow(); OnLostFocus(e); }

        // ---- export ----

        /// <summary>Writes the shown rows in the visible columns to an Excel workbook; the options are not read.</summary>
        public void ExportToXlsx(string filePath, object options = null) =>
            TableExporter.WriteXlsx(filePath, VisibleColumns.Select(c => c.Caption).ToList(),
                Enumerable.Range(0, RowCount).Select(h => VisibleColumns.Select(c => ExportValue(h, c)).ToArray()));

        public void ExportToXls(string filePath, object options = null) => ExportToXlsx(filePath, options);

        public void ExportToPdf(string filePath, object options = null) =>
            TableExporter.WritePdf(filePath, VisibleColumns.Select(c => c.Caption).ToList(),
                Enumerable.Range(0, RowCount).Select(h => VisibleColumns.Select(c => GetRowCellDisplayText(h, c)).ToArray()));

        private object ExportValue(int rowHandle, GridColumn column)
        {
            object value = GetRowCellValue(rowHandle, column);
            bool formatted = !column.DisplayFormat.IsEmpty || CustomColumnDisplayText != null;
            return value is bool || value is Enum || formatted && !(value is decimal || value is double || value is int || value is DateTime)
                ? GetRowCellDisplayText(rowHandle, column) : value;
        }

        // ---- layout ----

        /// <summary>Writes each column's name, position, width and sort order, one line a column.</summary>
        public override void SaveLayoutToStream(Stream stream)
        {
            var writer = new StreamWriter(stream);
            foreach (GridColumn c in Columns)
                writer.WriteLine(string.Join("\t", c.Name, c.FieldName, c.VisibleIndex, c.Width, (int)c.SortOrder, c.SortIndex));
            writer.Flush();
        }

        public override void RestoreLayoutFromStream(Stream stream)
        {
            var reader = new StreamReader(stream);
            BeginUpdate();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                string[] parts = line.Split('\t');
                if (parts.Length < 6) continue;
                GridColumn c = Columns.FirstOrDefault(x => x.Name == parts[0] && x.FieldName == parts[1]);
                if (c == null || !int.TryParse(parts[2], out int vi) || !int.TryParse(parts[3], out int w)) continue;
                c.VisibleIndex = vi;
                c.Width = w;
                c.SortOrder = (ColumnSortOrder)int.Parse(parts[4]);
                c.SortIndex = int.Parse(parts[5]);
            }
            EndUpdate();
            OnColumnsChanged();
        }
    }
}
