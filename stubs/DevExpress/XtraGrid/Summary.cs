// Stands in for DevExpress.XtraGrid summaries and sort modes: totals the view works out from its rows.
using System;
using System.Collections.ObjectModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; } = "";
        public object Tag { get; set; }
        public GridColumn Column { get; internal set; }
        internal GridView View => Column?.View as GridView;

        /// <summary>The total over the view's rows, worked out now.</summary>
        public object SummaryValue => View?.CalcSummary(this);

        public string GetDisplayText(object value) =>
            string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value)
                : string.Format(DisplayFormat.Contains("{") ? DisplayFormat : "{0:" + DisplayFormat + "}", value);

        public string GetDefaultDisplayText(object value) => GetDisplayText(value);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag)
            : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInColumn; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (GridSummaryItem i in items) Add((GridGroupSummaryItem)i); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn) => Add(type, fieldName, showInColumn, "");
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            var item = new GridGroupSummaryItem(type, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }
    }
}
