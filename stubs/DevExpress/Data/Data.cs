// Stand-in for DevExpress.Data (DevExpress WinForms suite, not served): the enums and event arguments of data-bound controls.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CustomSummaryProcess { Start, Calculate, Finalize }
    public enum UnboundExpressionMode { Default, UseDisplayText }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs() { }
        public CustomSummaryEventArgs(int rowHandle, object row, object fieldValue, int groupLevel, CustomSummaryProcess process, object item)
        { RowHandle = rowHandle; Row = row; FieldValue = fieldValue; GroupLevel = groupLevel; SummaryProcess = process; Item = item; }
        public int RowHandle { get; set; }
        public int GroupRowHandle { get; set; }
        public int GroupLevel { get; set; }
        public object Row { get; set; }
        public object FieldValue { get; set; }
        public object Item { get; set; }
        public CustomSummaryProcess SummaryProcess { get; set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
        public bool IsGetData => SummaryProcess == CustomSummaryProcess.Calculate;
        /// <summary>Reads a field of the current row (the grid that raises the event supplies it).</summary>
        internal Func<string, object> FieldValueGetter { get; set; }
        public object GetValue(string fieldName) => FieldValueGetter?.Invoke(fieldName);
        public bool IsTotalSummary => GroupRowHandle == 0;
        public bool IsGroupSummary => GroupRowHandle != 0;
    }
    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() : this(CollectionChangeAction.Refresh, -2147483648) { }
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition as text (the grids' ActiveFilterCriteria).</summary>
    public class CriteriaOperator
    {
        public CriteriaOperator(string text) { Text = text; }
        public string Text { get; }
        public static CriteriaOperator Parse(string text, params object[] parameters) => string.IsNullOrEmpty(text) ? null : new CriteriaOperator(text);
        public static string ToString(CriteriaOperator op) => op?.Text ?? "";
        public override string ToString() => Text;
        public static bool ReferenceEqualsNull(CriteriaOperator op) => ReferenceEquals(op, null);
    }
}
