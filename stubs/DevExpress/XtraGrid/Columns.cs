// Stands in for DevExpress.XtraGrid.Columns: a grid view's columns, their options and summaries.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class GridColumn
    {
        private int visibleIndex = -1;
        private bool visible;
        private string fieldName = "";
        private string caption;
        private int width = 75;
        private ColumnSortOrder sortOrder;
        private RepositoryItem columnEdit;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? FieldName; set { caption = value; Changed(); } }
        public string CustomizationCaption { get; set; }
        public string ToolTip { get; set; }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public FixedStyle Fixed { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public Type ColumnType => View?.GetColumnType(this) ?? typeof(object);
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public RepositoryItem RealColumnEdit => columnEdit;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItemCollection Summary { get; }
        public GridColumnSummaryItem SummaryItem => Summary.Count == 0 ? Summary.Add() : Summary[0];
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();
        public ColumnSortMode SortMode { get; set; }
        public int SortIndex { get; set; } = -1;
        public int GroupIndex { get; set; } = -1;

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                sortOrder = value;
                if (value != ColumnSortOrder.None && SortIndex < 0 && View != null)
                    SortIndex = View.Columns.Count(c => c.SortOrder != ColumnSortOrder.None) - 1;
                if (value == ColumnSortOrder.None) SortIndex = -1;
                View?.OnSortChanged();
            }
        }

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (value && visibleIndex < 0) visibleIndex = View?.VisibleColumns.Count ?? 0;
                if (!value) visibleIndex = -1;
                Changed();
            }
        }

        /// <summary>Sets the place without rebuilding the grid (the grid already shows it).</summary>
        internal int VisibleIndexCore { set { visibleIndex = value; visible = value >= 0; } }

        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                Changed();
            }
        }

        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public void ClearFilter() => FilterInfo.Clear();
        public void BestFit() { }
        public override string ToString() => Caption;

        private void Changed() => View?.OnColumnsChanged();
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        internal GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; }

        public GridColumn this[int index] => (GridColumn)InnerList[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public void Add(GridColumn column) => List.Add(column);
        public void Insert(int index, GridColumn column) => List.Insert(index, column);
        public void Remove(GridColumn column) => List.Remove(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn AddField(string fieldName)
        {
            var column = View.CreateColumn();
            column.FieldName = fieldName;
            Add(column);
            return column;
        }

        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            GridColumn column = AddField(fieldName);
            column.Caption = caption ?? fieldName;
            column.Visible = true;
            return column;
        }

        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) Add(c); }

        public new IEnumerator<GridColumn> GetEnumerator() => InnerList.Cast<GridColumn>().ToList().GetEnumerator();

        protected override void OnInsertComplete(int index, object value)
        {
            ((GridColumn)value).View = View;
            View.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            View.OnColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn c in InnerList) c.View = null;
        }

        protected override void OnClearComplete() => View.OnColumnsChanged();
    }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool Printable { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowMerge { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool ShowEmptyDateFilter { get; set; }
        public DevExpress.XtraGrid.Columns.AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraGrid.Columns.FilterPopupMode FilterPopupMode { get; set; }
    }

    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, Date }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public string FilterString { get; set; } = "";
        public void Clear() => FilterString = "";
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        private readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }

        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            var info = new GridColumnSortInfo(column, sortOrder);
            Add(info);
            return info;
        }

        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) Add(i); }

        public void ClearAndAddRange(GridColumnSortInfo[] infos)
        {
            Clear();
            AddRange(infos);
        }

        protected override void InsertItem(int index, GridColumnSortInfo item)
        {
            base.InsertItem(index, item);
            item.Column.SortOrder = item.SortOrder;
            item.Column.SortIndex = index;
        }

        protected override void ClearItems()
        {
            foreach (var i in this) { i.Column.SortOrder = ColumnSortOrder.None; }
            base.ClearItems();
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
        private readonly GridColumn column;
        internal GridColumnSummaryItemCollection(GridColumn column) { this.column = column; }

        public GridColumnSummaryItem Add() => Add(SummaryItemType.None, column.FieldName, "");
        public GridColumnSummaryItem Add(SummaryItemType type) => Add(type, column.FieldName, "");
        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName) => Add(type, fieldName, "");

        public GridColumnSummaryItem Add(SummaryItemType type, string fieldName, string displayFormat)
        {
            var item = new GridColumnSummaryItem(type, fieldName, displayFormat);
            Add(item);
            return item;
        }

        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add((GridColumnSummaryItem)i); }

        protected override void InsertItem(int index, GridColumnSummaryItem item)
        {
            item.Column = column;
            base.InsertItem(index, item);
        }
    }
}
