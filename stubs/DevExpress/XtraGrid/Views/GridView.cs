// Stands in for DevExpress.XtraGrid.Views.Grid.GridView: the grid's rows-and-columns view, its options and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum DetailMode { Default, Classic, Embedded }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMenuType { User, Column, Group, Summary, Row, AutoFilter }

    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class GridView : ColumnView
    {
        private int rowHeight = -1;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string GroupFormat { get; set; }
        public string NewItemRowText { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;
        public int GroupRowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int IndicatorWidth { get; set; }
        public int DetailVerticalIndent { get; set; }
        public int DetailHeight { get; set; }
        public int LevelIndent { get; set; }
        public bool IsFindPanelVisible { get; private set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public int RowHeight
        {
            get => rowHeight;
            set { rowHeight = value; if (Grid != null && value > 0) Grid.RowTemplate.Height = value; }
        }

        public int TopRowIndex
        {
            get => Grid != null && Grid.FirstDisplayedScrollingRowIndex >= 0 ? Grid.FirstDisplayedScrollingRowIndex : 0;
            set { if (Grid != null && value >= 0 && value < Grid.RowCount) Grid.FirstDisplayedScrollingRowIndex = value; }
        }

        internal override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        internal override bool MultiSelect => OptionsSelection.MultiSelect;
        internal override bool AllowSort => OptionsCustomization.AllowSort;

        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event EventHandler StartGrouping;
        public event EventHandler EndGrouping;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event CustomMasterRowEventHandler MasterRowCollapsed;
        public event RowAllowEventHandler MasterRowExpanding;

        private Panel footer;

        /// <summary>The footer under the rows: each column's summary drawn under the column.</summary>
        private void UpdateFooter(DataGridView g)
        {
            bool show = OptionsView.ShowFooter && Columns.Any(c => c.Summary.Any(s => s.SummaryType != SummaryItemType.None));
            if (show && footer == null)
            {
                footer = new Panel { Dock = DockStyle.Bottom, Height = 22, BackColor = SystemColors.Control };
                footer.Paint += OnFooterPaint;
                g.Scroll += (s, e) => footer?.Invalidate();
                g.ColumnWidthChanged += (s, e) => footer?.Invalidate();
                GridControl.Controls.Add(footer);
                g.BringToFront();
            }
            if (footer == null) return;
            footer.Visible = show;
            footer.Invalidate();
        }

        private void OnFooterPaint(object sender, PaintEventArgs e)
        {
            DataGridView g = Grid;
            if (g == null) return;
            for (int i = 0; i < g.Columns.Count; i++)
            {
                if (!(g.Columns[i].Tag is GridColumn c) || c.Summary.Count == 0) continue;
                Rectangle r = g.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = string.Join(" ", c.Summary.Where(s => s.SummaryType != SummaryItemType.None).Select(s => s.GetDisplayText(s.SummaryValue)));
                TextRenderer.DrawText(e.Graphics, text, g.Font, new Rectangle(r.X, 0, r.Width - 2, footer.Height), SystemColors.ControlText,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right | TextFormatFlags.EndEllipsis);
            }
        }

        internal override void ApplyGridOptions(DataGridView g)
        {
            UpdateFooter(g);
            if (OptionsFind.AlwaysVisible && !IsFindPanelVisible) ShowFindPanel();
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
            g.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
            if (rowHeight > 0) g.RowTemplate.Height = rowHeight;
            if (Appearance.Row.Font != null && Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
            ApplyAppearance(g.DefaultCellStyle, Appearance.Row);
        }

        internal override IEnumerable<AppearanceObject> GetCellAppearances(int rowHandle, GridColumn column)
        {
            if (rowHandle % 2 == 1 && OptionsView.EnableAppearanceOddRow) yield return Appearance.OddRow;
            if (rowHandle % 2 == 0 && OptionsView.EnableAppearanceEvenRow) yield return Appearance.EvenRow;
            if (RowStyle != null)
            {
                var e = new RowStyleEventArgs(rowHandle, new AppearanceObject());
                RowStyle(this, e);
                yield return e.Appearance;
            }
            if (RowCellStyle != null)
            {
                var e = new RowCellStyleEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column), new AppearanceObject());
                RowCellStyle(this, e);
                yield return e.Appearance;
            }
        }

        internal override RepositoryItem GetCellRepositoryItem(int rowHandle, GridColumn column) =>
            CustomRowCellEdit == null && CustomRowCellEditForEditing == null || !IsValidRowHandle(rowHandle) ? column.ColumnEdit : GetRowCellRepositoryItem(rowHandle, column);

        /// <summary>The editor the code picks for one cell, or the column's own.</summary>
        public RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit) { CellValue = GetRowCellValue(rowHandle, column) };
            CustomRowCellEdit?.Invoke(this, e);
            CustomRowCellEditForEditing?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>Works out a summary over the view's rows.</summary>
        internal object CalcSummary(GridSummaryItem item)
        {
            var values = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, item.FieldName))
                .Where(v => v != null && !(v is DBNull)).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return values.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Custom:
                    var e = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, null, 0, CustomSummaryProcess.Start, item);
                    e.FieldValueGetter = f => GetRowCellValue(e.RowHandle, f);
                    CustomSummaryCalculate?.Invoke(this, e);
                    for (int h = 0; h < RowCount; h++)
                    {
                        e.SummaryProcess = CustomSummaryProcess.Calculate;
                        e.RowHandle = h;
                        e.Row = GetRow(h);
                        e.FieldValue = GetRowCellValue(h, item.FieldName);
                        CustomSummaryCalculate?.Invoke(this, e);
                    }
                    e.SummaryProcess = CustomSummaryProcess.Finalize;
                    e.RowHandle = GridControl.InvalidRowHandle;
                    CustomSummaryCalculate?.Invoke(this, e);
                    return e.TotalValue;
            }
            return null;
        }

        public void UpdateTotalSummary() => Invalidate();
        public void UpdateSummary() => Invalidate();

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt, View = this };
            if (Grid == null) return info;
            Point g = ToGrid(pt);
            DataGridView.HitTestInfo hit = Grid.HitTest(g.X, g.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.Column = column;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = hit.RowIndex;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                case DataGridViewHitTestType.None:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public void ExpandMasterRow(int rowHandle, int relationIndex) => ExpandMasterRow(rowHandle);
        public void CollapseMasterRow(int rowHandle, int relationIndex) => CollapseMasterRow(rowHandle);

        protected override void OnGridMouseUp(object sender, MouseEventArgs e)
        {
            base.OnGridMouseUp(sender, e);
            if (e.Button != MouseButtons.Right) return;
            var location = new Point(e.X + Grid.Left, e.Y + Grid.Top);
            GridHitInfo hit = CalcHitInfo(location);
            if (hit.InRow && hit.RowHandle != FocusedRowHandle) FocusedRowHandle = hit.RowHandle;
            var menuType = hit.InColumnPanel ? GridMenuType.Column : hit.InRow ? GridMenuType.Row : GridMenuType.User;
            var args = new PopupMenuShowingEventArgs(new DevExpress.XtraGrid.Menu.GridViewMenu(this, menuType, hit.Column), hit, menuType, location);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.ShowPopup(GridControl, location);
        }

        public void BestFitColumns()
        {
            if (Grid == null) return;
            Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn dc in Grid.Columns)
                if (dc.Tag is GridColumn c) c.Width = dc.Width;
        }

        public void ShowFindPanel()
        {
            IsFindPanelVisible = true;
            SetFindPanelVisible(true, OptionsFind.FindDelay);
        }

        public void HideFindPanel()
        {
            IsFindPanelVisible = false;
            SetFindPanelVisible(false, OptionsFind.FindDelay);
            if (OptionsFind.ClearFindOnClose) ApplyFindFilter("");
        }
        public void ClearGrouping() { foreach (GridColumn c in Columns) c.GroupIndex = -1; }
        public void ExpandAllGroups() { }
        public void ExpandInitiallyExpandedGroups() { }
        public void ExpandNotEmptyMasterRows() { detailCollapsed = false; UpdateDetail(); }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        // ---- master and detail: the focused row's child rows shown in the grid under the main one ----

        private ColumnView shownDetail;
        private GridView defaultDetail;
        private int detailRow = GridControl.InvalidRowHandle;
        private bool detailCollapsed;

        public void ExpandMasterRow(int rowHandle)
        {
            detailCollapsed = false;
            if (rowHandle != FocusedRowHandle) FocusedRowHandle = rowHandle;
            else UpdateDetail();
        }

        public void CollapseMasterRow(int rowHandle)
        {
            if (rowHandle != detailRow) return;
            detailCollapsed = true;
            UpdateDetail();
            MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        public bool GetMasterRowExpanded(int rowHandle) => shownDetail != null && detailRow == rowHandle;
        public BaseView GetDetailView(int rowHandle, int relationIndex) => GetMasterRowExpanded(rowHandle) ? shownDetail : null;
        public BaseView GetVisibleDetailView(int rowHandle) => GetDetailView(rowHandle, 0);

        internal override void OnFocusedRowShown() => UpdateDetail();

        private void UpdateDetail()
        {
            if (GridControl == null || GridControl.MainView != this || IsDetail) return;
            int handle = FocusedRowHandle;
            IList children = null;
            ColumnView template = null;
            if (OptionsDetail.EnableMasterViewMode && !detailCollapsed && IsValidRowHandle(handle))
            {
                children = GetChildList(handle, out string relationName);
                GridLevelNode level = GridControl.LevelTree.Nodes.FirstOrDefault(n => n.RelationName == relationName) ?? GridControl.LevelTree.Nodes.FirstOrDefault();
                template = level?.LevelTemplate as ColumnView;
            }
            if (children == null || children.Count == 0 && !OptionsDetail.AllowExpandEmptyDetails)
            {
                shownDetail?.Detach();
                shownDetail = null;
                detailRow = GridControl.InvalidRowHandle;
                GridControl.ShowDetail(false);
                return;
            }
            template = template ?? defaultDetail ?? (defaultDetail = new GridView { OptionsBehavior = { Editable = false } });
            if (shownDetail != null && shownDetail != template) shownDetail.Detach();
            template.ParentView = this;
            template.AttachTo(GridControl.DetailGrid, children, true);
            shownDetail = template;
            detailRow = handle;
            GridControl.ShowDetail(true);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(handle, 0));
        }

        /// <summary>A row's child rows: from the code's events, a relation of its DataSet, or a list property of the row.</summary>
        private IList GetChildList(int handle, out string relationName)
        {
            relationName = GridControl.LevelTree.Nodes.FirstOrDefault()?.RelationName;
            if (MasterRowGetChildList == null && GridControl.LevelTree.Nodes.Count == 0) return null;
            if (MasterRowGetRelationCount != null)
            {
                var count = new MasterRowGetRelationCountEventArgs(handle) { RelationCount = 1 };
                MasterRowGetRelationCount(this, count);
                if (count.RelationCount <= 0) return null;
            }
            if (MasterRowGetRelationName != null)
            {
                var name = new MasterRowGetRelationNameEventArgs(handle, 0) { RelationName = relationName };
                MasterRowGetRelationName(this, name);
                relationName = name.RelationName;
            }
            if (MasterRowEmpty != null)
            {
                var empty = new MasterRowEmptyEventArgs(handle, 0);
                MasterRowEmpty(this, empty);
                if (empty.IsEmpty && !OptionsDetail.AllowExpandEmptyDetails) return null;
            }
            if (MasterRowGetChildList != null)
            {
                var list = new MasterRowGetChildListEventArgs(handle, 0);
                MasterRowGetChildList(this, list);
                if (list.ChildList != null) return list.ChildList;
            }
            object row = GetRow(handle);
            if (string.IsNullOrEmpty(relationName) || row == null) return null;
            if (row is System.Data.DataRowView view)
                return view.DataView.Table.ChildRelations.Contains(relationName) ? view.CreateChildView(relationName) : null;
            return TypeDescriptor.GetProperties(row).Find(relationName, false)?.GetValue(row) as IList;
        }
        public void MakeRowVisible(int rowHandle) { if (Grid != null && IsValidRowHandle(rowHandle) && rowHandle < Grid.RowCount && !Grid.Rows[rowHandle].Displayed) TopRowIndex = rowHandle; }
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        public void StartIncrementalSearch(string start) { }
        public void ShowCustomization() { }
        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);

        public void CopyToClipboard()
        {
            var text = new StringBuilder();
            foreach (int h in GetSelectedRows())
                text.AppendLine(string.Join("\t", VisibleColumns.Select(c => GetRowCellDisplayText(h, c))));
            if (text.Length > 0) Clipboard.SetText(text.ToString());
        }

        /// <summary>Writes the visible rows as text separated by tabs, one line a row, headers first.</summary>
        internal void ExportText(string path)
        {
            using (var w = new StreamWriter(path, false, Encoding.UTF8))
            {
                w.WriteLine(string.Join("\t", VisibleColumns.Select(c => c.Caption)));
                for (int h = 0; h < RowCount; h++)
                    w.WriteLine(string.Join("\t", VisibleColumns.Select(c => GetRowCellDisplayText(h, c))));
            }
        }
    }
}
